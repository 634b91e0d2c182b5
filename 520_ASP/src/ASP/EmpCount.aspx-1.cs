/*
 * Builds the server-control tree of the employee count analysis report page and connects it to the
 * page life cycle. The constructor records the page path and, once per type, a shared list of file
 * dependencies; FrameworkInitialize then calls __BuildControlTree, which sets page options and
 * registers one template for each of the master page's head and body placeholders. The body
 * template adds a ScriptManager and UpdatePanel2. UpdatePanel2 holds pnlReportForm, a filter form
 * whose search links fill hidden fields, and pnlReportViewer, a panel that starts hidden and holds
 * a ReportViewer. Named controls are stored in fields inherited from the base class, where the
 * Click and ValueChanged handlers wired here are also found.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// The page's handler class. IRequiresSessionState makes ASP.NET load read-write session state
    /// before the request runs, and IHttpHandler lets the runtime send requests for this .aspx to
    /// ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class atten_empcountanalysisrpt_aspx : global::Atten_EmpCountAnalysisRpt, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Both statics belong to the type, not to a request. The first instance constructed in the
        /// application domain builds the dependency list, and every later instance reuses it. The
        /// flag is set only after __fileDependencies has been assigned, so a true flag always comes
        /// with a filled list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped form of the twelve dependency paths: this page, its master page and
        /// four user controls, each with its .cs file. FrameworkInitialize attaches it to each
        /// request through AddWrappedFileDependencies, so it must be assigned before the first
        /// FrameworkInitialize runs. The constructor guarantees this.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Resolved once, when the type is initialized. It stays null if the tracing helper type
        /// cannot be loaded, and in that case every __PageInspector_SetTraceData call does nothing.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Runs before FrameworkInitialize on every request. It therefore fills the static
        /// dependency list in time for FrameworkInitialize to attach it, and it raises the
        /// execution time limit before the page does any work.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public atten_empcountanalysisrpt_aspx() {
            string[] dependencies;
            // Per-instance state, so it is assigned on every construction, unlike the dependency
            // list, which is built only once.
            this.AppRelativeVirtualPath = "~/Atten/EmpCountAnalysisRpt.aspx";
            // Only the first construction enters this block. Later instances skip it and reuse the
            // stored value, so editing the list takes effect only for a freshly loaded application
            // domain.
            if ((atten_empcountanalysisrpt_aspx.@__initialized == false)) {
                // One slot per file. Adding or removing a dependency means changing both the array
                // size and the indexes, because each entry is written by a fixed index.
                dependencies = new string[12];
                dependencies[0] = "~/UserControls/ExtraGroupFilter.ascx";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/Atten/EmpCountAnalysisRpt.aspx.cs";
                dependencies[3] = "~/UserControls/ExtraGroupFilter.ascx.cs";
                dependencies[4] = "~/Atten/EmpCountAnalysisRpt.aspx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[6] = "~/MasterPg.master.cs";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // The virtual paths are converted once, into the form that
                // AddWrappedFileDependencies expects, instead of on every request.
                atten_empcountanalysisrpt_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                atten_empcountanalysisrpt_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days (30000000 /
            // 86400 ≈ 347.2). In practice this removes the execution time limit for requests to
            // this page.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Head literal with Page-Enter and Page-Exit blend transitions of 0.5 seconds each and a
        /// script include. The script path is relative to the page URL, so from the Atten folder
        /// ../navbar_files points to a folder beside Atten. Placing the page at another folder
        /// depth would change where the browser looks for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    <script type=""text/javascript"" src=""../navbar_files/SpineLapp.js"" language=""javascript""></script>
    ");
            @__ctrl.TemplateControl = this;
            // Hands the new control to the tracing helper when it was found. Otherwise the call
            // returns without effect, so the page renders the same with or without the helper.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 596, 254, true});
            return @__ctrl;
        }

        /// <summary>
        /// Looks up the helper type by its assembly-qualified name with throwOnError set to false,
        /// so a missing assembly yields null instead of an exception. When the type exists,
        /// GetMethod returns the public method of that name, or null if none exists. It throws an
        /// AmbiguousMatchException if several overloads share the name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            var helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false);
            if (helperType == null) {
                return null;
            }
            return helperType.GetMethod(helperName);
        }

        /// <summary>
        /// Invoke receives null as the target object, so the helper must be a static method. The
        /// builders call this wrapper instead of the MethodInfo so the null check sits in one
        /// place. The argument array is passed through unchanged.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Second head literal. Its CSS serves the form below: msgDisp reserves a 40 px message
        /// row, infoMsgDisp colours lblMsg, errorMsgDisp colours lblErrMsg, and
        /// standardFilterContainer gives its text inputs a 300 px width and its icons no border and
        /// middle alignment. txtForDate's explicit 85 px width is rendered as an inline style, so
        /// it overrides the 300 px rule.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            // The search scripts: openSearch writes the client id of the target hidden field
            // (parntId + ref, such as the id of HdnGrade) into txtHFld, then opens
            // GenericMultiSearch.aspx in a 785 by 285 popup with CallFrom set to the lookup kind.
            // openEmployeeSearch does the same and also forwards hdnFilterCond's current value as
            // FilterCond. parntId is prefixed to every id, so it must hold the client-id prefix of
            // the body content area for these lookups to find anything.
            System.Web.UI.LiteralControl @__ctrl;
            // validateData stops at the first failure and writes one message into lblErrMsg: empty
            // Based on, then empty For date, then a date that ValidateDate('txtForDate') rejects.
            // On success it greys and disables btnView and disables btnClear, then posts back with
            // btnView as event target. A disabled button is not sent with the form, so
            // __doPostBack is what lets the server raise btnView_Click. The name string must equal
            // btnView's UniqueID, so moving the button into another naming container means
            // changing it.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <style type=""text/css"">
        .tableContainer
        {
            width: 750px;
            padding: 0;
            border-collapse: collapse;
        }
        
        .msgDisp
        {
            height: 40px;
        }
        
        .infoMsgDisp
        {
            color: #006699;
        }
        
        .errorMsgDisp
        {
            color: Red;
        }
        
        .bottomHeight
        {
            height: 20px;
        }
        
        .standardFilterContainer
        {
            border-collapse: separate;
        }
        
        .standardFilterContainer input[type=text]
        {
            width: 300px;
        }
        
        .standardFilterContainer img
        {
            border: 0;
            vertical-align: middle;
        }
    </style>
    <script type=""text/javascript"">
        function openSearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function IMG1_onclick() {

        }

        function validateData() {

            if (document.getElementById(parntId + ""drpBasedOn"").value == '') {
                document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* Based on value can not be blank."";
                return false;
            }
            else if (document.getElementById(parntId + ""txtForDate"").value == '') {
                document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* For date can not be blank."";
                return false;
            }
            else if (ValidateDate('txtForDate') == false) {
                document.getElementById(parntId + ""lblErrMsg"").innerHTML = ""* For date should be in dd-MMM-yy format."";
                return false;
            }

            document.getElementById(parntId + ""btnView"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnView"").disabled = true;
            document.getElementById(parntId + ""btnClear"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnView', '');

            return true;
        }

    </script>
");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 936, 2792, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for HeadContentPlaceHolder. It adds the transition and include literal before
        /// the style and script block, so the included script file comes before the inline
        /// functions in the rendered head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Whitespace literals like this one reproduce the line breaks and indentation between tags
        /// in the markup. They change nothing but the layout of the rendered HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3835, 6, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// UpdatePanel and UpdateProgress need a ScriptManager on the page when they initialize, so
        /// this one is added ahead of UpdatePanel2 in the body. ScriptMode.Release makes it serve
        /// the release versions of its client scripts whatever the debug setting is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.ScriptMode = System.Web.UI.ScriptMode.Release;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3841, 101, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3942, 6, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4190, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the form table inside pnlReportForm; tableContainer fixes it at 750 px with
        /// collapsed borders. The table's opening and closing tags are split across the literals
        /// from this one to control51, with server controls between them, so edits must keep the
        /// tags balanced across all of those pieces.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table class=""SpineTabBody tableContainer"">
                    <tr>
                        <td class=""SpineTD"">
                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4249, 163, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin runs before the ID and text are set, so a theme stylesheet skin is
        /// applied first and the values assigned here win over it. The controls below that call it
        /// do so in the same position, before their own appearance settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Employee count analysis report";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4412, 88, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens the msgDisp cell, which reserves a 40 px row shared by
        /// lblMsg and lblErrMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"msgDisp\">\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4500, 160, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Information line, coloured through infoMsgDisp. It has no initial text, so it renders
        /// empty until its Text is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.CssClass = "infoMsgDisp";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4660, 73, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4733, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Error line, red through errorMsgDisp. The client-side validateData writes into this
        /// label's rendered span by client id, so its ID and its place in the body content area
        /// must stay as they are for that lookup to work.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.CssClass = "errorMsgDisp";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4763, 77, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the nested standardFilterContainer table. Its separate borders and the 300 px
        /// text-input rule shape every filter row that follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table class=""standardFilterContainer"">
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4840, 305, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The asterisk marks a field that validateData requires; For date further down is marked
        /// the same way.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Based on *";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5145, 68, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5213, 127, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Created with no items, so its options have to be added at run time. A list with no
        /// options, or a selected item whose value is '', gives a client value of '', which
        /// validateData treats as missing and blocks the post.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpBasedOn() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpBasedOn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpBasedOn";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5340, 110, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5450, 204, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "For date *";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5654, 68, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5722, 127, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// MaxLength 9 fits the dd-MMM-yy text the calendar writes and that validateData names in
        /// its message: two day digits, a dash, three month letters, a dash and two year digits
        /// make 2+1+3+1+2 = 9 characters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtForDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtForDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtForDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5849, 103, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// image5 is a plain HTML input, not a server control. The calendar extender finds it
        /// through PopupButtonID by that literal id, so the id must not change and must stay unique
        /// on the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <input type=\"image\" id=\"image5\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px;\r\n                                            width: 18px\" />\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 5952, 234, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a popup calendar to txtForDate. TargetControlID names the text box by its
        /// server ID, PopupButtonID names the image5 element, and Format dd-MMM-yy sets the text
        /// the picker writes into the box. This matches the nine-character limit and the format
        /// validateData asks for.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender @__BuildControltxtAttenForDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtAttenForDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAttenForDate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtForDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image5";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6186, 271, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6457, 204, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Each filter row from here to Employee pairs a label, a read-only text box, a search link
        /// and one hidden field further down that receives the choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6661, 65, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6726, 127, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// A TextBox whose ReadOnly is true on the server ignores its posted value, so text placed
        /// in it by client script is not kept across postbacks. The matching hidden field HdnGrade
        /// is what carries the selection to the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lGrade";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6853, 70, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// The link calls openSearch('HdnGrade','txtHFld','Grade'): HdnGrade is the field to fill,
        /// txtHFld records it, and Grade is sent as CallFrom. The image's onclick calls
        /// IMG1_onclick, whose body is empty and returns undefined. Only a false return cancels a
        /// click, so the href still runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <a href=""javascript:openSearch('HdnGrade','txtHFld','Grade')"">
                                            <img id=""Img2"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 6923, 474, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7397, 67, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7464, 127, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only like every box in these rows, so only HdnBranch carries a Branch choice back
        /// to the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lBranch";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7591, 71, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch row: HdnBranch receives the choice and CallFrom is Branch. The image ids run from
        /// Img1 to Img8, one per row, and every row shares emp1.gif and the same empty onclick
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a href=""javascript:openSearch('HdnBranch','txtHFld','Branch')"">
                                            <img id=""Img1"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 7662, 434, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8096, 75, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8171, 127, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lDept";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8298, 69, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// The lookup kind 'Department' and the hidden-field id 'HdnDept' are separate arguments.
        /// Renaming the field means changing the first argument here as well as the control ID
        /// below, or the popup target will not be found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a href=""javascript:openSearch('HdnDept','txtHFld','Department')"">
                                            <img id=""Img3"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8367, 436, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8803, 71, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 8874, 127, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lDivision";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9001, 73, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Division row: the first argument must match the ID HdnDivision given to the hidden field
        /// below, and Division is sent as CallFrom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a href=""javascript:openSearch('HdnDivision','txtHFld','Division')"">
                                            <img id=""Img4"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9074, 438, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9512, 63, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9575, 127, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lUnit";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9702, 69, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit row: HdnUnit is the target and Unit the lookup kind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a href=""javascript:openSearch('HdnUnit','txtHFld','Unit')"">
                                            <img id=""Img5"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 9771, 430, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10201, 71, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10272, 127, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lCategory";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10399, 73, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Category row: HdnCategory is the target and Category the lookup kind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a href=""javascript:openSearch('HdnCategory','txtHFld','Category')"">
                                            <img id=""Img6"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10472, 438, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10910, 65, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 10975, 127, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lGroup";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11102, 70, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Group row: HdnGroup is the target and Group the lookup kind. The row ends by opening the
        /// Employee row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a href=""javascript:openSearch('HdnGroup','txtHFld','Group')"">
                                            <img id=""Img7"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11172, 432, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmployee() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmployee";
            @__ctrl.Text = "Employee";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11604, 71, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11675, 127, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lEmp";
            @__ctrl.ReadOnly = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11802, 68, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// The Employee link uses openEmployeeSearch with hdnFilterCond as a fourth argument, so
        /// the value in that hidden field at click time goes to the popup as FilterCond. The
        /// literal ends by opening a two-column cell for UpdatePanel1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<a href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')"">
                                            <img id=""Img8"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                        </a>
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""2"">
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 11870, 469, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12452, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The user control's class is created directly, not loaded from its .ascx path.
        /// InitializeAsUserControl(this.Page) ties it to this page and sets up its own control
        /// tree, and the ID is assigned afterwards.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_extragroupfilter_ascx @__BuildControlExtraGroupFilter1() {
            usercontrols_extragroupfilter_ascx @__ctrl;
            @__ctrl = new usercontrols_extragroupfilter_ascx();
            this.ExtraGroupFilter1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ExtraGroupFilter1";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12502, 62, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12564, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1: the user control between two whitespace literals. It
        /// runs when the panel instantiates its template, not when the delegate is created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.usercontrols_extragroupfilter_ascx @__ctrl2 = this.@__BuildControlExtraGroupFilter1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Nested inside UpdatePanel2. It declares no triggers and keeps the default settings:
        /// ChildrenAsTriggers is true, so postbacks from inside ExtraGroupFilter1 are asynchronous.
        /// UpdateMode is Always, so this panel, like UpdatePanel2, is refreshed on any asynchronous
        /// postback of the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // CompiledTemplateBuilder wraps the builder method as the panel's ContentTemplate, and
            // UpdatePanel instantiates it into its content container.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33));
            @__ctrl.ID = "UpdatePanel1";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12339, 349, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Employee row and opens the button row with an empty first cell, so the
        /// buttons line up under the input column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                    </td>
                                    <td>
                                        <table>
                                            <tr>
                                                <td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12688, 454, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// OnClientClick runs validateData before the button's own submit, and a false return
        /// cancels the click. btnView is also a PostBackTrigger of UpdatePanel2, so a View click
        /// sends a full page request instead of a partial update, and the Click event goes to
        /// btnView_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnView() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnView";
            @__ctrl.Text = "View";
            @__ctrl.OnClientClick = "return validateData()";
            @__ctrl.Click += new System.EventHandler(this.btnView_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13142, 173, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13315, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Reset has no client check and posts straight away. It is also a PostBackTrigger of
        /// UpdatePanel2, so it sends a full page request. validateData disables it once a View post
        /// starts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Reset";
            @__ctrl.Click += new System.EventHandler(this.btnClear_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13369, 139, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13508, 163, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Progress content: a loader image and a wait message, rendered only inside
        /// UpdateProgress1's template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            <img src=""../images/ajax-loader.gif"" class=""repVwLoadIcon"" alt=""Loading "" />
                                                            <span class=""repVwLoadMsg"">Please wait..........</span>
                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13918, 313, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Shows its template during an asynchronous postback linked to UpdatePanel2, and only if
        /// the request is still running 500 ms after it starts, so fast responses never show the
        /// message. AssociatedUpdatePanelID is a plain string and must match UpdatePanel2's ID
        /// exactly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39));
            @__ctrl.ID = "UpdateProgress1";
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel2";
            @__ctrl.DisplayAfter = 500;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 13671, 654, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button and filter tables and opens the cell that holds the hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14325, 420, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the client id of the hidden field named by the most recently clicked search link.
        /// The search scripts write it by client id, and it posts back like any HiddenField but has
        /// no ValueChanged handler here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.ID = "txtHFld";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14745, 47, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14792, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// openEmployeeSearch reads this at click time and sends it as FilterCond. While it is
        /// empty, the popup receives an empty FilterCond.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.ID = "hdnFilterCond";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14822, 53, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14875, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// ValueChanged is raised during postback only when the posted value differs from the value
        /// kept from the previous request, so picking the same grade again raises nothing.
        /// Data-change events like this run before the Click event of the button that posted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14905, 87, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 14992, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// A HiddenField never posts back on its own, so a new Branch value is noticed only on the
        /// next postback, such as a View click, and then HdnBranch_ValueChanged runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15022, 89, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15111, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the Department choice. Its ID is the first argument of the Department link's
        /// openSearch call, so the two must stay identical.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15141, 85, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15226, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the Division link. HdnDivision_ValueChanged runs on the first postback after
        /// its value changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15256, 93, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15349, 30, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15379, 85, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15464, 30, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15494, 93, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15587, 30, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15617, 87, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15704, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the Employee link. The employee search is narrowed by hdnFilterCond, but the
        /// value chosen arrives here like the other selections and raises HdnEmp_ValueChanged when
        /// it changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15734, 83, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden-field cell, adds a 20 px spacer row through bottomHeight and ends the
        /// form table opened in control8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td class=""bottomHeight"">
                        </td>
                    </tr>
                </table>
            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 15817, 233, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Selection panel, visible by default. Its children are added strictly in markup order,
        /// with literals between controls, so the rendered HTML follows the markup. A new control
        /// needs its builder call inserted at the matching position between the right literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlReportForm() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlReportForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlReportForm";
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.DropDownList @__ctrl10 = this.@__BuildControldrpBasedOn();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.TextBox @__ctrl14 = this.@__BuildControltxtForDate();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl15);
            AjaxControlToolkit.CalendarExtender @__ctrl16 = this.@__BuildControltxtAttenForDate_CalendarExtender();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.TextBox @__ctrl20 = this.@__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.Label @__ctrl22 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.TextBox @__ctrl24 = this.@__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.Label @__ctrl26 = this.@__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.TextBox @__ctrl28 = this.@__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.Label @__ctrl30 = this.@__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.TextBox @__ctrl32 = this.@__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.Label @__ctrl34 = this.@__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.TextBox @__ctrl36 = this.@__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.Label @__ctrl38 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.TextBox @__ctrl40 = this.@__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.Label @__ctrl42 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.WebControls.TextBox @__ctrl44 = this.@__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.LiteralControl @__ctrl45 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.WebControls.Label @__ctrl46 = this.@__BuildControllblEmployee();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl47 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.WebControls.TextBox @__ctrl48 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.LiteralControl @__ctrl49 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.UpdatePanel @__ctrl50 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.LiteralControl @__ctrl51 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.WebControls.Button @__ctrl52 = this.@__BuildControlbtnView();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.LiteralControl @__ctrl53 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.WebControls.Button @__ctrl54 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.LiteralControl @__ctrl55 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.UpdateProgress @__ctrl56 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.LiteralControl @__ctrl57 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.WebControls.HiddenField @__ctrl58 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.LiteralControl @__ctrl59 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.WebControls.HiddenField @__ctrl60 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.LiteralControl @__ctrl61 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.WebControls.HiddenField @__ctrl62 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.LiteralControl @__ctrl63 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.WebControls.HiddenField @__ctrl64 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.LiteralControl @__ctrl65 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.WebControls.HiddenField @__ctrl66 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.LiteralControl @__ctrl67 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.WebControls.HiddenField @__ctrl68 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl68);
            System.Web.UI.LiteralControl @__ctrl69 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl69);
            System.Web.UI.WebControls.HiddenField @__ctrl70 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl70);
            System.Web.UI.LiteralControl @__ctrl71 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl71);
            System.Web.UI.WebControls.HiddenField @__ctrl72 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl72);
            System.Web.UI.LiteralControl @__ctrl73 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl73);
            System.Web.UI.WebControls.HiddenField @__ctrl74 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl74);
            System.Web.UI.LiteralControl @__ctrl75 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl75);
            System.Web.UI.WebControls.HiddenField @__ctrl76 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl76);
            System.Web.UI.LiteralControl @__ctrl77 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl77);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 4204, 11858, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two panels inside UpdatePanel2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16062, 14, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the viewer table at 98% width. This is separate from the 750 px form table, so the
        /// report can use most of the page width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""98%"">
                    <tr>
                        <td class=""SpineTD"">
                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16139, 192, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Same header text as Label1 on the form panel, so both views carry the same title.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblReportVwHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblReportVwHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblReportVwHeader";
            @__ctrl.Text = "Employee count analysis report";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16331, 99, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr style=""height: 20px"">
                        <td>
                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16430, 165, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Red message label with no initial text. While empty, it leaves only the 20 px row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label13";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16595, 67, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <table style=""width: 100%"">
                                <tr>
                                    <td style=""height: 40px"">
                                        <table width=""100%"" cellpadding=""0"" cellspacing=""0"">
                                            <tr>
                                                <td>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16662, 524, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Explicitly not bold, so a bold font from a skin applied just before is overridden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Font.Bold = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17186, 68, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// This literal and control57 are added one after the other with no control between them.
        /// Together they make the markup before btnBack in the right-aligned cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td align=""right"">
                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17254, 177, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17536, 54, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Not registered as a PostBackTrigger. As a control inside UpdatePanel2, whose
        /// ChildrenAsTriggers defaults to true, its click becomes an asynchronous postback that
        /// refreshes the panels and runs btnBack_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Back to selection";
            @__ctrl.ID = "btnBack";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17590, 91, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <hr />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 17681, 570, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// 100% wide and 600 px high. No report path or data source is set on it while the tree is
        /// built, so it shows no report until one is assigned at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Microsoft.Reporting.WebForms.ReportViewer @__BuildControlReportViewer1() {
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new Microsoft.Reporting.WebForms.ReportViewer();
            this.ReportViewer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ReportViewer1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(600, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18251, 145, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                            <tr style=""height: 20px"">
                                <td>
                                </td>
                            </tr>
                </table>
            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18396, 327, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible is false on creation, so neither the panel nor its header, back button or
        /// ReportViewer is rendered until Visible is set to true on some request. Its child
        /// controls are still created and take part in the page life cycle while hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlReportViewer() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlReportViewer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlReportViewer";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control53();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblReportVwHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Button @__ctrl9 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl10);
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl11 = this.@__BuildControlReportViewer1();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl12);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 16076, 2659, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18735, 10, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// UpdatePanel2's content: the form panel, then the viewer panel. During a partial update
        /// both are re-rendered together, so a change in which panel is visible shows up without a
        /// full page load.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlpnlReportForm();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Panel @__ctrl4 = this.@__BuildControlpnlReportViewer();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// PostBackTrigger resolves ControlID to a control inside the panel at initialization, and
        /// the page throws if no control has that ID. The string must match btnView exactly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control62() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnView";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same rule as the View trigger: the string must match btnClear's ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control63() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnClear";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Triggers collection passed in by UpdatePanel2 with both full-postback
        /// triggers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control61(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1 = this.@__BuildControl__control62();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2 = this.@__BuildControl__control63();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Outer panel wrapping all of the body content except the ScriptManager. The content
        /// template goes through control6, and the Triggers collection is filled right after. As a
        /// result btnView and btnClear post full pages, while other controls inside, such as
        /// btnBack, post asynchronously.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel2";
            this.@__BuildControl__control61(@__ctrl.Triggers);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 3948, 14839, false});
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 18787, 2, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Template for BodyContentPlaceHolder. The ScriptManager is added before UpdatePanel2, so
        /// it is already in the tree when the panel looks for it during initialization.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.ScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.UpdatePanel @__ctrl4 = this.@__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Sets the page options before the content templates are registered. MasterPageFile can
        /// only be assigned before PreInit has finished, and this method runs during
        /// FrameworkInitialize, ahead of that point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(atten_empcountanalysisrpt_aspx @__ctrl) {
            // An empty title string means the rendered title is empty unless something sets Title
            // later in the request.
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // View state is encrypted on every response, whether or not any control asks for
            // encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After a full postback the browser is returned to the scroll position it had before
            // posting.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs before the content templates are registered, so a culture chosen here is
            // already in force when their controls are later built.
            this.InitializeCulture();
            // Each name must match a ContentPlaceHolder ID in MasterPg.master. The templates are
            // instantiated when the master page builds its tree, so their controls are created
            // only after this method returns.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Line breaks from the markup outside the Content blocks. A page with a master page
            // accepts only whitespace there.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }
        
        /// <summary>
        /// Called by the page framework before Init. The base class runs first, then the control
        /// tree is built, then the dependency list filled by the constructor is attached to this
        /// request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(atten_empcountanalysisrpt_aspx.@__fileDependencies);
            // Request validation is switched off for this page's controls, so posted values are
            // not checked for markup by ASP.NET.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed number for this page type. ASP.NET mixes the type hash into view-state
        /// validation, so view state posted back to this page must come from a response made with
        /// the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -634258265;
        }
        
        /// <summary>
        /// IHttpHandler entry point for each request. It hands straight to Page.ProcessRequest,
        /// which runs the whole page life cycle, including FrameworkInitialize and the event
        /// handlers wired above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
