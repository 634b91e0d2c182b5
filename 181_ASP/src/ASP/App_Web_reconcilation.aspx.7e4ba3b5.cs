/*
 * Builds the control tree of the attendance reconciliation page at ~/Atten/Reconcilation.aspx on
 * top of Atten_Reconcilation, which declares the control fields and the event handlers wired here.
 * FrameworkInitialize calls __BuildControlTree, which registers one template for the master page's
 * head region and one for its body region. When the body template is instantiated it builds
 * UpdatePanel2, whose template builds a three-tab container (reconciliation filters and options, a
 * hidden previous-year tab, and a delete tab) followed by a row of hidden fields. Builder methods
 * for named controls create the control, store it in the inherited field of the same name, set its
 * properties and, like most literal builders, pass its markup position to an optional tracing
 * helper that does nothing when it cannot be loaded. Inline client script opens the search pop-ups
 * through the shared hidden field txtHFld and checks the OK and Delete actions before posting
 * back.
 */
namespace ASP {
    using System;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using AjaxControlToolkit;
    
    
    /// <summary>
    /// Page type that ASP.NET creates for each request to the reconciliation page. It declares no
    /// control fields of its own: every field assigned below, such as lForPeriod, btnOk or
    /// HdnGrade, comes from Atten_Reconcilation, as do handlers such as btnOk_Click and
    /// HdnGrade_ValueChanged. Its only state is the two static fields for file dependencies and the
    /// static cached tracing method at the end of the class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class atten_reconcilation_aspx : global::Atten_Reconcilation, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has filled __fileDependencies. Being static, it is
        /// shared by every request in the application domain, so later instances skip building the
        /// dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the twelve virtual paths listed in the constructor, as returned by
        /// GetWrappedFileDependencies. FrameworkInitialize passes it to AddWrappedFileDependencies
        /// for every page instance, so all instances share this one object.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for each page instance: records the page's own virtual path, builds the shared
        /// dependency list only on first use, and raises the script timeout. The list covers this
        /// page's markup and code file, the master page's pair and the markup and code pairs of
        /// four user controls (ExtraGroupFilter, UserAgreement, PrivacyPolicy and Disclaimer): 2 +
        /// 2 + 4 × 2 = 12 entries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_reconcilation_aspx() {
            string[] dependencies;
            // The app-relative virtual path that the page reports as its own location;
            // TemplateSourceDirectory and the resolution of relative control URLs such as
            // ../Images/emp1.gif are derived from it.
            this.AppRelativeVirtualPath = "~/Atten/Reconcilation.aspx";
            // Only the first instance takes this branch; once the flag is true, later instances
            // reuse the stored dependency object.
            if ((atten_reconcilation_aspx.@__initialized == false)) {
                // The size 12 must match the indices 0 to 11 filled below; adding a thirteenth
                // path without raising the size would make its assignment throw
                // IndexOutOfRangeException.
                dependencies = new string[12];
                dependencies[0] = "~/Atten/Reconcilation.aspx.cs";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/Atten/Reconcilation.aspx";
                dependencies[3] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                dependencies[4] = "~/UserControls/ExtraGroupFilter.ascx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[6] = "~/MasterPg.master.cs";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // Converts the virtual paths into the form that AddWrappedFileDependencies
                // accepts, so that a change to any listed file is tied to this page type.
                atten_reconcilation_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                atten_reconcilation_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows a request about 347 days
            // (30000000 / 86400 ≈ 347.2), which in effect removes the server-side time limit for
            // requests to this page.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Whitespace literal (a line break plus four spaces) added first to the head region. Its
        /// trace entry gives start 583 and length 6, and 6 is exactly the character count of that
        /// text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            // Five-slot array passed to the tracing helper: slot 0 holds the control, slot 2 its
            // start position in the page markup, slot 3 its length, and slot 4 is true for literal
            // text and false for server controls. Slot 1 stays null. The layout repeats in every
            // builder that traces.
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 583;
            __parserInfo[3] = 6;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up the tracing helper type by assembly-qualified name and returns its public
        /// method of the given name. Because throwOnError is false, an assembly that cannot be
        /// found yields null rather than an exception. It is called once, from the static field
        /// initializer at the end of the class.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(
                        string helperName) {
            Type helperType;
            helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.T" +
                    "racing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Type.GetType returns null when the type or its assembly cannot be resolved; the
            // method then returns null, which disables tracing.
            if ((helperType != null)) {
                // GetMethod returns null when no public method has this name, and
                // __PageInspector_SetTraceData treats that the same way as a missing type.
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards one parser-info array to the cached helper method, invoking it with a null
        /// target object. Every builder's trace call goes through here, so when the helper was not
        /// found each call does nothing and building the page never depends on the tracing
        /// assembly.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Head literal with the SpineLapp.js reference, the status-bar styles and the client
        /// functions. ValidateData clears lblMsg and lblErrMsg, shows an error through
        /// messageMgr.ShowError and returns false when the For Month box is empty; otherwise it
        /// sets display to block on parntId + 'UpdateProgress2', calls SpnDisableButton, calls
        /// __doPostBack with the target string shown, and returns true. The For Month box is
        /// selected as parntId + 'TabContainer1_TabPanel1_lForPeriod' because it sits inside the
        /// tab panel, whereas the message labels sit directly in UpdatePanel2 and need only
        /// parntId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // openPeriodSearch, openSearch and openEmployeeSearch each write parntId + ref into
            // the hidden field named by their second argument and then open a pop-up. For example,
            // openSearch('HdnGrade','txtHFld','Grade') stores parntId + 'HdnGrade' in parntId +
            // 'txtHFld' and opens ../GenericMultiSearch.aspx?CallFrom=Grade&reqfor=HR.
            // openPeriodSearch opens GenericSerach.aspx with no reqfor parameter.
            // openEmployeeSearch adds mStatus taken from hdnEmpStatus and FilterCond taken from
            // the field named by its fourth argument. In this verbatim string, each doubled quote
            // is rendered as a single double quote.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <style type=""text/css"">
        #statusBorder {
            position: relative;
            height: 15px;
            width: 400px;
            border: solid 1px #b9b9b9;
            display: none;
            border-radius: 10px;
            box-shadow: #888888 5px 4px 4px;
        }

        #statusFill {
            top: 0;
            left: 0;
            width: 0;
            background-color: #7fea19;
            height: 15px;
            border-radius: 10px;
        }

        #status {
            padding-left: 170px;
            font-size: 12px;
        }

        .alert-info {
            background: none !important;
            border: none !important;
        }
    </style>
    <script type=""text/javascript"">

        function openPeriodSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;
            datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;
            datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup;

            //---- Commented and Changed By Alex 28-Nov-2020 (Bug-Id 575)  
            //datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery +
                ""&mStatus="" + document.getElementById(parntId + 'hdnEmpStatus').value +
                ""&reqfor=HR&FilterCond="" + document.getElementById(parntId + hdnFilter).value,
                ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function ValidateData() {

            $('#' + parntId + 'lblMsg').text('');
            $('#' + parntId + 'lblErrMsg').text('');

            if ($('#' + parntId + 'TabContainer1_TabPanel1_lForPeriod').val() == '') {
                //commented to add toaster on 03/11/2020 by Sam for PMS Task 259
                //$('#' + parntId + 'lblErrMsg').text(""For Month Can not be blank"");
                messageMgr.ShowError(""* For Month can not be blank"");
                return false;
            }

            if (document.getElementById(parntId + ""lblErrMsg"").innerHTML == """") {
                document.getElementById(parntId + ""lblErrMsg"").setAttribute(""class"", """");
            }

            document.getElementById(parntId + ""UpdateProgress2"").style.display = 'block';


            SpnDisableButton();

            __doPostBack('ctl00$BodyContentPlaceHolder$btnOk', '');

            return true;
        }

    </script>
");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 679;
            __parserInfo[3] = 3363;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for the HeadContentPlaceHolder region, registered in __BuildControlTree
        /// and run when the master page instantiates that region. It adds the whitespace literal
        /// and then the style-and-script literal, in markup order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeadContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // Children are added through IParserAccessor, the same path markup parsing uses, and
            // the order of the AddParsedSubObject calls determines the order in which they render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Leading whitespace of the body region, traced at 4149 with length 6. Since 4149 + 6 =
        /// 4155, where ScriptManager1 begins, the trace offsets of neighbouring pieces run back to
        /// back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 4149;
            __parserInfo[3] = 6;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ScriptManager1, which the UpdatePanels, UpdateProgress2 and the toolkit tab and
        /// calendar controls need in order to work with partial postbacks and client script. It is
        /// added to the body before UpdatePanel2, so it precedes every control that relies on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // Assigning the new control to the inherited field lets code in Atten_Reconcilation
            // refer to it by name once this builder has run.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 4155;
            __parserInfo[3] = 80;
            // Slot 4 is false here, marking a server control rather than literal text; the span
            // 4155 + 80 ends at 4235, where control5 begins.
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between ScriptManager1 and UpdatePanel2: 4235 + 6 = 4241, the start recorded
        /// for UpdatePanel2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 4235;
            __parserInfo[3] = 6;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the SpineTabBody table and the SpineTD cell that holds the heading; 4318 + 132 =
        /// 4450 is where lblHeader starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            <table class=\"SpineTabBody\">\r\n                <tr>\r\n                    <td class=" +
                    "\"SpineTD\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 4318;
            __parserInfo[3] = 132;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label with the fixed text Reconciliation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID and Text are assigned, so values set
            // afterwards take precedence over any skin values for the same properties. The same
            // order is followed in every skinned builder below.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Reconciliation";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 4450;
            __parserInfo[3] = 76;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading cell and opens a 40-pixel row whose padded cell holds both message
        /// labels; 4526 + 172 = 4698, lblErrMsg's start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr style=" +
                    "\"height: 40px\">\r\n                    <td class=\"padTop10 padBotm10\">\r\n                    " +
                    "    ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 4526;
            __parserInfo[3] = 172;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Red error label with no initial text. ValidateData clears it via parntId + 'lblErrMsg',
        /// which resolves because the label lives directly in UpdatePanel2's template, outside the
        /// tab container. When it is empty, that script also clears its class attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 4698;
            __parserInfo[3] = 69;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two message labels in the same cell: 4767 + 26 = 4793, the start
        /// of lblMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 4767;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Informational label with the spnMsg class, sharing the message cell with lblErrMsg.
        /// ValidateData and ValidateDelete both blank its text before they check their inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            // The three-argument FromArgb overload sets red 0, green 102 and blue 153, with alpha
            // fixed at 255.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.CssClass = "spnMsg";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 4793;
            __parserInfo[3] = 88;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message cell and row; this literal covers 4881 to 4949 (4881 + 68).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 4881;
            __parserInfo[3] = 68;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row and cell that hold the tab container; 5037 + 74 = 5111, where
        /// TabContainer1 starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                <tr>\r\n                    <td>\r\n                        " +
                    "");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 5037;
            __parserInfo[3] = 74;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace inside TabContainer1 ahead of the first tab: 5195 + 30 = 5225, TabPanel1's
        /// start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 5195;
            __parserInfo[3] = 30;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the filter table inside TabPanel1 and its first cell; 5348 + 191 = 5539, where
        /// Label1 begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 5348;
            __parserInfo[3] = 191;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the month box. The asterisk marks the one field that ValidateData requires
        /// before it lets the OK click post back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "For Month *";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 5539;
            __parserInfo[3] = 69;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a caption cell and opens the next cell. This same 151-character separator recurs
        /// between each caption, box and search button in the filter rows (controls 15, 16, 18, 19,
        /// 21, 22 and so on); here 5608 + 151 = 5759 leads to lForPeriod.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 5608;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only month box. Users cannot type in it, and ASP.NET does not load posted text back
        /// into a read-only TextBox, so after a postback its text comes from server-side state.
        /// ValidateData looks it up as parntId + 'TabContainer1_TabPanel1_lForPeriod', so renaming
        /// this box, the tab or the container also changes the ID that selector must match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllForPeriod() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lForPeriod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lForPeriod";
            @__ctrl.ReadOnly = true;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 5759;
            __parserInfo[3] = 94;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Separator between the month box and its search button: 5853 + 151 = 6004, ImageButton1's
        /// start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 5853;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Month search button. Its click passes 'HdnForPeriod' as the target, 'txtHFld' as the
        /// field that records it, and 'MonthPeriod' as the key, so the pop-up opens
        /// ../GenericSerach.aspx?CallFrom=MonthPeriod.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.ImageUrl = "../Images/emp1.gif";
            @__ctrl.OnClientClick = "openPeriodSearch(\'HdnForPeriod\',\'txtHFld\',\'MonthPeriod\')";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 6004;
            __parserInfo[3] = 155;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the month row and opens the Grade row. This 244-character row break recurs before
        /// each later filter row, the status row and several option rows; 6159 + 244 = 6403, the
        /// start of lblGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 6159;
            __parserInfo[3] = 244;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grade caption with a tooltip; the two trace slots place it at 6403 with length 86.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            @__ctrl.ToolTip = "Grade Name";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 6403;
            __parserInfo[3] = 86;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator between the Grade caption and its box: 6489 + 151 = 6640.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 6489;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Grade box, laid out like lForPeriod with the input300 class. Since it is
        /// read-only, posted text is not loaded back into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllGrade() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lGrade";
            @__ctrl.ReadOnly = true;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 6640;
            __parserInfo[3] = 90;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator leading to the Grade search button: 6730 + 151 = 6881.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 6730;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grade search button. It records HdnGrade in txtHFld and opens GenericMultiSearch.aspx
        /// with CallFrom=Grade and reqfor=HR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.ImageUrl = "../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnGrade\',\'txtHFld\',\'Grade\')";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 6881;
            __parserInfo[3] = 139;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break ending the Grade row and opening the Branch row: 7020 + 244 = 7264,
        /// lblBranch's start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 7020;
            __parserInfo[3] = 244;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch caption with its tooltip, traced at 7264 for 89 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            @__ctrl.ToolTip = "Branch Name";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 7264;
            __parserInfo[3] = 89;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the Branch box: 7353 + 151 = 7504.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 7353;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Branch box; the user cannot type into it, so its text after a postback comes
        /// from server-side state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllBranch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lBranch";
            @__ctrl.ReadOnly = true;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 7504;
            __parserInfo[3] = 91;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the Branch search button: 7595 + 151 = 7746.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 7595;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch search button. It stores parntId + 'HdnBranch' in txtHFld and opens the
        /// multi-select search with CallFrom=Branch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton3() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton3";
            @__ctrl.ImageUrl = "../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnBranch\',\'txtHFld\',\'Branch\')";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 7746;
            __parserInfo[3] = 141;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break into the Department row: 7887 + 244 = 8131.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 7887;
            __parserInfo[3] = 244;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Department caption; its trace length of 101 is longer than the other captions because
        /// its text and tooltip are longer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDepartment() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            @__ctrl.ToolTip = "Department Name";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 8131;
            __parserInfo[3] = 101;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the Department box: 8232 + 151 = 8383.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 8232;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Department box, stored in the inherited field lDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllDept() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lDept";
            @__ctrl.ReadOnly = true;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 8383;
            __parserInfo[3] = 89;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the Department search button: 8472 + 151 = 8623.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 8472;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Department search button. It targets HdnDept and passes CallFrom=Department to
        /// GenericMultiSearch.aspx.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton4() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton4";
            @__ctrl.ImageUrl = "../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnDept\',\'txtHFld\',\'Department\')";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 8623;
            __parserInfo[3] = 143;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break into the Division row: 8766 + 244 = 9010.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 8766;
            __parserInfo[3] = 244;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Division caption with tooltip, traced at 9010 for 95 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDivision() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            @__ctrl.ToolTip = "Division Name";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 9010;
            __parserInfo[3] = 95;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the Division box: 9105 + 151 = 9256.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 9105;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Division box, styled with input300 like the other filter boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllDivision() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lDivision";
            @__ctrl.ReadOnly = true;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 9256;
            __parserInfo[3] = 93;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the Division search button: 9349 + 151 = 9500.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 9349;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Division search button. It records HdnDivision in txtHFld and opens the search with
        /// CallFrom=Division.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton5() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton5";
            @__ctrl.ImageUrl = "../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnDivision\',\'txtHFld\',\'Division\')";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 9500;
            __parserInfo[3] = 145;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break into the Unit row: 9645 + 244 = 9889.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 9645;
            __parserInfo[3] = 244;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit caption with tooltip, at 9889 for 83 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            @__ctrl.ToolTip = "Unit Name";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 9889;
            __parserInfo[3] = 83;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the Unit box: 9972 + 151 = 10123.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 9972;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Unit box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllUnit() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lUnit";
            @__ctrl.ReadOnly = true;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 10123;
            __parserInfo[3] = 89;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the Unit search button: 10212 + 151 = 10363.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 10212;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit search button. Its target is HdnUnit and its CallFrom key is Unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton6() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton6";
            @__ctrl.ImageUrl = "../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnUnit\',\'txtHFld\',\'Unit\')";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 10363;
            __parserInfo[3] = 137;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break into the Category row: 10500 + 244 = 10744.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 10500;
            __parserInfo[3] = 244;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Category caption with tooltip, traced at 10744 for 95 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            @__ctrl.ToolTip = "Category Name";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 10744;
            __parserInfo[3] = 95;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the Category box: 10839 + 151 = 10990.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 10839;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Category box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lCategory";
            @__ctrl.ReadOnly = true;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 10990;
            __parserInfo[3] = 93;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the Category search button: 11083 + 151 = 11234.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 11083;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Category search button. It targets HdnCategory with CallFrom=Category.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton7() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton7";
            @__ctrl.ImageUrl = "../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnCategory\',\'txtHFld\',\'Category\')";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 11234;
            __parserInfo[3] = 145;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break into the Group row: 11379 + 244 = 11623.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 11379;
            __parserInfo[3] = 244;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Group caption with tooltip, at 11623 for 86 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            @__ctrl.ToolTip = "Group Name";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 11623;
            __parserInfo[3] = 86;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the Group box: 11709 + 151 = 11860.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 11709;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only Group box, the last of the seven filter boxes that follow the month row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllGroup() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lGroup";
            @__ctrl.ReadOnly = true;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 11860;
            __parserInfo[3] = 90;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the Group search button: 11950 + 151 = 12101.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 11950;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Group search button. It targets HdnGroup with CallFrom=Group; this is the last of the
        /// openSearch buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton8() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton8";
            @__ctrl.ImageUrl = "../Images/emp1.gif";
            @__ctrl.OnClientClick = "openSearch(\'HdnGroup\',\'txtHFld\',\'Group\')";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 12101;
            __parserInfo[3] = 139;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the Group row and opens the Status row, whose caption is plain text rather than a
        /// Label and whose second cell spans two columns for rdoEmp; 12240 + 393 = 12633.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td class=""tdwidth cStatusHeight"">Status
                                            </td>
                                            <td colspan=""2"">
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 12240;
            __parserInfo[3] = 393;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// First status option, labelled All. Like the other list items it is neither skinned nor
        /// traced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control40() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            // Because the value is an empty string rather than null, selecting All gives rdoEmp an
            // empty SelectedValue instead of falling back to the text All.
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second status option: text Current, value 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control41() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third status option: text Left, value 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control42() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth status option: text Web Active, value 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control43() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the radio list's Items in display order, so indices 0 to 3 carry the values "", 1,
        /// 2 and 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control41();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control43();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Status filter as a radio list. None of its items is marked selected, so SelectedIndex is
        /// -1 until a user picks an item or server code sets it. Its trace span is 12633 + 734 =
        /// 13367, since the markup includes all four items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlrdoEmp() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdoEmp";
            // Horizontal layout with zero cell padding and spacing keeps the four options on one
            // line inside the two-column cell.
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            // AutoPostBack makes each selection change post back at once instead of waiting for
            // the OK button.
            @__ctrl.AutoPostBack = true;
            // Items are added before the handler is attached. Neither step raises
            // SelectedIndexChanged, which fires only on a postback whose selection differs from
            // the previous one.
            this.@__BuildControl__control39(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 12633;
            __parserInfo[3] = 734;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 13367;
            __parserInfo[3] = 244;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee caption with tooltip, at 13611 for 91 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Employee";
            @__ctrl.ToolTip = "Employee Name";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 13611;
            __parserInfo[3] = 91;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the employee box: 13702 + 151 = 13853.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 13702;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only employee box, the last of the filter text boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input300";
            @__ctrl.ID = "lEmp";
            @__ctrl.ReadOnly = true;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 13853;
            __parserInfo[3] = 88;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the employee search button: 13941 + 151 = 14092.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                             " +
                    "               <td>\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 13941;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee search button, the only one using openEmployeeSearch. It records HdnEmp in
        /// txtHFld and opens
        /// GenericMultiSearch.aspx?CallFrom=Employee&amp;mStatus=&lt;hdnEmpStatus&gt;&amp;reqfor=HR&amp;FilterCond=&lt;hdnFilterCond&gt;;
        /// with both hidden fields empty, as they are initially, mStatus and FilterCond are sent
        /// empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton9() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton9";
            @__ctrl.ImageUrl = "../Images/emp1.gif";
            @__ctrl.OnClientClick = "openEmployeeSearch(\'HdnEmp\',\'txtHFld\',\'Employee\',\'hdnFilterCond\')";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 14092;
            __parserInfo[3] = 164;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the employee row and opens a row whose cell spans four columns for UpdatePanel1;
        /// 14256 + 256 = 14512.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td colspan=""4"">
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 14256;
            __parserInfo[3] = 256;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace at the start of UpdatePanel1's template, traced at 14633; the 121 characters
        /// from 14512 are the panel's opening markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 14633;
            __parserInfo[3] = 58;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the ExtraGroupFilter user control directly from its class rather than loading it
        /// by path. InitializeAsUserControl attaches it to this page, which lets the control build
        /// its own children before it is given its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_extragroupfilter_ascx @__BuildControlExtraGroupFilter1() {
            usercontrols_extragroupfilter_ascx @__ctrl;
            @__ctrl = new usercontrols_extragroupfilter_ascx();
            this.ExtraGroupFilter1 = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "ExtraGroupFilter1";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 14691;
            __parserInfo[3] = 62;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the filter inside UpdatePanel1: 14753 + 54 = 14807.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 14753;
            __parserInfo[3] = 54;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for UpdatePanel1. It places ExtraGroupFilter1 between two whitespace
        /// literals, so the filter is the only server control inside that panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control49();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            usercontrols_extragroupfilter_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlExtraGroupFilter1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Inner update panel holding the extra group filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The content template is a delegate to control48, which runs only when the panel
            // instantiates its template; the ExtraGroupFilter1 field is therefore assigned then,
            // not when this method returns.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48));
            @__ctrl.ID = "UpdatePanel1";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 14512;
            __parserInfo[3] = 381;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the filter table and opens a full-width table for the option check boxes; 14893 +
        /// 410 = 15303, ChkUpdIncremLeaves' start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td></td>
                                        </tr>
                                    </table>
                                    <table style=""width: 100%"">
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 14893;
            __parserInfo[3] = 410;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option for updating increment leaves, unchecked by default; btnOk_Click on the server
        /// can read its Checked state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlChkUpdIncremLeaves() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.ChkUpdIncremLeaves = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChkUpdIncremLeaves";
            @__ctrl.Text = " Update Increment Leaves";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 15303;
            __parserInfo[3] = 87;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break between the first two option check boxes: 15390 + 244 = 15634.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 15390;
            __parserInfo[3] = 244;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option for updating encashment leaves, unchecked by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlChkUpdEncashLeaves() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.ChkUpdEncashLeaves = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChkUpdEncashLeaves";
            @__ctrl.Text = " Update Encashment Leaves";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 15634;
            __parserInfo[3] = 88;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break before the late-mark option: 15722 + 244 = 15966.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 15722;
            __parserInfo[3] = 244;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option for updating late-mark leaves, unchecked by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlChkUpdLateMarkLeaves() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.ChkUpdLateMarkLeaves = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChkUpdLateMarkLeaves";
            @__ctrl.Text = " Update LateMark Leaves";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 15966;
            __parserInfo[3] = 88;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break before the used-leaves option: 16054 + 244 = 16298.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 16054;
            __parserInfo[3] = 244;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option for updating used leaves, unchecked by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlChkUpdUsedLeaves() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.ChkUpdUsedLeaves = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChkUpdUsedLeaves";
            @__ctrl.Text = " Update Used Leaves";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 16298;
            __parserInfo[3] = 80;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break before the compare option: 16378 + 244 = 16622.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 16378;
            __parserInfo[3] = 244;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option that compares leave adjustments from the web during reconciliation. Unlike the
        /// four update options, it starts checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlChkCompareWeb() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.ChkCompareWeb = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChkCompareWeb";
            @__ctrl.Checked = true;
            @__ctrl.Text = " Compare Leave Adjustment from Web while doing Reconciliation";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 16622;
            __parserInfo[3] = 134;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the options table and opens the button table, whose first cell uses the tdNoLeft
        /// class; 16756 + 352 = 17108, btnOk's start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                    <table>
                                        <tr>
                                            <td class=""tdNoLeft"">
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 16756;
            __parserInfo[3] = 352;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// OK button that starts the reconciliation. It renders a data-disable attribute with the
        /// value default; the inline scripts on this page do not read that attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnOk() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnOk = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnOk";
            @__ctrl.Text = "OK";
            // The browser evaluates 'return ValidateData();'. A false result cancels the click
            // when the For Month box is empty; otherwise ValidateData has already called
            // __doPostBack before returning true.
            @__ctrl.OnClientClick = "return ValidateData();";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");
            // The server-side Click handler btnOk_Click, declared on Atten_Reconcilation, runs on
            // a postback that names this button as the event source.
            @__ctrl.Click += new System.EventHandler(this.btnOk_Click);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 17108;
            __parserInfo[3] = 187;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between OK and Reset: 17295 + 50 = 17345.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 17295;
            __parserInfo[3] = 50;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button with no client-side check; a click posts back straight to btnReset_Click on
        /// the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnReset() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnReset = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnReset";
            @__ctrl.Text = "Reset";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");
            @__ctrl.Click += new System.EventHandler(this.btnReset_Click);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 17345;
            __parserInfo[3] = 104;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell and opens the cell for UpdateProgress2; 17449 + 151 = 17600.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 17449;
            __parserInfo[3] = 151;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the progress template: a loader image and a Please wait message, traced at
        /// 17837 for 301 characters within UpdateProgress2's span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <img src=""../images/ajax-loader.gif"" class=""repVwLoadIcon"" alt=""Loading "" />
                                                        <span class=""repVwLoadMsg"">Please wait..........</span>
                                                    ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 17837;
            __parserInfo[3] = 301;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method that fills UpdateProgress2's progress template with the loader literal;
        /// it runs only when the progress control instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control60();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Progress indicator shown while the page waits on an asynchronous postback; its trace
        /// span 17600 + 628 = 18228 ends where control61 begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress2() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control59));
            @__ctrl.ID = "UpdateProgress2";
            // Links the indicator to UpdatePanel2, the panel that wraps nearly the whole body, so
            // asynchronous postbacks from controls inside it display the indicator.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel2";
            // DisplayAfter is in milliseconds; 1 shows the indicator almost at once, instead of
            // after the default 500.
            @__ctrl.DisplayAfter = 1;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 17600;
            __parserInfo[3] = 628;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, row and table at the end of TabPanel1's content: 18228 + 178 =
        /// 18406.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 18228;
            __parserInfo[3] = 178;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for TabPanel1. It adds 75 children in markup order: the month row, the
        /// seven filter rows (Grade, Branch, Department, Division, Unit, Category, Group), the
        /// status radio list, the employee row, UpdatePanel1, five option check boxes, OK and
        /// Reset, and UpdateProgress2. Each named field here is assigned only when the tab
        /// instantiates this template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control14();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.TextBox @__ctrl4;
            // The month box is the one control whose client ID ValidateData spells out with the
            // tab prefix, so moving it to another naming container would break that lookup.
            @__ctrl4 = this.@__BuildControllForPeriod();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.ImageButton @__ctrl6;
            @__ctrl6 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.@__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.ImageButton @__ctrl12;
            @__ctrl12 = this.@__BuildControlImageButton2();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.TextBox @__ctrl16;
            @__ctrl16 = this.@__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.ImageButton @__ctrl18;
            @__ctrl18 = this.@__BuildControlImageButton3();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.@__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.TextBox @__ctrl22;
            @__ctrl22 = this.@__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.ImageButton @__ctrl24;
            @__ctrl24 = this.@__BuildControlImageButton4();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.Label @__ctrl26;
            @__ctrl26 = this.@__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.WebControls.TextBox @__ctrl28;
            @__ctrl28 = this.@__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.WebControls.ImageButton @__ctrl30;
            @__ctrl30 = this.@__BuildControlImageButton5();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.WebControls.Label @__ctrl32;
            @__ctrl32 = this.@__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.WebControls.TextBox @__ctrl34;
            @__ctrl34 = this.@__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.WebControls.ImageButton @__ctrl36;
            @__ctrl36 = this.@__BuildControlImageButton6();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.WebControls.Label @__ctrl38;
            @__ctrl38 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl39);
            global::System.Web.UI.WebControls.TextBox @__ctrl40;
            @__ctrl40 = this.@__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.WebControls.ImageButton @__ctrl42;
            @__ctrl42 = this.@__BuildControlImageButton7();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.WebControls.Label @__ctrl44;
            @__ctrl44 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl45);
            global::System.Web.UI.WebControls.TextBox @__ctrl46;
            @__ctrl46 = this.@__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl47;
            @__ctrl47 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl47);
            global::System.Web.UI.WebControls.ImageButton @__ctrl48;
            @__ctrl48 = this.@__BuildControlImageButton8();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.LiteralControl @__ctrl49;
            @__ctrl49 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl49);
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl50;
            // rdoEmp is added after the Group row's closing markup and before the employee row,
            // which is where it renders inside the Status row.
            @__ctrl50 = this.@__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl51);
            global::System.Web.UI.WebControls.Label @__ctrl52;
            @__ctrl52 = this.@__BuildControlLabel11();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl53);
            global::System.Web.UI.WebControls.TextBox @__ctrl54;
            @__ctrl54 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl55);
            global::System.Web.UI.WebControls.ImageButton @__ctrl56;
            @__ctrl56 = this.@__BuildControlImageButton9();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.LiteralControl @__ctrl57;
            @__ctrl57 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.UpdatePanel @__ctrl58;
            // UpdatePanel1 comes between the employee row and the options table, inside the
            // four-column cell opened by control47.
            @__ctrl58 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.LiteralControl @__ctrl59;
            @__ctrl59 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl59);
            global::System.Web.UI.WebControls.CheckBox @__ctrl60;
            @__ctrl60 = this.@__BuildControlChkUpdIncremLeaves();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.LiteralControl @__ctrl61;
            @__ctrl61 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl61);
            global::System.Web.UI.WebControls.CheckBox @__ctrl62;
            @__ctrl62 = this.@__BuildControlChkUpdEncashLeaves();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.LiteralControl @__ctrl63;
            @__ctrl63 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl63);
            global::System.Web.UI.WebControls.CheckBox @__ctrl64;
            @__ctrl64 = this.@__BuildControlChkUpdLateMarkLeaves();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.LiteralControl @__ctrl65;
            @__ctrl65 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl65);
            global::System.Web.UI.WebControls.CheckBox @__ctrl66;
            @__ctrl66 = this.@__BuildControlChkUpdUsedLeaves();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.LiteralControl @__ctrl67;
            @__ctrl67 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl67);
            global::System.Web.UI.WebControls.CheckBox @__ctrl68;
            @__ctrl68 = this.@__BuildControlChkCompareWeb();
            @__parser.AddParsedSubObject(@__ctrl68);
            System.Web.UI.LiteralControl @__ctrl69;
            @__ctrl69 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl69);
            global::System.Web.UI.WebControls.Button @__ctrl70;
            // OK and Reset come after the five option check boxes and before UpdateProgress2, so
            // the indicator renders in the cell next to the buttons.
            @__ctrl70 = this.@__BuildControlbtnOk();
            @__parser.AddParsedSubObject(@__ctrl70);
            System.Web.UI.LiteralControl @__ctrl71;
            @__ctrl71 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl71);
            global::System.Web.UI.WebControls.Button @__ctrl72;
            @__ctrl72 = this.@__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl72);
            System.Web.UI.LiteralControl @__ctrl73;
            @__ctrl73 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl73);
            System.Web.UI.UpdateProgress @__ctrl74;
            @__ctrl74 = this.@__BuildControlUpdateProgress2();
            @__parser.AddParsedSubObject(@__ctrl74);
            System.Web.UI.LiteralControl @__ctrl75;
            @__ctrl75 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl75);
        }
        
        /// <summary>
        /// First tab, with header Reconciliation. It is the tab shown first because
        /// TabContainer1.ActiveTabIndex is 0. Its span runs from 5225 to 5225 + 13244 = 18469,
        /// where control62 begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel @__BuildControlTabPanel1() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            this.TabPanel1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            // The tab's contents come from control13 and are built when the tab instantiates its
            // template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            ((System.Web.UI.Control)(@__ctrl)).ID = "TabPanel1";
            @__ctrl.HeaderText = "Reconciliation";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 5225;
            __parserInfo[3] = 13244;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the first and second tabs: 18469 + 30 = 18499, TabPanel2's start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 18469;
            __parserInfo[3] = 30;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the nested tables for the previous-year tab; 18684 + 400 = 19084, Label2's start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table style=""width: 100%"">
                                        <tr>
                                            <td>
                                                <table>
                                                    <tr>
                                                        <td>
                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 18684;
            __parserInfo[3] = 400;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the applied-and-approved date box; the asterisk marks it as a required field
        /// in the layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Applied & Approve *";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 19084;
            __parserInfo[3] = 77;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before Label3: 19161 + 187 = 19348.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                         " +
                    "                               <td>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 19161;
            __parserInfo[3] = 187;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Three-character literal (an equals sign, a double quote and a greater-than sign),
        /// matching its trace length of 3 at 19394, which falls inside Label3's span. It is added
        /// as content of Label3, not of the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("=\">");
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 19394;
            __parserInfo[3] = 3;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label whose Text is first set to empty and then receives control66 as parsed content.
        /// Label handles a literal sub-object by taking its text as the label's Text, so the label
        /// ends up showing those three characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control66();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 19348;
            __parserInfo[3] = 61;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before txtApplied: 19409 + 187 = 19596.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                         " +
                    "                               <td>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 19409;
            __parserInfo[3] = 187;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Date box for the previous-year tab, 112 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtApplied() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtApplied = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtApplied";
            // MaxLength 9 matches the dd-MMM-yy format used by its calendar: two day digits, a
            // hyphen, a three-letter month, a hyphen and two year digits make 2 + 1 + 3 + 1 + 2 =
            // 9 characters.
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, global::System.Web.UI.WebControls.UnitType.Pixel);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 19596;
            __parserInfo[3] = 104;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain HTML image input with id image1, placed after txtApplied; it is markup text, not a
        /// server control, so code-behind has no field for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<input\r\n                                                                id=\"image1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                type=\"image\" />");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 19700;
            __parserInfo[3] = 235;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar pop-up attached to txtApplied; the extender stays enabled and writes its picked
        /// dates in the dd-MMM-yy format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControltxtApplied_CalendarExtender() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.txtApplied_CalendarExtender = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtApplied_CalendarExtender";
            ((global::AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtApplied";
            // The format string gives a two-digit day, the abbreviated month name and a two-digit
            // year, matching the nine-character MaxLength of the box.
            @__ctrl.Format = "dd-MMM-yy";
            // The pop-up opens from the element with id imagebtn1; that id belongs to the image
            // input beside txtFromDate on the delete tab.
            @__ctrl.PopupButtonID = "imagebtn1";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 19935;
            __parserInfo[3] = 317;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the previous-year tab's nested tables: 20252 + 358 = 20610.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                    </table>
                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 20252;
            __parserInfo[3] = 358;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for TabPanel2. It adds nine children: opening tables, the caption,
        /// Label3, the date box, its image input, its calendar extender and the closing markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control64();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtApplied();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::AjaxControlToolkit.CalendarExtender @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtApplied_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl9);
        }
        
        /// <summary>
        /// Second tab, with header Previous Year and a width of 740 pixels. It is marked not
        /// visible, so neither the tab nor its date box and calendar are rendered while Visible
        /// stays false. Its span is 18499 + 2174 = 20673.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel @__BuildControlTabPanel2() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            this.TabPanel2 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control63));
            ((System.Web.UI.Control)(@__ctrl)).ID = "TabPanel2";
            @__ctrl.HeaderText = "Previous Year";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.Control)(@__ctrl)).Visible = false;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 18499;
            __parserInfo[3] = 2174;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the second and third tabs: 20673 + 30 = 20703, TabPanel3's start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 20673;
            __parserInfo[3] = 30;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the delete tab's full-width table; 20847 + 211 = 21058, ChkDelPeriod's start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <table style=""width: 100%"">
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 20847;
            __parserInfo[3] = 211;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Period-scope check box for deletion. It starts checked and carries a display:none style,
        /// so it is rendered but hidden. ValidateDelete reads its checked state through the
        /// TabContainer1_TabPanel3_ client ID and runs the date checks only while it is checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlChkDelPeriod() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.ChkDelPeriod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChkDelPeriod";
            @__ctrl.Text = " Selected Period";
            // Checked is set to true here, and nothing else on this page unchecks it, so the date
            // validation in ValidateDelete applies on every Delete click unless code elsewhere
            // changes it.
            @__ctrl.Checked = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 21058;
            __parserInfo[3] = 163;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Row break between the two delete-scope check boxes: 21221 + 244 = 21465.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 21221;
            __parserInfo[3] = 244;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// All-entries check box for deletion.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlChkDelAll() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.ChkDelAll = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ChkDelAll";
            @__ctrl.Text = " All Entries";
            // Visible false means the control is not rendered at all, unlike ChkDelPeriod, which
            // is rendered and hidden with CSS; client script therefore cannot find this one.
            @__ctrl.Visible = false;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 21465;
            __parserInfo[3] = 82;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row and nested table for the date range; 21547 + 433 = 21980, Label4's start.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <table>
                                                    <tr>
                                                        <td>
                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 21547;
            __parserInfo[3] = 433;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the start of the deletion period.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "From Date *";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 21980;
            __parserInfo[3] = 69;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before txtFromDate: 22049 + 187 = 22236.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                         " +
                    "                               <td>\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 22049;
            __parserInfo[3] = 187;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Start date for deletion. MaxLength 9 fits the dd-MMM-yy format, and ValidateDelete
        /// checks the value with isDate when ChkDelPeriod is checked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtFromDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtFromDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtFromDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, global::System.Web.UI.WebControls.UnitType.Pixel);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 22236;
            __parserInfo[3] = 105;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image input with id imagebtn1 beside txtFromDate. This id is the PopupButtonID of both
        /// txtFromDate_CalendarExtender and txtApplied_CalendarExtender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<input\r\n                                                                id=\"imagebtn1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                type=\"image\" />");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 22341;
            __parserInfo[3] = 238;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar pop-up for txtFromDate, in the same dd-MMM-yy format that ValidateDelete's
        /// messages ask for.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControltxtFromDate_CalendarExtender() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.txtFromDate_CalendarExtender = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtFromDate_CalendarExtender";
            ((global::AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtFromDate";
            @__ctrl.Format = "dd-MMM-yy";
            // Names the imagebtn1 input built by control76 as the element that opens this
            // calendar.
            @__ctrl.PopupButtonID = "imagebtn1";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 22579;
            __parserInfo[3] = 319;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the From Date cell, emits the To Date caption as plain text rather than a Label,
        /// and opens the cell for txtToDate; 22898 + 321 = 23219.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                         " +
                    "                               <td>To Date *\r\n                                           " +
                    "             </td>\r\n                                                        <td>\r\n            " +
                    "                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 22898;
            __parserInfo[3] = 321;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// End date for deletion, with the same nine-character limit as the start date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtToDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtToDate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtToDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, global::System.Web.UI.WebControls.UnitType.Pixel);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 23219;
            __parserInfo[3] = 103;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Image input with id image2 beside txtToDate; it is the button named by
        /// txtToDate_CalendarExtender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("<input\r\n                                                                id=\"image2\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                type=\"image\" />");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 23322;
            __parserInfo[3] = 235;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar pop-up for txtToDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControltxtToDate_CalendarExtender() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.txtToDate_CalendarExtender = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "txtToDate_CalendarExtender";
            ((global::AjaxControlToolkit.ExtenderControlBase)(@__ctrl)).Enabled = true;
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtToDate";
            @__ctrl.Format = "dd-MMM-yy";
            // Refers to the image2 input from control78, so the To Date calendar opens from its
            // own icon.
            @__ctrl.PopupButtonID = "image2";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 23557;
            __parserInfo[3] = 312;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the date-range table and opens the row for the Delete buttons; 23869 + 424 =
        /// 24293.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 23869;
            __parserInfo[3] = 424;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Delete button, whose server handler is btnDel_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnDel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDel";
            @__ctrl.Text = "Delete";
            // ValidateDelete returns false on any date error and otherwise ends without a return
            // value. In the browser that undefined result does not cancel the click, so valid
            // input goes on to post back. For example, equal From and To dates pass, because only
            // From later than To is rejected.
            @__ctrl.OnClientClick = "return ValidateDelete();";
            @__ctrl.Click += new System.EventHandler(this.btnDel_Click);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 24293;
            __parserInfo[3] = 119;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between Delete and its Reset: 24412 + 50 = 24462.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 24412;
            __parserInfo[3] = 50;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset button for the delete tab; it posts back to btnResetDel_Click with no client-side
        /// check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnResetDel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnResetDel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnResetDel";
            @__ctrl.Text = "Reset";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-disable", "default");
            @__ctrl.Click += new System.EventHandler(this.btnResetDel_Click);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 24462;
            __parserInfo[3] = 110;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the delete tab's button cell, row and table: 24572 + 178 = 24750.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 24572;
            __parserInfo[3] = 178;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for TabPanel3. It adds 19 children: the two scope check boxes, the From
        /// and To dates with their image inputs and calendar extenders, and the Delete and Reset
        /// buttons, each separated by layout literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control71(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control72();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControlChkDelPeriod();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.CheckBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlChkDelAll();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtFromDate();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::AjaxControlToolkit.CalendarExtender @__ctrl10;
            @__ctrl10 = this.@__BuildControltxtFromDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtToDate();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::AjaxControlToolkit.CalendarExtender @__ctrl14;
            @__ctrl14 = this.@__BuildControltxtToDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.@__BuildControlbtnDel();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Button @__ctrl18;
            @__ctrl18 = this.@__BuildControlbtnResetDel();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl19);
        }
        
        /// <summary>
        /// Third tab, with header Delete Reconciliation and a width of 740 pixels. Its span 20703 +
        /// 4110 = 24813 ends where control82 begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel @__BuildControlTabPanel3() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            this.TabPanel3 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control71));
            ((System.Web.UI.Control)(@__ctrl)).ID = "TabPanel3";
            @__ctrl.HeaderText = "Delete Reconciliation";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740D, global::System.Web.UI.WebControls.UnitType.Pixel);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 20703;
            __parserInfo[3] = 4110;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the last tab, inside TabContainer1: 24813 + 26 = 24839.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 24813;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Tab container holding the three tabs, at full width. It adds seven children that
        /// alternate between whitespace literals and tabs, and its trace span 5111 + 19747 = 24858
        /// ends where control83 begins.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabContainer @__BuildControlTabContainer1() {
            global::AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabContainer();
            this.TabContainer1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "TabContainer1";
            // Index 0 selects TabPanel1, the reconciliation tab, when the container first renders.
            @__ctrl.ActiveTabIndex = 0;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::AjaxControlToolkit.TabPanel @__ctrl2;
            // The tab order here (TabPanel1, TabPanel2, TabPanel3) sets the tab indices, so
            // ActiveTabIndex 0 refers to whichever tab is added first.
            @__ctrl2 = this.@__BuildControlTabPanel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::AjaxControlToolkit.TabPanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlTabPanel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::AjaxControlToolkit.TabPanel @__ctrl6;
            @__ctrl6 = this.@__BuildControlTabPanel3();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl7);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 5111;
            __parserInfo[3] = 19747;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tab container's cell, adds an empty five-column row, and opens the footer
        /// cell that holds all hidden fields; 24858 + 251 = 25109.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n            " +
                    "        <td colspan=\"5\" class=\"tdNoLeft\"></td>\r\n                </tr>\r\n                <t" +
                    "r>\r\n                    <td class=\"spineTDFooter\">\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 24858;
            __parserInfo[3] = 251;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field shared by every search button. Each click overwrites it with the client ID
        /// of the hidden field that should receive the pick, so it holds only the most recent
        /// search target. It has no ValueChanged handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25109;
            __parserInfo[3] = 47;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields: 25156 + 26 = 25182. The same 26-character break
        /// separates each hidden field in the footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25156;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter text for the employee search. openEmployeeSearch sends its value as FilterCond;
        /// it starts empty and has no server handler attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25182;
            __parserInfo[3] = 53;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before HdnGrade: 25235 + 26 = 25261.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25235;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the Grade search result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGrade";
            // HiddenField raises ValueChanged during a postback only when the posted value differs
            // from the value it last rendered; HdnGrade_ValueChanged then runs on the base class.
            // The other Hdn fields below follow the same rule with their own handlers.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25261;
            __parserInfo[3] = 87;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before HdnBranch: 25348 + 26 = 25374.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25348;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the Branch search result and posts a change to HdnBranch_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25374;
            __parserInfo[3] = 89;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before HdnDept: 25463 + 26 = 25489.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25463;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the Department search result; a changed value runs HdnDept_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25489;
            __parserInfo[3] = 85;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before HdnDivision: 25574 + 26 = 25600.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25574;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the Division search result; a changed value runs HdnDivision_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25600;
            __parserInfo[3] = 93;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before HdnUnit: 25693 + 26 = 25719.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25693;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the Unit search result; a changed value runs HdnUnit_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25719;
            __parserInfo[3] = 85;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before HdnCategory: 25804 + 26 = 25830.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25804;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the Category search result; a changed value runs HdnCategory_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25830;
            __parserInfo[3] = 93;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before HdnGroup: 25923 + 26 = 25949.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25923;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the Group search result; a changed value runs HdnGroup_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 25949;
            __parserInfo[3] = 87;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before HdnEmp: 26036 + 26 = 26062.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 26036;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the employee search result, the target that ImageButton9 records in txtHFld; a
        /// changed value runs HdnEmp_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 26062;
            __parserInfo[3] = 83;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before HdnForPeriod: 26145 + 26 = 26171.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 26145;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the month-period pick from ImageButton1's pop-up; a changed value runs
        /// HdnForPeriod_ValueChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnForPeriod() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnForPeriod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnForPeriod";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnForPeriod_ValueChanged);
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 26171;
            __parserInfo[3] = 95;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before hdnCall: 26266 + 26 = 26292.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 26266;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with a preset value and no change handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCall() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCall = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCall";
            // The value hr is rendered on the first request and posted back unchanged unless
            // script or server code replaces it; the inline scripts on this page do not read it.
            @__ctrl.Value = "hr";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 26292;
            __parserInfo[3] = 58;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before hdnEmpStatus: 26350 + 26 = 26376.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 26350;
            __parserInfo[3] = 26;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee status passed to the employee search pop-up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpStatus() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpStatus";
            // Starts empty, so openEmployeeSearch sends mStatus with no value until this field is
            // given one. It sits in the footer outside the tab container, which is why parntId +
            // 'hdnEmpStatus' alone finds it.
            @__ctrl.Value = "";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 26376;
            __parserInfo[3] = 61;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the footer cell, row and SpineTabBody table: 26437 + 82 = 26519.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>" +
                    "\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 26437;
            __parserInfo[3] = 82;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for UpdatePanel2. It adds 36 children: the heading and message rows,
        /// TabContainer1, and the footer of hidden fields. The message labels and hidden fields are
        /// direct children here, outside any tab, which is why client script can reach them with
        /// parntId alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::AjaxControlToolkit.TabContainer @__ctrl9;
            // TabContainer1 is built inside UpdatePanel2's template, so every tab control is
            // created only when UpdatePanel2 instantiates its content.
            @__ctrl9 = this.@__BuildControlTabContainer1();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.HiddenField @__ctrl11;
            // The hidden fields are added after the tab container, so they render in the footer
            // cell below the tabs.
            @__ctrl11 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.HiddenField @__ctrl13;
            @__ctrl13 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.HiddenField @__ctrl15;
            @__ctrl15 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.HiddenField @__ctrl17;
            @__ctrl17 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.HiddenField @__ctrl19;
            @__ctrl19 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.HiddenField @__ctrl21;
            @__ctrl21 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.HiddenField @__ctrl23;
            @__ctrl23 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.WebControls.HiddenField @__ctrl25;
            @__ctrl25 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.HiddenField @__ctrl27;
            @__ctrl27 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.WebControls.HiddenField @__ctrl29;
            @__ctrl29 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.WebControls.HiddenField @__ctrl31;
            @__ctrl31 = this.@__BuildControlHdnForPeriod();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.WebControls.HiddenField @__ctrl33;
            @__ctrl33 = this.@__BuildControlhdnCall();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.WebControls.HiddenField @__ctrl35;
            @__ctrl35 = this.@__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl36);
        }
        
        /// <summary>
        /// Outer update panel wrapping nearly the whole body: heading, messages, tabs and hidden
        /// fields. Its span 4241 + 22425 = 26666 ends exactly where the ValidateDelete script
        /// begins, so that script lies outside the panel and asynchronous refreshes of UpdatePanel2
        /// leave it in place.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The panel's content is produced by control6, when the panel instantiates its
            // template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel2";
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 4241;
            __parserInfo[3] = 22425;
            __parserInfo[4] = false;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Body literal with ValidateDelete. It clears lblMsg, reads the From and To boxes by their
        /// TabContainer1_TabPanel3_ client IDs and, only when ChkDelPeriod is checked, rejects a
        /// From value that isDate refuses, then a To value that isDate refuses, then a From date
        /// later than the To date. Each rejection reports through messageMgr.ShowError and returns
        /// false; if nothing fails, the function ends without returning a value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"">
        function ValidateDelete() {
            document.getElementById(parntId + ""lblMsg"").innerHTML = """";
            var FromDateVal = $('#' + parntId + 'TabContainer1_TabPanel3_txtFromDate').val();
            var ToDateVal = $('#' + parntId + 'TabContainer1_TabPanel3_txtToDate').val();
            if ($('#' + parntId + 'TabContainer1_TabPanel3_ChkDelPeriod').prop('checked')) {
                if (!isDate(FromDateVal)) {
                    //commented to add toaster on 03/11/2020 by Sam for PMS Task 259
                    // document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* From date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* From date should be in dd-MMM-yy format."");
                    return false;
                }
                if (!isDate(ToDateVal)) {
                    //commented to add toaster on 03/11/2020 by Sam for PMS Task 259
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* To date should be in dd-MMM-yy format."";
                    messageMgr.ShowError(""* To date should be in dd-MMM-yy format."");
                    return false;
                }
                if (getDate(FromDateVal) > getDate(ToDateVal)) {
                    //commented to add toaster on 03/11/2020 by Sam for PMS Task 259
                    //document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* From Date Should be less then To Date."";
                    messageMgr.ShowError(""* From Date Should be less then To Date."");
                    return false;
                }
            }
        }
    </script>
");
            @__ctrl.TemplateControl = this;
            object[] __parserInfo = new object[5];
            __parserInfo[0] = @__ctrl;
            __parserInfo[2] = 26666;
            __parserInfo[3] = 1697;
            __parserInfo[4] = true;
            this.__PageInspector_SetTraceData(__parserInfo);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for the BodyContentPlaceHolder region. It adds five children in order:
        /// whitespace, ScriptManager1, whitespace, UpdatePanel2 and the delete-validation script.
        /// ScriptManager1 has to come before UpdatePanel2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Sets page-level options and registers the two content templates; it does not build the
        /// controls themselves, which are created when the master page instantiates those
        /// templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(atten_reconcilation_aspx @__ctrl) {
            // An empty Title is assigned here, so any title shown comes from the master page or
            // from code that sets it later.
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Always encrypts view state, whether or not any control asks for encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Keeps the browser's scroll position across full postbacks, so long forms do not jump
            // to the top after OK or Delete.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs any culture setup that the page class provides before the content templates are
            // registered and the controls are created.
            this.InitializeCulture();
            // Template names must match the ContentPlaceHolder IDs in MasterPg.master; ASP.NET
            // rejects content that names a placeholder the master page does not have.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeadContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Two line-break literals for the text outside the Content regions. A page with a
            // master page may contain only whitespace there.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Entry point that sets up the page before its lifecycle runs: base setup first, then the
        /// tree and content templates, then the shared file dependencies, then the
        /// request-validation mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(atten_reconcilation_aspx.@__fileDependencies);
            // Turns off ASP.NET request validation for this page, so posted values that look like
            // markup are not rejected by the framework's built-in check.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns a fixed integer for this page type. ASP.NET uses it when checking posted view
        /// state against the page, so the value must stay the same between the render and the
        /// postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -31635902;
        }
        
        /// <summary>
        /// Hands the request unchanged to Page.ProcessRequest, which runs the full page lifecycle,
        /// including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Resolved once, when the type is first used, by __PageInspector_LoadHelper. When the
        /// helper cannot be found it stays null, and every __PageInspector_SetTraceData call does
        /// nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.atten_reconcilation_aspx.@__PageInspector_LoadHelper("SetTraceData");
    }
}
