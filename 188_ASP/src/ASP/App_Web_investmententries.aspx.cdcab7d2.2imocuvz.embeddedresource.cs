/*
 * Builds the server control tree for an income-tax investment declaration page and attaches it to
 * a master page. The first constructor call stores a shared set of file dependencies, and every
 * constructor call sets a long script timeout. FrameworkInitialize builds the tree: it selects the
 * master file, then registers head, body and footer content templates. The body template calls
 * small builder methods in on-screen order, and each one creates a literal or control, assigns its
 * page field and reports it to an optional tracing helper. The footer is written at render time so
 * its script can embed the current client IDs of txtAmt, txtDonationAmt and drpExemption.
 */
namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The page class derives from InvestmentEntries, which supplies every control field these
    /// builders assign and every handler they attach: cboPayType_SelectedIndexChanged,
    /// txtDecDate_TextChanged, btnSave_Click, btnCancel_Click, GridView1_RowDataBound and
    /// GridView1_DataBound. Implementing IRequiresSessionState makes the runtime load session state
    /// with read and write access for each request this handler serves. Implementing IHttpHandler
    /// lets the runtime dispatch the page's URL to this class, and ProcessRequest further down is
    /// the entry point it calls.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class investmententries_aspx : global::InvestmentEntries, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Process-wide flag guarding the one-time dependency setup in the constructor. Because it
        /// is static, every instance of the page class shares it, and once the first constructor
        /// sets it to true it stays true for as long as the application domain lives. Every later
        /// request then skips straight past the dependency block to the script timeout assignment.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency object built from the ten virtual paths on the first
        /// construction. It is static and written once, and FrameworkInitialize passes this same
        /// object to AddWrappedFileDependencies on every request. All instances therefore register
        /// one shared dependency set and never rebuild it for each request.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public investmententries_aspx() {
            // The app-relative path is set first in the constructor so that the page knows its own
            // location before the dependency wrapping below runs and before any relative URL is
            // resolved. The leading tilde stands for the application root, so this value stays
            // valid wherever the application is mounted.
            this.AppRelativeVirtualPath = "~/InvestmentEntries.aspx";
            // Only the first instance in the application domain enters this block; later instances
            // go directly to the timeout line. The flag is set only after the wrapped dependencies
            // have been stored, so an instance that reads it as true already finds the shared
            // object in place for FrameworkInitialize to use.
            if ((global::ASP.investmententries_aspx.@__initialized == false)) {
                string[] dependencies;
                // Ten slots, one for each path assigned below: the page markup and its code file,
                // the master page markup and code, and three user controls, each with a markup
                // file and a code file. If a path is added, the array size must grow with it, or
                // the extra index assignment throws IndexOutOfRangeException while the first
                // request is being constructed.
                dependencies = new string[10];
                dependencies[0] = "~/InvestmentEntries.aspx.cs";
                dependencies[1] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[2] = "~/MasterPg.master.cs";
                dependencies[3] = "~/MasterPg.master";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/InvestmentEntries.aspx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // GetWrappedFileDependencies turns the list of virtual paths into the object that
                // AddWrappedFileDependencies accepts later in FrameworkInitialize, which registers
                // the ten files as dependencies of this page. It is computed once here and kept in
                // the static field, so the conversion runs a single time per application domain.
                global::ASP.investmententries_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.investmententries_aspx.@__initialized = true;
            }
            // Runs in every constructor call, not only the first. HttpServerUtility.ScriptTimeout
            // is measured in seconds, so 30000000 lets a request run for about 347 days (30000000
            // divided by 86400 seconds per day is roughly 347.2) before the runtime would stop it.
            // The value is set on the server utility object for the current request.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first literal of the head placeholder: two meta tags that ask for half-second
        /// blend transitions when the page is entered and when it is left. The text is emitted
        /// exactly as written. The head template places it ahead of the script and style block that
        /// the next head literal carries, so the tags come first in the rendered head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <me" +
                    "ta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            // TemplateControl links the literal to this page as its owning template. The same
            // assignment appears in most builders, and it is made before the control is added to
            // any parent, because at this point the literal exists only as a local variable.
            @__ctrl.TemplateControl = this;
            // Every builder reports its new control through a five-slot array. Slot 0 is the
            // control. Slot 1 stays null on this build path, and the footer render path fills it
            // instead. Slots 2 to 4 are passed through unchanged. Slot 4 is true in every builder
            // that makes a literal and false in every builder that makes a server control.
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 714;
            parameters[3] = 151;
            parameters[4] = true;
            // The call is a no-op when the tracing helper method could not be resolved, so the
            // builder returns its control either way. Building the tree therefore never depends on
            // whether tracing is available in the hosting environment.
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Resolves one public static method of the tracing helper type by name, or returns null
        /// when that type cannot be loaded. The three static field initializers at the bottom of
        /// the class call it once each, for SetTraceData, BeginRenderTracing and EndRenderTracing.
        /// Those fields are set during type initialization, before any constructor or builder of
        /// this class runs.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The first false argument makes Type.GetType return null instead of throwing when the
            // assembly or type is absent, and the second makes the name match case-sensitive. The
            // string is an assembly-qualified name, so the lookup names one specific assembly and
            // does not search other loaded assemblies for a type with a similar name.
            System.Type __helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Visu" +
                    "alStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKey" +
                    "Token=b03f5f7f11d50a3a", false, false);
            if ((__helperType != null)) {
                // GetMethod with only a name returns the public method of that name, or null when
                // there is none. The three wrapper methods below treat a null method exactly like
                // a missing type and skip the call, so a helper that lacks one of the names turns
                // off just that kind of trace.
                return __helperType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards one build-time trace record. MethodInfo.Invoke with a null target calls a
        /// static method, and the array becomes the argument list. The array length must match the
        /// helper method's parameter count, or Invoke throws TargetParameterCountException. Every
        /// build-time caller therefore passes exactly five slots, even when some of them stay null.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.investmententries_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.investmententries_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Marks the start of one segment written by the footer render method. Each call is
        /// followed by one Write on the same writer and then by EndRenderTracing, so the helper
        /// sees strictly nested begin and end pairs. Both calls do nothing when the helper was not
        /// found.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if ((global::ASP.investmententries_aspx.__PageInspector_BeginRenderTracingMethod != null)) {
                global::ASP.investmententries_aspx.__PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Closes the segment opened by the preceding BeginRenderTracing call. Its array carries
        /// only the writer, so the helper receives one argument at the end of a segment against
        /// five at the start. The render method allocates a new array for each call and never
        /// reuses the end array for a begin call.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if ((global::ASP.investmententries_aspx.__PageInspector_EndRenderTracingMethod != null)) {
                global::ASP.investmententries_aspx.__PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Builds the second head literal, which carries the page's client script and its style
        /// rules. It is one fixed string, so nothing in it changes with the current client IDs. The
        /// functions instead rebuild element IDs at run time by prefixing the server ID with the
        /// global parntId, for example parntId + 'txtAmt', which must equal the ID the browser
        /// actually receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // validateData runs when Save is clicked. It trims the declaration date and the
            // amount, then stops at the first failure among three checks in this order: blank
            // date, blank amount, and ValidateDate rejecting txtDecDate. Each failure shows one
            // message through messageMgr and returns false. When all three pass, it disables every
            // element with the DisableOnSave class and posts back with the literal name
            // ctl00$BodyContentPlaceHolder$btnSave. That string must equal btnSave's UniqueID, or
            // the server will not raise btnSave_Click for the postback.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script type=\"text/javascript\" language=\"javascript\">\r\n\r\n\r\n" +
                    "        function openCalendar(ref, hdnfield) {\r\n" +
                    "            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n" +
                    "            var datepopup = window.open(\"ShowCalender.aspx\", \"Calender\", \"left=5,top=140,height=233,width=250,titlebar=0\");\r\n\r\n" +
                    "        }\r\n\r\n\r\n" +
                    "        function IMG1_onclick() {\r\n\r\n        }\r\n\r\n" +
                    "        // Added by arun on 11-Nov-2014\r\n" +
                    "        function validateData() {\r\n\r\n" +
                    "            var txtDate = $('#' + parntId + 'txtDecDate').val().trim();\r\n" +
                    "            var txtAmt = $('#' + parntId + 'txtAmt').val().trim();\r\n" +
                    "            var lblMsg = $('#' + parntId + 'lblErrMsg');\r\n" +
                    "            //---- Added By Ravi 19-Aug-2020 (Bug-Id 168)   \r\n" +
                    "            var lblMsgBtm = $('#' + parntId + 'lblErrMsgBtm');\r\n" +
                    "            setTextById('lblMsg', '');\r\n" +
                    "            setTextById('lblMsgBtm', '');\r\n\r\n" +
                    "            if (txtDate == '') {\r\n" +
                    "                //commented to add toaster on 06/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                // lblMsg.text('* Declaration date can not be blank');\r\n" +
                    "                messageMgr.ShowError('* Declaration date can not be blank');\r\n" +
                    "                //commented to add toaster on 06/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                //---- Added By Ravi 19-Aug-2020 (Bug-Id 168)   \r\n" +
                    "                // lblMsgBtm.text('* Declaration date can not be blank');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (txtAmt == '') {\r\n" +
                    "                //commented to add toaster on 06/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                // lblMsg.text('* Amount can not be blank');\r\n" +
                    "                messageMgr.ShowError('* Amount can not be blank');\r\n" +
                    "                //---- Added By Ravi 19-Aug-2020 (Bug-Id 168)   \r\n" +
                    "                // lblMsgBtm.text('* Amount can not be blank');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n" +
                    "            if (ValidateDate('txtDecDate') == false) {\r\n" +
                    "                //commented to add toaster on 06/11/2020 by Kiran for PMS Task 258\r\n" +
                    "                // lblMsg.text('* Declaration date should be in dd-MMM-yy format');\r\n" +
                    "                messageMgr.ShowError('* Declaration date should be in dd-MMM-yy format');\r\n" +
                    "                //---- Added By Ravi 19-Aug-2020 (Bug-Id 168)   \r\n" +
                    "                // lblMsgBtm.text('* Declaration date should be in dd-MMM-yy format');\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n\r\n\r\n" +
                    "            $('.DisableOnSave').DisableBtn();\r\n" +
                    "            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');\r\n\r\n" +
                    "            return true;\r\n" +
                    "        }\r\n\r\n" +
                    "        // Convert Grid To Data Table\r\n" +
                    "        function dataTableinit() {\r\n" +
                    "            DataTableConfig.noDatatable = true;\r\n" +
                    "            $('.tblGrid').applyDataTable();\r\n" +
                    "        }\r\n\r\n" +
                    "        //Adedd by Arun P. on 12-Nov-2020, PMS TID:317\r\n" +
                    "        $(document).ready(function () {\r\n" +
                    "            iframeFun();\r\n" +
                    "        });\r\n\r\n" +
                    "        function iframeFun() {\r\n" +
                    "            setTimeout(function () {\r\n" +
                    "                var Frame = document.getElementById(parntId + 'divNotes');\r\n" +
                    "                $(getFullJQId('divNotes')).height(Frame.contentWindow.document.documentElement.scrollHeight);\r\n" +
                    "            }, 300);\r\n" +
                    "        }\r\n" +
                    "    \r\n" +
                    "    </script>\r\n" +
                    "    <style type=\"text/css\">\r\n" +
                    "        .InvETdWidth {\r\n" +
                    "            width: 337px;\r\n" +
                    "        }\r\n\r\n" +
                    "        .InvELable {\r\n" +
                    "            font-weight: bold;\r\n" +
                    "        }\r\n\r\n" +
                    "        .InvEPaddingToLimit {\r\n" +
                    "            padding-top: 15px;\r\n" +
                    "            border: solid 1px #c8d5dc;\r\n" +
                    "            border-collapse: initial;\r\n" +
                    "            color: #4b8aa9;\r\n" +
                    "            padding: 8px;\r\n" +
                    "        }\r\n\r\n" +
                    "            .InvEPaddingToLimit td {\r\n" +
                    "                font-size: 12px;\r\n" +
                    "            }\r\n\r\n\r\n" +
                    "        .TaxPojNote {\r\n" +
                    "            font-size: 12px;\r\n" +
                    "        }\r\n" +
                    "    </style>\r\n");
            // Besides validation, the head block runs iframeFun when the document is ready. After
            // a 300 ms delay it sets divNotes to the scroll height of the document inside the
            // frame, replacing the 20px starting height. Reading that inner document works only
            // while the frame's content comes from the same origin as the page. The style rules
            // define InvELable, used by the figure and description captions, InvEPaddingToLimit
            // for the limit table, and TaxPojNote for lblTaxProjNote.
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 948;
            parameters[3] = 3794;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the head placeholder with the two head literals: the transition meta tags first,
        /// then the script and style block. The head receives them in the order they are appended
        /// here. No server controls are created for the head, so nothing in it can be changed on
        /// the server after the template has been instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // The container arrives typed as Control. The cast to IParserAccessor exposes
            // AddParsedSubObject, which appends the given object as the container's next child.
            // Every template and composite builder in this class uses the same cast and call, so
            // the order of the calls is the order of the children.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Opens the body markup with a div that the last literal of the body template closes.
        /// Every literal and control appended between these two literals renders inside that div,
        /// which is why the closing literal must remain the final child of the body placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4912;
            parameters[3] = 21;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's ScriptManager. The body template adds it directly after the opening
        /// div and before any other server control. That order matters because the calendar
        /// extender on the declaration date is an AJAX control and needs a ScriptManager placed
        /// ahead of it on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // Assigning the field here is what gives code-behind access to ScriptManager1. Like
            // every field these builders assign, it stays null until the body template runs inside
            // the master page's placeholder, so code that reaches it earlier in the request would
            // find nothing.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 4933;
            parameters[3] = 84;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the main layout table at a fixed 750px width, with no cell padding or spacing. The
        /// heading, messages, entry form, owner panel, buttons, entries grid and hidden fields are
        /// all rows of this table, and it stays open until the closing literal at the end of the
        /// body template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750" +
                    "px\">\r\n            ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 5017;
            parameters[3] = 98;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the heading row. Its single cell spans both columns of the layout table and takes
        /// the heading class, and Label4 is appended inside it as the page title before the next
        /// literal closes the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <td class=\"SpineTD\" colspan=\"2\">\r" +
                    "\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6402;
            parameters[3] = 90;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page heading label with fixed text. It is a server Label rather than plain
        /// literal text, so its Text or visibility can still be changed on the server by ID before
        /// the page renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin runs before ID, Text and the other properties are set. A style
            // sheet theme skin therefore supplies only default values, and each property assigned
            // afterwards overrides it. If the call moved after the assignments, the skin's values
            // would replace those set here.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Declaration of Investments and other related to INCOME TAX ( Deduction/Perks/E" +
                "xemption )";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6492;
            parameters[3] = 146;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a row with one padded cell spanning both columns. That
        /// cell holds the two top message labels, lblMsg and lblErrMsg, with only whitespace
        /// between them, so the two messages appear side by side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r" +
                    "\n                <td colspan=\"2\" class=\"padTop10 \">\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6638;
            parameters[3] = 134;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Top status label. Before its checks, the head script calls setTextById('lblMsg', '') to
        /// clear it, and lblMsgBtm at the bottom of the form is cleared the same way. It has no
        /// text of its own here, so it shows nothing until a value is assigned to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            // The RGB triple 93, 123, 157 gives a muted blue. Each component passes through a byte
            // cast, which keeps every value between 0 and 255 before FromArgb receives it.
            // lblMsgBtm uses the same triple, so the top and bottom status messages share one
            // colour.
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6772;
            parameters[3] = 70;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two top message labels; it keeps the markup indentation and has
        /// no other effect on the rendered page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6842;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Top error label, red and initially empty. The head script looks it up as parntId +
        /// 'lblErrMsg' and its bottom twin as parntId + 'lblErrMsgBtm'. Both lookups depend on this
        /// ID and on the prefix matching the client ID the browser receives.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Text = "";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6864;
            parameters[3] = 77;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a row whose cell has no left padding and the bottom
        /// padding class. Inside that cell it starts a 700px inner table that holds the tax
        /// projection note and the notes frame.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r" +
                    "\n                <td style=\"padding-left: 0px\" colspan=\"2\" class=\"padBotm10\">" +
                    "\r\n                    <table width=\"700px\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6941;
            parameters[3] = 207;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the only row and cell of the inner table. lblTaxProjNote and the divNotes frame
        /// are both placed in this one cell, one after the other, with only whitespace between
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <tr>\r\n                 " +
                    "           <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7330;
            parameters[3] = 98;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8424;
            parameters[3] = 34;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Projection note label with no text of its own. Its font size comes from the TaxPojNote
        /// rule in the head style block, so the class name set here and the selector in that block
        /// must keep the same spelling for the rule to apply.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblTaxProjNote() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTaxProjNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTaxProjNote";
            @__ctrl.CssClass = "TaxPojNote";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8458;
            parameters[3] = 80;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8538;
            parameters[3] = 34;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divNotes as a plain server element whose tag is iframe, so the server can still
        /// reach it by ID and set its attributes. The head script finds it twice, once by parntId +
        /// 'divNotes' and once through getFullJQId('divNotes'), and both must resolve to this
        /// element for the resize to work.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivNotes() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl; // an iframe (HtmlIframe is not in Mono's System.Web)
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("iframe");
            this.divNotes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divNotes";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: none; width: 100%; height: 20px;");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8572;
            parameters[3] = 95;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner note cell, row and table. The next literal then finishes the enclosing
        /// row of the layout table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n  " +
                    "                  </table>\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 8667;
            parameters[3] = 118;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the notes row and opens a cell spanning seven columns with a NoteHead div. Label5
        /// is placed inside that div, and the next literal closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>" +
                    "\r\n                <td class=\"\" colspan=\"7\">\r\n                    <div class=\"Not" +
                    "eHead\">\r\n\r\n                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10433;
            parameters[3] = 175;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Note label in grey bold italic stating that entries are limited to the current financial
        /// year. It shares the NoteHead class with the div around it, and its explicit font and
        /// colour settings apply in addition to that class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.CssClass = "NoteHead";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Italic = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.Gray;
            @__ctrl.Text = "* Entries allowed for current financial year only.";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10608;
            parameters[3] = 210;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note div, then emits a second note div with the HTML hidden attribute, so
        /// browsers do not display it even though its text stays in the page source. The literal
        /// ends by opening the left-hand, top-aligned cell that holds the whole entry form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div style=\"margin-" +
                    "top: 10px\" class=\"NoteBody\" hidden>\r\n                        <b>* Note:</b>\r\n" +
                    "\r\n                        To get impact of investment in " +
                    "F.Y 2019-20, Investment date should be between 01-Apr-2019 and 31-Mar-2020\r\n" +
                    "                                    and Investment actual date need to be entered in re" +
                    "mark column for reference as the date of investment is \r\n" +
                    "                                    extended till July 31, 2020.\r\n                    </div>\r\n               " +
                    "     <br />\r\n                </td>\r\n            </tr>\r\n\r\n            <tr>\r\n       " +
                    "         <td style=\"padding-left: 0px\" class=\"tdAlignTop \">");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 10818;
            parameters[3] = 673;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the entry form's own table with a 10px spacer row. It then starts a cell spanning
        /// seven columns that contains the InvEPaddingToLimit table, in which the limit, used
        /// amount and balance figures appear as caption and value pairs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <table>\r\n\r\n              " +
                    "          <tr>\r\n                            <td style=\"height: 10px;\"></td>\r" +
                    "\n                        </tr>\r\n                        <tr>\r\n                     " +
                    "       <td colspan=\"7\">\r\n                                <table class=\"InvEPaddi" +
                    "ngToLimit\">\r\n                                    <tr>\r\n                             " +
                    "           <td>\r\n                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11510;
            parameters[3] = 431;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the limit figure. It and the Used Amount, Balance Amount, PF and Description
        /// captions all use InvELable, which the head style block makes bold, so all these captions
        /// share one weight.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label9";
            @__ctrl.CssClass = "InvELable";
            @__ctrl.Text = "Limit : ";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 11941;
            parameters[3] = 87;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the caption cell and opens a tdNoLeft cell for the value. Every caption and value
        /// pair in this row repeats the same two-cell pattern, which keeps each value directly
        /// beside its caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n    " +
                    "                                    <td class=\"tdNoLeft\">\r\n                     " +
                    "                       ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 12028;
            parameters[3] = 156;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the limit, with empty text here. It shows nothing unless its Text is set
        /// later in the request. Its text is independent of the used and balance labels, since no
        /// code in this page computes one from another.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPaymentLimit() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPaymentLimit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPaymentLimit";
            @__ctrl.Text = "";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 12184;
            parameters[3] = 67;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the limit value cell and opens the next caption cell in the same row, so all three
        /// figures share one line of the figures table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n    " +
                    "                                    <td>\r\n                                    " +
                    "        ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 12251;
            parameters[3] = 139;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the used amount, with the same InvELable class and bold styling as the limit
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label10";
            @__ctrl.CssClass = "InvELable";
            @__ctrl.Text = "Used Amount : ";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 12390;
            parameters[3] = 94;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the used-amount caption cell and opens its tdNoLeft value cell, following the same
        /// caption-then-value pattern as the limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n    " +
                    "                                    <td class=\"tdNoLeft\">\r\n                     " +
                    "                       ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 12484;
            parameters[3] = 156;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty value label for the used amount. Like the limit label, it shows whatever Text it
        /// holds when the page renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPaymentUsedAmt() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPaymentUsedAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPaymentUsedAmt";
            @__ctrl.Text = "";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 12640;
            parameters[3] = 69;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the used value cell and opens the caption cell for the balance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n    " +
                    "                                    <td>\r\n                                    " +
                    "        ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 12709;
            parameters[3] = 139;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the balance amount. Together with lblPaymentBalanceAmt it forms the third
        /// caption and value pair in the figures row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label11";
            @__ctrl.CssClass = "InvELable";
            @__ctrl.Text = "Balance Amount : ";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 12848;
            parameters[3] = 97;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the balance caption cell and opens its tdNoLeft value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n    " +
                    "                                    <td class=\"tdNoLeft\">\r\n                     " +
                    "                       ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 12945;
            parameters[3] = 156;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty value label for the balance amount. Nothing in this page computes it from the
        /// limit and used values; the three value labels are separate controls, each showing only
        /// its own Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPaymentBalanceAmt() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPaymentBalanceAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPaymentBalanceAmt";
            @__ctrl.Text = "";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13101;
            parameters[3] = 72;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the balance value cell. The next two cells of the row are server-side HtmlTableCell
        /// objects rather than literal text, so they can be hidden as whole cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r" +
                    "\n                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13173;
            parameters[3] = 89;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside tdInvInPFTitle; it exists only as that cell's first child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13317;
            parameters[3] = 46;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// PF caption label. It sits inside tdInvInPFTitle, so it is shown only while that cell is
        /// visible, regardless of the label's own Visible setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel14() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label14";
            @__ctrl.CssClass = "InvELable";
            @__ctrl.Text = "Investment In PF : ";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13363;
            parameters[3] = 99;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13462;
            parameters[3] = 42;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a server-side td for the PF caption. Because the server renders the whole cell,
        /// setting Visible on it removes the td element itself, not just its contents, so the row
        /// has one cell fewer while it is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdInvInPFTitle() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdInvInPFTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdInvInPFTitle";
            // Hidden by default. A control whose Visible is false renders nothing at all, not even
            // an empty cell, so the PF caption stays out of the page until Visible is set to true
            // during the request.
            @__ctrl.Visible = false;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            // Children are appended in a fixed order: whitespace, the PF caption label, then
            // trailing whitespace. The cell is reported to the tracing helper only after all three
            // children are attached.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel14();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13262;
            parameters[3] = 247;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two PF cells. It sits outside both cells and is emitted whether
        /// or not they are visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13509;
            parameters[3] = 42;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside tdInvInPFAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13625;
            parameters[3] = 46;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// PF value label, empty at build time. Its containing cell tdInvInPFAmount starts hidden
        /// like the caption cell, so the value is invisible until that cell is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblInvestmentInPF() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblInvestmentInPF = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInvestmentInPF";
            @__ctrl.Text = "";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13671;
            parameters[3] = 69;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside tdInvInPFAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13740;
            parameters[3] = 42;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the PF value cell with the tdNoLeft class, matching the other value cells in the
        /// row. Its visibility is set separately from tdInvInPFTitle, so the caption and value
        /// appear together only when both cells are made visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltdInvInPFAmount() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.tdInvInPFAmount = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdNoLeft");
            @__ctrl.ID = "tdInvInPFAmount";
            // Hidden by default, matching tdInvInPFTitle.
            @__ctrl.Visible = false;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblInvestmentInPF();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13551;
            parameters[3] = 236;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the figures row and opens a second row of the figures table, whose first cell
        /// holds lblDesc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </tr>" +
                    "\r\n                                    <tr>\r\n                                     " +
                    "   <td>\r\n                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13787;
            parameters[3] = 177;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Description caption, hidden by default. It sits inside a plain literal cell rather than
        /// a server cell, so hiding it leaves that cell in place and only empties it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDesc() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDesc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDesc";
            @__ctrl.CssClass = "InvELable";
            @__ctrl.Text = "Description: ";
            @__ctrl.Visible = false;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 13964;
            parameters[3] = 158;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the figures table and the seven-column cell, adds a 10px spacer row, and opens
        /// the first cell of the Narration row. From this point each form row has a caption cell
        /// followed by an input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r" +
                    "\n                                        <td></td>\r\n                              " +
                    "      </tr>\r\n                                </table>\r\n                           " +
                    " </td>\r\n                        </tr>\r\n                        <tr>\r\n            " +
                    "                <td style=\"height: 10px;\"></td>\r\n                        </tr>" +
                    "\r\n                        <tr>\r\n                            <td>\r\n              " +
                    "                  ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14122;
            parameters[3] = 469;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain caption for the narration box, with no class or width set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = "Narration";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14591;
            parameters[3] = 68;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends a caption cell and opens its input cell. The same closing-and-opening text
        /// separates the caption from the input in most rows of the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n      " +
                    "                      <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14659;
            parameters[3] = 103;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Narration text box in bold dark blue (0, 0, 192) and 350px wide. MaxLength is rendered
        /// as the maxlength attribute, so the limit of 50 characters applies to typing in the
        /// browser. validateData does not read this box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtNarr() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtNarr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNarr";
            @__ctrl.CssClass = "input1";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            @__ctrl.MaxLength = 50;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14762;
            parameters[3] = 176;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the narration row and starts the payment type row with its caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n      " +
                    "                  </tr>\r\n                        <tr>\r\n                       " +
                    "     <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 14938;
            parameters[3] = 164;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Payment type caption. Its 120px width matches LblExemption and the landlord captions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Type of Payment *";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15102;
            parameters[3] = 89;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the payment type caption cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n      " +
                    "                      <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15191;
            parameters[3] = 103;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Payment type drop-down. No items are added to it in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcboPayType() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboPayType = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboPayType";
            // AutoPostBack makes each change of selection submit the form at once, and
            // cboPayType_SelectedIndexChanged runs on the server during that postback. The page's
            // MaintainScrollPositionOnPostBack setting brings the view back to the same place
            // afterwards.
            @__ctrl.AutoPostBack = true;
            // The handler is attached while the tree is built, so it is already in place when
            // postback data is processed and the change event is raised later in the request.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboPayType_SelectedIndexChanged);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15294;
            parameters[3] = 179;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the payment type row and starts the declaration date row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n      " +
                    "                  </tr>\r\n                        <tr>\r\n                       " +
                    "     <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15473;
            parameters[3] = 164;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Declaration date caption. The first check in validateData rejects a blank date with a
        /// message naming the declaration date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Declaration Date *";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15637;
            parameters[3] = 76;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the date caption cell and opens the cell that holds the box, the calendar button,
        /// the extender and the let-out check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n      " +
                    "                      <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15713;
            parameters[3] = 103;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Declaration date box, shared by several parts. The calendar extender writes into it,
        /// validateData reads and trims it, ValidateDate checks its format, and
        /// txtDecDate_TextChanged runs on the server when its text changes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtDecDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDecDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input100";
            @__ctrl.ID = "txtDecDate";
            // With AutoPostBack, changing the text submits the form once the box loses focus, and
            // the TextChanged handler then runs on the server during that postback.
            @__ctrl.AutoPostBack = true;
            // Ten characters are enough for the dd-MMM-yy format that the calendar writes. That
            // format is nine characters: a two-digit day, a hyphen, a three-letter month, a hyphen
            // and a two-digit year.
            @__ctrl.MaxLength = 10;
            @__ctrl.TextChanged += new System.EventHandler(this.txtDecDate_TextChanged);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15816;
            parameters[3] = 152;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the date box and the calendar button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 15968;
            parameters[3] = 34;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image input that serves as the calendar popup button. The extender finds it by the ID
        /// imagebtn1, so renaming this control means changing PopupButtonID to match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputImage @__BuildControlimagebtn1() {
            global::System.Web.UI.HtmlControls.HtmlInputImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputImage();
            this.imagebtn1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imagebtn1";
            // Src is a relative path, so the image location depends on the page's own URL.
            @__ctrl.Src = "Images/dates.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 0; height: 15px; width: 18px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16002;
            parameters[3] = 172;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the calendar button and the extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16174;
            parameters[3] = 34;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar popup attached to txtDecDate and opened from imagebtn1. It renders no visible
        /// markup of its own and works through the two controls it targets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControltxtDecDate_CalendarExtender() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.txtDecDate_CalendarExtender = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDecDate_CalendarExtender";
            @__ctrl.Enabled = true;
            // The format string controls the text the calendar writes into the box. ValidateDate
            // and the error message in the head script describe the same dd-MMM-yy pattern, so a
            // picked date passes that check only while the two formats agree.
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn1";
            // TargetControlID and PopupButtonID hold server IDs that are looked up within the same
            // naming container, so both controls must stay in this content placeholder alongside
            // the extender.
            @__ctrl.TargetControlID = "txtDecDate";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16208;
            parameters[3] = 253;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before the let-out check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16461;
            parameters[3] = 34;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box for whether the house has been let out. It has no AutoPostBack, so its state
        /// reaches the server only with the next form submission.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkIsHouseLetOut() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkIsHouseLetOut = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsHouseLetOut";
            @__ctrl.Text = "House been let out";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16495;
            parameters[3] = 79;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the date row and starts the amount row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n      " +
                    "                  </tr>\r\n                        <tr>\r\n                       " +
                    "     <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16574;
            parameters[3] = 164;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Amount caption. Its asterisk matches the second check in validateData, which rejects a
        /// blank amount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Web Amount *";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16738;
            parameters[3] = 70;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the amount cell with nowrap, so the box and the trailing spaces stay on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n      " +
                    "                      <td style=\"white-space: nowrap;\">\r\n                       " +
                    "         ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16808;
            parameters[3] = 132;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Amount box, which validateData checks and syncAmounts in the footer script reads and
        /// writes. Its ClientID is written into that script during rendering, so the script finds
        /// this element by its real client ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtAmt() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtAmt";
            // MaxLength 10 limits typed input in the browser, but syncAmounts sets the value
            // directly. For example, with exemption 1 a ten-digit donation of 9999999999 halves to
            // 4999999999.5, which is twelve characters long.
            @__ctrl.MaxLength = 10;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 16940;
            parameters[3] = 198;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the amount cell after three non-breaking spaces and opens the attach-document
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(" \r\n                                &nbs" +
                    "p;&nbsp;&nbsp;\r\n                            </td>\r\n                        </" +
                    "tr>\r\n                        <tr>\r\n                            <td>\r\n    " +
                    "                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17198;
            parameters[3] = 217;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the file picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "Attach Document";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17415;
            parameters[3] = 74;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the attachment caption cell and opens the cell that holds the file picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n      " +
                    "                      <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17489;
            parameters[3] = 103;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// File picker, 350px wide like the other inputs. A browser sends a file only with the
        /// postback in which it was chosen, and a file input cannot be pre-filled, so the picker
        /// comes back empty on every returned page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload1() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FileUpload1";
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17592;
            parameters[3] = 82;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the attachment row. The three server-side rows built next follow it as rows of
        /// the same form table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n   " +
                    "                     </tr>\r\n                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17674;
            parameters[3] = 92;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the exemption caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17852;
            parameters[3] = 34;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Exemption caption, 120px wide, placed in the first cell of trExemption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLblExemption() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LblExemption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LblExemption";
            @__ctrl.Text = "Exemption %";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17886;
            parameters[3] = 89;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the exemption caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17975;
            parameters[3] = 30;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the exemption row from whitespace, the caption and more
        /// whitespace. The cell has no ID, so code reaches it only through the row's Cells
        /// collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control44() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control45();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLblExemption();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17848;
            parameters[3] = 162;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the exemption drop-down cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18044;
            parameters[3] = 34;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Exemption drop-down with no items in this builder. The footer script reads its value and
        /// compares it with the strings 0 and 1, so the values of the items put into this list
        /// decide which branch of syncAmounts runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpExemption() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpExemption = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpExemption";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18078;
            parameters[3] = 104;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the exemption drop-down cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18182;
            parameters[3] = 30;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the exemption row, holding drpExemption between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control47() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control48();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.@__BuildControldrpExemption();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18040;
            parameters[3] = 177;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two exemption cells to the row's Cells collection, caption cell first. The
        /// cells render in the order they are added, so swapping these calls would swap the
        /// columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control44();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control47();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side table row for the exemption choice. Hiding the row removes both of its cells
        /// and the drop-down inside them from the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrExemption() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trExemption = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trExemption";
            // Hidden by default, so drpExemption produces no element in the browser until the row
            // is made visible. The footer script's lookup by drpExemption's ClientID finds an
            // element only while this row renders.
            @__ctrl.Visible = false;
            // The cells are added through a helper that receives the row's Cells collection rather
            // than the row itself, because the children of an HtmlTableRow are its cells.
            this.@__BuildControl__control43(@__ctrl.Cells);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 17766;
            parameters[3] = 482;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the exemption row and the donation row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18248;
            parameters[3] = 26;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the donation caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18362;
            parameters[3] = 34;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Donation caption in the first cell of trDonationAmt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLblDonationAmt() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.LblDonationAmt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LblDonationAmt";
            @__ctrl.Text = "Donation Amount";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18396;
            parameters[3] = 81;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace in the donation caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18477;
            parameters[3] = 30;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the donation row, holding the caption between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control52() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control53();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLblDonationAmt();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18358;
            parameters[3] = 154;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the donation input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18575;
            parameters[3] = 34;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Donation amount box. The footer script writes its ClientID several times, and
        /// syncAmounts keeps it in step with txtAmt according to the exemption choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtDonationAmt() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDonationAmt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtDonationAmt";
            @__ctrl.MaxLength = 10;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18609;
            parameters[3] = 206;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Three non-breaking spaces after the donation box, followed by the end of its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                " +
                    "&nbsp;&nbsp;&nbsp;\r\n                            ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18815;
            parameters[3] = 82;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Donation input cell, kept on one line with nowrap so the box and its trailing spaces do
        /// not wrap.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control55() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "white-space: nowrap;");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control56();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtDonationAmt();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18542;
            parameters[3] = 360;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the donation caption cell and then the input cell to the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control51(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control52();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Server-side row for the donation amount. Like trExemption, it starts hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrDonationAmt() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDonationAmt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trDonationAmt";
            // While the row is hidden, txtDonationAmt has no element in the browser, so any script
            // line that looks it up by ClientID gets null.
            @__ctrl.Visible = false;
            this.@__BuildControl__control51(@__ctrl.Cells);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18274;
            parameters[3] = 659;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the donation row and the projection row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18933;
            parameters[3] = 26;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside the projection cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19089;
            parameters[3] = 34;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box for adding an entry for projection only. The note built after it says such
        /// entries do not go for approval and are for self view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAddforProjection() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkAddforProjection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAddforProjection";
            @__ctrl.Text = "Add for Projection Only";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19123;
            parameters[3] = 87;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Note div below the projection check box, in the same cell, using the NoteHead class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                \r\n   " +
                    "                             <div class=\"NoteHead\">\r\n                            " +
                    "        If above option is opted then it will not go for approval. Its for self vi" +
                    "ew only.\r\n                                </div>\r\n                            ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19210;
            parameters[3] = 280;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Single cell of the projection row, spanning two columns with padTop10 spacing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control60() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // ColSpan 2 lets the single cell span both the caption and input columns of the form.
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "padTop10");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control61();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlchkAddforProjection();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19056;
            parameters[3] = 439;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one projection cell to its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control60();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Server-side row for the projection option. Unlike the exemption and donation rows, it
        /// starts visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrAddforProjection() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAddforProjection = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "");
            @__ctrl.ID = "trAddforProjection";
            // Visible is set to true explicitly. Code can still hide the whole row, check box and
            // note together, later in the request.
            @__ctrl.Visible = true;
            this.@__BuildControl__control59(@__ctrl.Cells);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 18959;
            parameters[3] = 567;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the document link row. Its first cell holds only a non-breaking space, so the link
        /// lines up under the input column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <tr>\r\n   " +
                    "                         <td>&nbsp;\r\n                            </td>\r\n        " +
                    "                    <td>\r\n                                ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19526;
            parameters[3] = 173;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// The text View, which becomes the content of the document link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("View");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19841;
            parameters[3] = 4;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Document link in dark teal (0, 102, 102), underlined and not bold. No NavigateUrl is set
        /// in this builder, and a HyperLink without one renders an anchor with no href.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControllnkEmpDoc() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.lnkEmpDoc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkEmpDoc";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            @__ctrl.Font.Underline = true;
            // The literal is added as a child of the hyperlink. A HyperLink that has child
            // controls renders them as its content instead of its Text property, so View is what
            // appears.
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control64();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19699;
            parameters[3] = 162;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the form table and its cell, then opens the right-hand, top-aligned cell that
        /// holds pnlOwnerInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>" +
                    "\r\n                        </tr>\r\n                    </table>\r\n               " +
                    " </td>\r\n                <td class=\"tdAlignLeft tdAlignTop\">\r\n                " +
                    "    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 19861;
            parameters[3] = 194;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a 520px fieldset and its legend inside the owner panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <fieldset" +
                    " style=\"width: 520px\">\r\n                            <legend>\r\n   " +
                    "                             ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 20099;
            parameters[3] = 129;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Legend text for the landlord fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblOwnerInfoHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblOwnerInfoHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblOwnerInfoHeader";
            @__ctrl.Text = "Landlord Name";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 20228;
            parameters[3] = 83;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the legend and opens the fieldset's table at the landlord name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </leg" +
                    "end>\r\n                            <table>\r\n                                <" +
                    "tr>\r\n                                    <td>\r\n                                   " +
                    "     ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 20311;
            parameters[3] = 198;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Landlord name caption, 120px wide. Every caption in this fieldset uses the same width,
        /// so the inputs line up in one column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHOwnerName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHOwnerName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHOwnerName";
            @__ctrl.Text = "Landlord Name";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 20509;
            parameters[3] = 92;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends a landlord caption cell and opens its input cell. The same text is repeated between
        /// each caption and input in the fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                    <td>\r\n                     " +
                    "                   ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 20601;
            parameters[3] = 127;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Landlord name box with the input350 class, limited in the browser to 50 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtHOwnerName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtHOwnerName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtHOwnerName";
            @__ctrl.CssClass = "input350";
            @__ctrl.MaxLength = 50;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 20728;
            parameters[3] = 96;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the name row and starts the first address row. The same row-closing text separates
        /// each of the following rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                </tr>\r\n                                <" +
                    "tr>\r\n                                    <td>\r\n                                   " +
                    "     ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 20824;
            parameters[3] = 204;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// First address caption, 120px wide like the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHOwnerAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHOwnerAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHOwnerAddress";
            @__ctrl.Text = "Address Line 1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21028;
            parameters[3] = 96;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the first address caption cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                    <td>\r\n                     " +
                    "                   ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21124;
            parameters[3] = 127;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtHOwnerAddress1() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtHOwnerAddress1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtHOwnerAddress1";
            @__ctrl.MaxLength = 40;
            @__ctrl.CssClass = "input350";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21251;
            parameters[3] = 100;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the first address row and starts the second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                </tr>\r\n                                <" +
                    "tr>\r\n                                    <td>\r\n                                   " +
                    "     ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21351;
            parameters[3] = 204;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second address caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Address Line 2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21555;
            parameters[3] = 86;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the second address caption cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                    <td>\r\n                     " +
                    "                   ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21641;
            parameters[3] = 127;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtHOwnerAddress2() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtHOwnerAddress2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtHOwnerAddress2";
            @__ctrl.MaxLength = 40;
            @__ctrl.CssClass = "input350";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21768;
            parameters[3] = 100;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the second address row and starts the third.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                </tr>\r\n                                <" +
                    "tr>\r\n                                    <td>\r\n                                   " +
                    "     ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 21868;
            parameters[3] = 204;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third address caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel7() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Address Line 3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22072;
            parameters[3] = 86;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the third address caption cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                    <td>\r\n                     " +
                    "                   ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22158;
            parameters[3] = 127;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtHOwnerAddress3() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtHOwnerAddress3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtHOwnerAddress3";
            @__ctrl.MaxLength = 40;
            @__ctrl.CssClass = "input350";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22285;
            parameters[3] = 100;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the third address row and starts the fourth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                </tr>\r\n                                <" +
                    "tr>\r\n                                    <td>\r\n                                   " +
                    "     ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22385;
            parameters[3] = 204;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth address caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Address Line 4";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22589;
            parameters[3] = 86;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the fourth address caption cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                    <td>\r\n                     " +
                    "                   ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22675;
            parameters[3] = 127;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtHOwnerAddress4() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtHOwnerAddress4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtHOwnerAddress4";
            @__ctrl.MaxLength = 40;
            @__ctrl.CssClass = "input350";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22802;
            parameters[3] = 100;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the fourth address row and starts the landlord PAN row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                </tr>\r\n                                <" +
                    "tr>\r\n                                    <td>\r\n                                   " +
                    "     ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 22902;
            parameters[3] = 204;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Landlord PAN caption, 120px wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDispHOwnerPan() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispHOwnerPan = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDispHOwnerPan";
            @__ctrl.Text = "Landlord Pan No.";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(120, System.Web.UI.WebControls.UnitType.Pixel);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23106;
            parameters[3] = 98;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the PAN caption cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                    <td>\r\n                     " +
                    "                   ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23204;
            parameters[3] = 127;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Landlord PAN box, 135px wide and limited to 10 characters in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtHOwnerPan() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtHOwnerPan = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtHOwnerPan";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(135, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 10;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23331;
            parameters[3] = 89;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the PAN row and opens a row with an empty first cell, so the note below lines up
        /// under the PAN box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                </tr>\r\n                                <" +
                    "tr>\r\n                                    <td></td>\r\n                             " +
                    "       <td align=\"\">\r\n                                        ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23420;
            parameters[3] = 260;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text of the PAN note. It states the 100000 threshold only as text, and no code in this
        /// page compares the amount with that figure.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("(* Landlord Pan No. required if amou" +
                    "nt is more than 100000)");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23766;
            parameters[3] = 59;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side span for the PAN note, so its text or visibility can be changed by ID. Its
        /// inline style makes it italic and light grey.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspnOwnerPanNote() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spnOwnerPanNote = @__ctrl;
            @__ctrl.ID = "spnOwnerPanNote";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-style: italic; color: #cccccc;");
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control80();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23680;
            parameters[3] = 152;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the PAN note row and starts the Staying In row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                </tr>\r\n                                <" +
                    "tr>\r\n                                    <td>\r\n                                   " +
                    "     ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 23832;
            parameters[3] = 204;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Staying In caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblStayingIn() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblStayingIn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblStayingIn";
            @__ctrl.Text = "Staying In";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24036;
            parameters[3] = 74;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Staying In caption cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                    <td>\r\n                     " +
                    "                   ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24110;
            parameters[3] = 127;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Staying In drop-down. No items are added in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpStayingIn() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpStayingIn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpStayingIn";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24237;
            parameters[3] = 112;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Staying In row and starts the lender type row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control83() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                </tr>\r\n                                <" +
                    "tr>\r\n                                    <td>\r\n                                   " +
                    "     ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24349;
            parameters[3] = 204;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lender type caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLenderType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblLenderType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLenderType";
            @__ctrl.Text = "Lender Type";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24553;
            parameters[3] = 76;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the lender type caption cell and opens its input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control84() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                    <td>\r\n                     " +
                    "                   ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24629;
            parameters[3] = 127;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Lender type drop-down. No items are added in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpLenderType() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpLenderType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpLenderType";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24756;
            parameters[3] = 113;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last landlord row, the fieldset's table and the fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "</td>\r\n                                </tr>\r\n                            <" +
                    "/table>\r\n                        </fieldset>\r\n                    ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 24869;
            parameters[3] = 179;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the owner panel, which renders as a div around the whole landlord fieldset.
        /// Because it is one server control, a single Visible change shows or hides every landlord
        /// field together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlOwnerInfo() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlOwnerInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlOwnerInfo";
            // Children are added in the exact on-screen order. Each literal closes the previous
            // cell and opens the next one, so a new field must be inserted as a literal plus a
            // control at the right point in this sequence.
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control66();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblOwnerInfoHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblHOwnerName();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtHOwnerName();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblHOwnerAddress();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtHOwnerAddress1();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtHOwnerAddress2();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControlLabel7();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.TextBox @__ctrl18;
            @__ctrl18 = this.@__BuildControltxtHOwnerAddress3();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.@__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.TextBox @__ctrl22;
            @__ctrl22 = this.@__BuildControltxtHOwnerAddress4();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.Label @__ctrl24;
            @__ctrl24 = this.@__BuildControllblDispHOwnerPan();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.TextBox @__ctrl26;
            @__ctrl26 = this.@__BuildControltxtHOwnerPan();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl28;
            @__ctrl28 = this.@__BuildControlspnOwnerPanNote();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.WebControls.Label @__ctrl30;
            @__ctrl30 = this.@__BuildControllblStayingIn();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.WebControls.DropDownList @__ctrl32;
            @__ctrl32 = this.@__BuildControldrpStayingIn();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.WebControls.Label @__ctrl34;
            @__ctrl34 = this.@__BuildControllblLenderType();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.WebControls.DropDownList @__ctrl36;
            @__ctrl36 = this.@__BuildControldrpLenderType();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl37);
            // The panel is reported to the tracing helper only after all 37 of its children are
            // attached.
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 20055;
            parameters[3] = 5005;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the two-column form row and adds a full-width row containing a horizontal rule.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control86() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n           " +
                    " </tr>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                 " +
                    "   <hr />\r\n                </td>\r\n            </tr>\r\n\r\n            ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 25060;
            parameters[3] = 180;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row that holds the bottom message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            <tr>\r\n                <" +
                    "td  colspan=\"2\" class=\"padTop10 \">\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 25358;
            parameters[3] = 93;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom status label, in the same blue as lblMsg. The head script clears both labels with
        /// setTextById before validating.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsgBtm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsgBtm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsgBtm";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 25451;
            parameters[3] = 73;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two bottom message labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control88() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 25524;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom error label, red and empty, like lblErrMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsgBtm() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsgBtm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsgBtm";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.Text = "";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 25546;
            parameters[3] = 80;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the cell for the choice of what to do after saving.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control89() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n           " +
                    " </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 25626;
            parameters[3] = 104;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// First option. With only Text set, a ListItem's Value falls back to its text, so the
        /// posted value is the same wording the user sees.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control91() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Continue adding new Entry";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second option, preselected, so a user who makes no choice submits Back to List.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control92() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            // Selected must be set before the item is added to the list, because the list reads it
            // when the item joins the collection.
            @__ctrl.Selected = true;
            @__ctrl.Text = "Back to List";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two options in display order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control90(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control91();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control92();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Radio list for the action after saving, laid out horizontally.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrdbAddOption() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rdbAddOption = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdbAddOption";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // The options are filled through the list's Items collection, not as child controls.
            this.@__BuildControl__control90(@__ctrl.Items);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 25730;
            parameters[3] = 290;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the option row and opens a two-column cell for the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control93() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n           " +
                    " </tr>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n                 " +
                    "   ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26020;
            parameters[3] = 116;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button. Its DisableOnSave class is the hook validateData uses to disable it once
        /// all checks pass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The class list includes input1 and DisableOnSave. The jQuery selector in the head
            // script finds the button by the second class.
            @__ctrl.CssClass = "input1 DisableOnSave";
            @__ctrl.ID = "btnSave";
            // OnClientClick returns validateData's result, so a false result stops the click and
            // no postback is made.
            @__ctrl.OnClientClick = "return validateData()";
            @__ctrl.Text = "Save & Agree";
            // The server Click handler runs only when the event target posted with the form
            // matches this button's unique name.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26136;
            parameters[3] = 181;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control94() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26317;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button. It has the DisableOnSave class as well, so a Save that passes validation
        /// also disables Cancel. It has no client-side check of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1 DisableOnSave";
            @__ctrl.ID = "btnCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26339;
            parameters[3] = 141;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and opens a row with 10px top padding for the entries grid panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control95() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n           " +
                    " </tr>\r\n            <tr>\r\n                <td colspan=\"2\" style=\"padding-to" +
                    "p: 10px;\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26480;
            parameters[3] = 143;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wrapper divs around the grid inside pnlEmpInvestEntries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control96() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <div class" +
                    "=\"container-table100\">\r\n                            <div class=\"wrap-table" +
                    "100\">\r\n                                <div class=\"table100 ver1 m-b-110\">\r\n  " +
                    "                                  ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26754;
            parameters[3] = 222;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView1: a white background with dark-blue text (0, 0, 102).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control97(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Row style with the tablerow class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control98(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Selected-row style class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control99(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style: the same colours as the footer, left-aligned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control100(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header style: a class, bold white text and a 25px height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control101(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Entries grid. It gets its rows from SqlDataSource1 by ID, and its RowDataBound and
        /// DataBound handlers run during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // A second name for the same grid, used only for the DataKeyNames assignment. Both
            // variables refer to one object.
            System.Web.UI.WebControls.GridView @__ctrl1 = @__ctrl;
            string[] s = new string[1];
            s[0] = "sr_no";
            // DataKeyNames holds sr_no, so each bound row keeps that column's value in DataKeys.
            // The data the source returns must include a field named sr_no, or binding fails.
            @__ctrl1.DataKeyNames = s;
            // The data source is looked up by ID when binding starts, so SqlDataSource1 being
            // built after the grid does not matter. Both controls sit in the same panel.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // A 1px height acts as a minimum, and the table grows to fit its rows.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px so" +
                    "lid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid;");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740, System.Web.UI.WebControls.UnitType.Pixel);
            // Each style helper receives the grid's own style object and changes it in place, so
            // these settings become the grid's starting values.
            this.@__BuildControl__control97(@__ctrl.FooterStyle);
            this.@__BuildControl__control98(@__ctrl.RowStyle);
            this.@__BuildControl__control99(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control100(@__ctrl.PagerStyle);
            this.@__BuildControl__control101(@__ctrl.HeaderStyle);
            // RowDataBound runs once for each row as it is bound, and DataBound runs once after
            // all rows are done.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26976;
            parameters[3] = 1236;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the wrapper divs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control102() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </" +
                    "div>\r\n                            </div>\r\n                        </div>\r\n " +
                    "                       ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28212;
            parameters[3] = 134;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for GridView1. Only its ID is set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28346;
            parameters[3] = 74;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the data source inside the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control103() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28420;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel around the grid, 200px tall with automatic scroll bars, so a long list scrolls
        /// inside the panel instead of lengthening the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlEmpInvestEntries() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlEmpInvestEntries = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlEmpInvestEntries";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.CssClass = "gridwidth1";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control96();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl4;
            @__ctrl4 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 26623;
            parameters[3] = 1831;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grid row and opens the cell that holds the hidden fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control104() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n           " +
                    " </tr>\r\n            <tr>\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28454;
            parameters[3] = 104;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// First of the hidden fields. Each one renders its value into the page, and the server
        /// reads back whatever value the browser posts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28558;
            parameters[3] = 47;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control105() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28605;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnSrNo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnSrNo() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnSrNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnSrNo";
            // hdnSrNo starts at 1. Any value assigned later in the request, or posted back,
            // replaces it.
            @__ctrl.Value = "1";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28627;
            parameters[3] = 57;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control106() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28684;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field hdnCallFrom.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrom() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrom";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28706;
            parameters[3] = 51;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control107() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28757;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field hdnUploadedFile.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnUploadedFile() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnUploadedFile = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnUploadedFile";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28779;
            parameters[3] = 55;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control108() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28834;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field hdnBackPageMnu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28856;
            parameters[3] = 54;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control109() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28910;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field hdnFromDate. It and hdnToDate are separate fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFromDate() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFromDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFromDate";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28932;
            parameters[3] = 51;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control110() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 28983;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnToDate() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnToDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnToDate";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29005;
            parameters[3] = 49;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control111() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29054;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field hdnWebAmount.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnWebAmount() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnWebAmount = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnWebAmount";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29076;
            parameters[3] = 52;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control112() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29128;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field hdnDontAllowInvMade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnDontAllowInvMade() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnDontAllowInvMade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDontAllowInvMade";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29150;
            parameters[3] = 59;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control113() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29209;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field hdnInvestYear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnInvestYear() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnInvestYear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnInvestYear";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29231;
            parameters[3] = 53;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control114() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29284;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field hdnRestrictInvest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnRestrictInvest() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnRestrictInvest = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnRestrictInvest";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29306;
            parameters[3] = 57;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control115() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29363;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field hdnHODCaption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnHODCaption() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnHODCaption = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnHODCaption";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29385;
            parameters[3] = 53;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control116() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29438;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field hdnValidatePanNoL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnValidatePanNoL() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnValidatePanNoL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnValidatePanNoL";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29460;
            parameters[3] = 57;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control117() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29517;
            parameters[3] = 22;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty hidden field hdnValidatePanNoO.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnValidatePanNoO() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnValidatePanNoO = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnValidatePanNoO";
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29539;
            parameters[3] = 57;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden-field cell, adds a 20px spacer row, and closes the layout table and
        /// the opening div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control118() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n           " +
                    " </tr>\r\n            <tr style=\"height: 20px\">\r\n                <td></td>\r" +
                    "\n            </tr>\r\n        </table>\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 29596;
            parameters[3] = 159;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the body placeholder in on-screen order. Each step builds one literal or control
        /// and appends it, and the literal text between controls supplies the surrounding table
        /// markup. The position of every control in the final HTML therefore depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The ScriptManager comes before every other control, in particular before the
            // calendar extender added later.
            global::System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The two top message labels come right after the heading.
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.@__BuildControllblTaxProjNote();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl14);
            // The notes frame follows the projection note label in the same cell.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl15;
            @__ctrl15 = this.@__BuildControldivNotes();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.@__BuildControlLabel9();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl22);
            // The limit, used and balance value labels alternate with their captions.
            global::System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23 = this.@__BuildControllblPaymentLimit();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.WebControls.Label @__ctrl25;
            @__ctrl25 = this.@__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.Label @__ctrl27;
            @__ctrl27 = this.@__BuildControllblPaymentUsedAmt();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.WebControls.Label @__ctrl29;
            @__ctrl29 = this.@__BuildControlLabel11();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.WebControls.Label @__ctrl31;
            @__ctrl31 = this.@__BuildControllblPaymentBalanceAmt();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl32);
            // The two PF cells are added directly to the placeholder, between literals that open
            // and close the figures row.
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl33;
            @__ctrl33 = this.@__BuildControltdInvInPFTitle();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl35;
            @__ctrl35 = this.@__BuildControltdInvInPFAmount();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.WebControls.Label @__ctrl37;
            @__ctrl37 = this.@__BuildControllblDesc();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.WebControls.Label @__ctrl39;
            @__ctrl39 = this.@__BuildControlLabel12();
            @__parser.AddParsedSubObject(@__ctrl39);
            global::System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl40);
            // The narration box opens the input rows.
            global::System.Web.UI.WebControls.TextBox @__ctrl41;
            @__ctrl41 = this.@__BuildControltxtNarr();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.WebControls.Label @__ctrl43;
            @__ctrl43 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl44);
            // The payment type drop-down is appended between its caption and date-row literals.
            global::System.Web.UI.WebControls.DropDownList @__ctrl45;
            @__ctrl45 = this.@__BuildControlcboPayType();
            @__parser.AddParsedSubObject(@__ctrl45);
            global::System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl46);
            global::System.Web.UI.WebControls.Label @__ctrl47;
            @__ctrl47 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl47);
            global::System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.WebControls.TextBox @__ctrl49;
            @__ctrl49 = this.@__BuildControltxtDecDate();
            @__parser.AddParsedSubObject(@__ctrl49);
            global::System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl50);
            global::System.Web.UI.HtmlControls.HtmlInputImage @__ctrl51;
            @__ctrl51 = this.@__BuildControlimagebtn1();
            @__parser.AddParsedSubObject(@__ctrl51);
            global::System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl52);
            // The extender is added after both controls it refers to, and their IDs are resolved
            // later, during rendering.
            global::AjaxControlToolkit.CalendarExtender @__ctrl53;
            @__ctrl53 = this.@__BuildControltxtDecDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl53);
            global::System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl54);
            global::System.Web.UI.WebControls.CheckBox @__ctrl55;
            @__ctrl55 = this.@__BuildControlchkIsHouseLetOut();
            @__parser.AddParsedSubObject(@__ctrl55);
            global::System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl56);
            global::System.Web.UI.WebControls.Label @__ctrl57;
            @__ctrl57 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl57);
            global::System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl58);
            global::System.Web.UI.WebControls.TextBox @__ctrl59;
            @__ctrl59 = this.@__BuildControltxtAmt();
            @__parser.AddParsedSubObject(@__ctrl59);
            global::System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl60);
            global::System.Web.UI.WebControls.Label @__ctrl61;
            @__ctrl61 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl61);
            global::System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl62);
            global::System.Web.UI.WebControls.FileUpload @__ctrl63;
            @__ctrl63 = this.@__BuildControlFileUpload1();
            @__parser.AddParsedSubObject(@__ctrl63);
            global::System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl64);
            // The three server-side rows are direct children of the placeholder, placed between
            // literals that belong to the form table.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl65;
            @__ctrl65 = this.@__BuildControltrExemption();
            @__parser.AddParsedSubObject(@__ctrl65);
            global::System.Web.UI.LiteralControl @__ctrl66;
            @__ctrl66 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl66);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl67;
            @__ctrl67 = this.@__BuildControltrDonationAmt();
            @__parser.AddParsedSubObject(@__ctrl67);
            global::System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl68);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl69;
            @__ctrl69 = this.@__BuildControltrAddforProjection();
            @__parser.AddParsedSubObject(@__ctrl69);
            global::System.Web.UI.LiteralControl @__ctrl70;
            @__ctrl70 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl70);
            // The document link comes after the projection row.
            global::System.Web.UI.WebControls.HyperLink @__ctrl71;
            @__ctrl71 = this.@__BuildControllnkEmpDoc();
            @__parser.AddParsedSubObject(@__ctrl71);
            global::System.Web.UI.LiteralControl @__ctrl72;
            @__ctrl72 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl72);
            // The owner panel is placed in the right-hand cell.
            global::System.Web.UI.WebControls.Panel @__ctrl73;
            @__ctrl73 = this.@__BuildControlpnlOwnerInfo();
            @__parser.AddParsedSubObject(@__ctrl73);
            global::System.Web.UI.LiteralControl @__ctrl74;
            @__ctrl74 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl74);
            global::System.Web.UI.LiteralControl @__ctrl75;
            @__ctrl75 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl75);
            global::System.Web.UI.WebControls.Label @__ctrl76;
            @__ctrl76 = this.@__BuildControllblMsgBtm();
            @__parser.AddParsedSubObject(@__ctrl76);
            global::System.Web.UI.LiteralControl @__ctrl77;
            @__ctrl77 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl77);
            global::System.Web.UI.WebControls.Label @__ctrl78;
            @__ctrl78 = this.@__BuildControllblErrMsgBtm();
            @__parser.AddParsedSubObject(@__ctrl78);
            global::System.Web.UI.LiteralControl @__ctrl79;
            @__ctrl79 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl79);
            // The after-save choice comes before the buttons.
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl80;
            @__ctrl80 = this.@__BuildControlrdbAddOption();
            @__parser.AddParsedSubObject(@__ctrl80);
            global::System.Web.UI.LiteralControl @__ctrl81;
            @__ctrl81 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl81);
            global::System.Web.UI.WebControls.Button @__ctrl82;
            @__ctrl82 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl82);
            global::System.Web.UI.LiteralControl @__ctrl83;
            @__ctrl83 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl83);
            global::System.Web.UI.WebControls.Button @__ctrl84;
            @__ctrl84 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl84);
            global::System.Web.UI.LiteralControl @__ctrl85;
            @__ctrl85 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl85);
            // The grid panel, from which GridView1 binds.
            global::System.Web.UI.WebControls.Panel @__ctrl86;
            @__ctrl86 = this.@__BuildControlpnlEmpInvestEntries();
            @__parser.AddParsedSubObject(@__ctrl86);
            global::System.Web.UI.LiteralControl @__ctrl87;
            @__ctrl87 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl87);
            // The hidden fields follow, each separated by whitespace.
            global::System.Web.UI.WebControls.HiddenField @__ctrl88;
            @__ctrl88 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl88);
            global::System.Web.UI.LiteralControl @__ctrl89;
            @__ctrl89 = this.@__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl89);
            global::System.Web.UI.WebControls.HiddenField @__ctrl90;
            @__ctrl90 = this.@__BuildControlhdnSrNo();
            @__parser.AddParsedSubObject(@__ctrl90);
            global::System.Web.UI.LiteralControl @__ctrl91;
            @__ctrl91 = this.@__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl91);
            global::System.Web.UI.WebControls.HiddenField @__ctrl92;
            @__ctrl92 = this.@__BuildControlhdnCallFrom();
            @__parser.AddParsedSubObject(@__ctrl92);
            global::System.Web.UI.LiteralControl @__ctrl93;
            @__ctrl93 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl93);
            global::System.Web.UI.WebControls.HiddenField @__ctrl94;
            @__ctrl94 = this.@__BuildControlhdnUploadedFile();
            @__parser.AddParsedSubObject(@__ctrl94);
            global::System.Web.UI.LiteralControl @__ctrl95;
            @__ctrl95 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl95);
            global::System.Web.UI.WebControls.HiddenField @__ctrl96;
            @__ctrl96 = this.@__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(@__ctrl96);
            global::System.Web.UI.LiteralControl @__ctrl97;
            @__ctrl97 = this.@__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl97);
            global::System.Web.UI.WebControls.HiddenField @__ctrl98;
            @__ctrl98 = this.@__BuildControlhdnFromDate();
            @__parser.AddParsedSubObject(@__ctrl98);
            global::System.Web.UI.LiteralControl @__ctrl99;
            @__ctrl99 = this.@__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl99);
            global::System.Web.UI.WebControls.HiddenField @__ctrl100;
            @__ctrl100 = this.@__BuildControlhdnToDate();
            @__parser.AddParsedSubObject(@__ctrl100);
            global::System.Web.UI.LiteralControl @__ctrl101;
            @__ctrl101 = this.@__BuildControl__control111();
            @__parser.AddParsedSubObject(@__ctrl101);
            global::System.Web.UI.WebControls.HiddenField @__ctrl102;
            @__ctrl102 = this.@__BuildControlhdnWebAmount();
            @__parser.AddParsedSubObject(@__ctrl102);
            global::System.Web.UI.LiteralControl @__ctrl103;
            @__ctrl103 = this.@__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl103);
            global::System.Web.UI.WebControls.HiddenField @__ctrl104;
            @__ctrl104 = this.@__BuildControlhdnDontAllowInvMade();
            @__parser.AddParsedSubObject(@__ctrl104);
            global::System.Web.UI.LiteralControl @__ctrl105;
            @__ctrl105 = this.@__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl105);
            global::System.Web.UI.WebControls.HiddenField @__ctrl106;
            @__ctrl106 = this.@__BuildControlhdnInvestYear();
            @__parser.AddParsedSubObject(@__ctrl106);
            global::System.Web.UI.LiteralControl @__ctrl107;
            @__ctrl107 = this.@__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl107);
            global::System.Web.UI.WebControls.HiddenField @__ctrl108;
            @__ctrl108 = this.@__BuildControlhdnRestrictInvest();
            @__parser.AddParsedSubObject(@__ctrl108);
            global::System.Web.UI.LiteralControl @__ctrl109;
            @__ctrl109 = this.@__BuildControl__control115();
            @__parser.AddParsedSubObject(@__ctrl109);
            global::System.Web.UI.WebControls.HiddenField @__ctrl110;
            @__ctrl110 = this.@__BuildControlhdnHODCaption();
            @__parser.AddParsedSubObject(@__ctrl110);
            global::System.Web.UI.LiteralControl @__ctrl111;
            @__ctrl111 = this.@__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl111);
            global::System.Web.UI.WebControls.HiddenField @__ctrl112;
            @__ctrl112 = this.@__BuildControlhdnValidatePanNoL();
            @__parser.AddParsedSubObject(@__ctrl112);
            global::System.Web.UI.LiteralControl @__ctrl113;
            @__ctrl113 = this.@__BuildControl__control117();
            @__parser.AddParsedSubObject(@__ctrl113);
            global::System.Web.UI.WebControls.HiddenField @__ctrl114;
            @__ctrl114 = this.@__BuildControlhdnValidatePanNoO();
            @__parser.AddParsedSubObject(@__ctrl114);
            global::System.Web.UI.LiteralControl @__ctrl115;
            // The closing literal must come last, because it ends the table and the div opened at
            // the start.
            @__ctrl115 = this.@__BuildControl__control118();
            @__parser.AddParsedSubObject(@__ctrl115);
        }
        
        /// <summary>
        /// The footer placeholder gets a render delegate instead of child controls, so its content
        /// is produced during rendering, when client IDs are final.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlFootercontent(global::System.Web.UI.Control @__ctrl) {
            // SetRenderMethodDelegate replaces the container's normal child rendering with
            // __RenderFootercontent.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderFootercontent));
        }
        
        /// <summary>
        /// Writes the footer script. Each piece of fixed text and each ClientID value is written
        /// separately and bracketed by Begin and End tracing calls.
        /// </summary>
        private void @__RenderFootercontent(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Five-slot array for the start call: the writer, the page's virtual path and three
            // values passed through unchanged. Slot 4 is true for fixed text and false for values
            // computed from ClientID.
            System.Object[] parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 29865;
            parameters[3] = 124;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            // syncAmounts starts by reading the current values of the three fields.
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n    function syncAmounts(source) {\r\n     " +
                    "   var exemption = document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 29989;
            parameters[3] = 28;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            // ClientID is read during rendering, so the script uses the ID the browser receives,
            // including the prefixes added by the naming containers.
            @__w.Write(this.drpExemption.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30017;
            parameters[3] = 54;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\").value;\r\n        var amt = document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30071;
            parameters[3] = 22;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30093;
            parameters[3] = 59;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\").value;\r\n        var donation = document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30152;
            parameters[3] = 30;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtDonationAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30182;
            parameters[3] = 125;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            // With exemption 0 the two amounts mirror each other. A change in txtAmt copies it to
            // txtDonationAmt, and any other source, including switching drpExemption to 0, copies
            // the donation back. For example, an amount of 300 sets the donation to 300.
            @__w.Write("\").value;\r\n\r\n        if (exemption === \"0\") {\r\n            if (source === \"amt" +
                    "\") {\r\n                document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30307;
            parameters[3] = 30;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtDonationAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30337;
            parameters[3] = 80;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\").value = amt;\r\n            } else {\r\n                document.getElementById(" +
                    "\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30417;
            parameters[3] = 22;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30439;
            parameters[3] = 212;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            // With exemption 1 and the amount as source, the amount is parsed with parseFloat, and
            // a non-number becomes 0 through the || 0 fallback. If the donation box is empty, the
            // donation becomes twice the amount: an amount of 500 gives a donation of 1000.
            @__w.Write("\").value = donation;\r\n            }\r\n        } else if (exemption === \"1\") {\r\n   " +
                    "         if (source === \"amt\") {\r\n                var amtNum = parseFloat(amt) |" +
                    "| 0;\r\n                if (document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30651;
            parameters[3] = 30;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtDonationAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30681;
            parameters[3] = 67;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\").value === \"\") {\r\n\r\n                    document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30748;
            parameters[3] = 22;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30770;
            parameters[3] = 65;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\").value = amtNum;\r\n                    document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30835;
            parameters[3] = 30;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtDonationAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30865;
            parameters[3] = 115;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            // When the donation box already holds a value, changing the amount still sets the
            // donation to twice the parsed amount and writes the parsed number back into txtAmt,
            // so an amount of 500.00 becomes 500.
            @__w.Write("\").value = (amtNum * 2);                    \r\n                }\r\n               " +
                    " else if (document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 30980;
            parameters[3] = 30;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtDonationAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31010;
            parameters[3] = 104;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\").value !== \"\" && exemption === \"1\" )\r\n                {\r\n                   " +
                    " document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31114;
            parameters[3] = 30;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtDonationAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31144;
            parameters[3] = 71;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\").value = (amtNum * 2);\r\n                    document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31215;
            parameters[3] = 22;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31237;
            parameters[3] = 125;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\").value = amtNum;\r\n                }\r\n                else\r\n                {\r\n" +
                    "                    document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31362;
            parameters[3] = 30;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtDonationAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31392;
            parameters[3] = 65;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\").value = amtNum;\r\n                    document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31457;
            parameters[3] = 22;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31479;
            parameters[3] = 170;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            // When the change comes from the donation box, or from drpExemption switching to 1,
            // txtAmt becomes half the parsed donation. A donation of 1000 gives 500, and an empty
            // donation gives 0. Exemption values other than 0 and 1 leave both boxes unchanged.
            @__w.Write("\").value = (amtNum / 2);\r\n                }\r\n            } else {\r\n                " +
                    "var donationNum = parseFloat(donation) || 0;\r\n                document.getElementB" +
                    "yId(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31649;
            parameters[3] = 22;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31671;
            parameters[3] = 110;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            // The listeners are attached as soon as the browser reaches this script, so the three
            // elements must already exist. If a lookup returns null, addEventListener throws and
            // the listeners after it are not attached.
            @__w.Write("\").value = (donationNum / 2);\r\n            }\r\n        }\r\n       \r\n    }\r\n\r\n\r\n" +
                    "        document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31781;
            parameters[3] = 22;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31803;
            parameters[3] = 118;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            // The change event fires when a text box loses focus with a changed value, not on each
            // keystroke.
            @__w.Write("\").addEventListener(\"change\", function () {\r\n        syncAmounts(\"amt\");\r\n    });\r\n " +
                    "   \r\n    document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31921;
            parameters[3] = 30;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.txtDonationAmt.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 31951;
            parameters[3] = 119;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            // Changing the donation recalculates the amount from it.
            @__w.Write("\").addEventListener(\"change\", function () {\r\n        syncAmounts(\"donation\");\r\n  " +
                    "  });\r\n\r\n    document.getElementById(\"");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 32070;
            parameters[3] = 28;
            parameters[4] = false;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write(this.drpExemption.ClientID);
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
            parameters = new System.Object[5];
            parameters[0] = @__w;
            parameters[1] = "/SpineESS35/InvestmentEntries.aspx";
            parameters[2] = 32098;
            parameters[3] = 100;
            parameters[4] = true;
            this.__PageInspector_BeginRenderTracing(parameters);
            @__w.Write("\").addEventListener(\"change\", function () {\r\n        syncAmounts(\"exemption\");\r\n   " +
                    " });\r\n</script>\r\n");
            parameters = new System.Object[1];
            parameters[0] = @__w;
            this.__PageInspector_EndRenderTracing(parameters);
        }
        
        /// <summary>
        /// Applies page-level settings, registers the three content templates and adds the page's
        /// own whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.investmententries_aspx @__ctrl) {
            // Setting the master file during framework initialization is early enough for it to be
            // applied before the content templates are instantiated.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is always encrypted, whether or not any control requests it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Scroll position is restored after postbacks, such as the automatic ones from
            // cboPayType and txtDecDate.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // InitializeCulture runs before the templates are registered.
            this.InitializeCulture();
            // Each template name must match a ContentPlaceHolder ID in the master page, and the
            // template builds its controls into that placeholder.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            this.AddContentTemplate("BodyContentPlaceHolder2", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlFootercontent)));
            // The page-level literals are only line breaks. With a master page, the top level of
            // the page may hold only content templates and whitespace.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the control tree is built.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Adds the shared dependency set built by the first constructor call.
            this.AddWrappedFileDependencies(global::ASP.investmententries_aspx.@__fileDependencies);
            // Request validation is off for this page, so posted field text is not rejected for
            // containing markup. Any value shown again on a page must be encoded by the code that
            // displays it.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant.
            return 714323691;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request to the base handler, which runs the page life cycle.
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Each static field looks up one helper method when the class is first initialized. A null
        /// field means that kind of trace is skipped.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.investmententries_aspx.__PageInspector_LoadHelper("SetTraceData");
        
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = global::ASP.investmententries_aspx.__PageInspector_LoadHelper("BeginRenderTracing");
        
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = global::ASP.investmententries_aspx.__PageInspector_LoadHelper("EndRenderTracing");
    }
}
