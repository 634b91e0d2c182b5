/*
 * Builds the server-side control tree for the appraisal-period mail page and connects it to the
 * code-behind base class PMS_AppraisalPeriodMail, whose handlers (btnFill_Click, btnSend_Click,
 * GridView1_RowDataBound and the rest) do the actual work. FrameworkInitialize calls
 * __BuildControlTree, which sets page options and registers two content templates. When the master
 * page instantiates those templates, __BuildControlHeaderContent and __BuildControlBodyContent
 * call a chain of small builder methods; each one creates one control or HTML fragment, stores it
 * in the matching page field, and appends it to its parent in markup order. The first constructor
 * call fills a static file-dependency set that FrameworkInitialize then attaches to each instance.
 * Each builder also hands its control to __PageInspector_SetTraceData, which does nothing unless
 * an optional tracing helper type could be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// pms_appraisalperiodmail_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class pms_appraisalperiodmail_aspx : global::PMS_AppraisalPeriodMail, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true at the end of the first constructor run that gets through the dependency
        /// block. Every later instance in the same application domain then skips building the list
        /// and reuses __fileDependencies.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the object returned by GetWrappedFileDependencies. It is shared by all instances
        /// and handed to AddWrappedFileDependencies in FrameworkInitialize. It stays null until the
        /// first constructor has assigned it.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once per request, because each request gets a new page instance. The path and
        /// timeout are set every time, while the dependency set is built only on the first run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pms_appraisalperiodmail_aspx() {
            global::System.Collections.Generic.List<string> dependencies;
            string[] dependenciesArray;
            // Sets the app-relative path of this page on every instance. Relative URLs in the
            // markup, such as "../navbar_files/..." and "../Images/...", are written against this
            // location under ~/PMS/.
            this.AppRelativeVirtualPath = "~/PMS/AppraisalPeriodMail.aspx";
            // Only the first instance enters this block. The flag is read and set without any
            // other coordination, so the block is all that keeps the list from being rebuilt on
            // later requests.
            if ((global::ASP.pms_appraisalperiodmail_aspx.@__initialized == false)) {
                // Lists ten paths: the page and its code file, the master page and its code file,
                // and three user controls, each with its markup and code file. Together they are
                // the files whose change affects this page's compiled form.
                dependencies = new global::System.Collections.Generic.List<string>();
                dependencies.Add("~/MasterPg.master");
                dependencies.Add("~/PMS/AppraisalPeriodMail.aspx");
                dependencies.Add("~/PMS/AppraisalPeriodMail.aspx.cs");
                dependencies.Add("~/UserControls/UserAgreement.ascx.cs");
                dependencies.Add("~/MasterPg.master.cs");
                dependencies.Add("~/UserControls/PrivacyPolicy.ascx");
                dependencies.Add("~/UserControls/UserAgreement.ascx");
                dependencies.Add("~/UserControls/Disclaimer.ascx.cs");
                dependencies.Add("~/UserControls/PrivacyPolicy.ascx.cs");
                dependencies.Add("~/UserControls/Disclaimer.ascx");
                // GetWrappedFileDependencies takes a string array, so the list is copied into an
                // array of exactly dependencies.Count slots, which is 10 here.
                dependenciesArray = new string[dependencies.Count];
                dependencies.CopyTo(dependenciesArray);
                global::ASP.pms_appraisalperiodmail_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependenciesArray);
                // The flag is set only after the static field has been assigned. If
                // GetWrappedFileDependencies throws, the flag stays false and the next instance
                // tries again.
                global::ASP.pms_appraisalperiodmail_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds and applies to the current request. It
            // is assigned on every construction, not only inside the first-run block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Builds the first head fragment, a script tag for SpineLapp.js. Seen from
        /// ~/PMS/AppraisalPeriodMail.aspx, "../navbar_files/SpineLapp.js" resolves to
        /// ~/navbar_files/SpineLapp.js.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script" +
                    ">\r\n     ");
            // Marks this page as the template owner of the literal, just as every other builder
            // that sets TemplateControl does.
            @__ctrl.TemplateControl = this;
            // The trace payload has five slots. Slot 0 is the control, slot 1 is left null, and
            // slots 2 and 3 carry fixed integers that are passed on unchanged. Slot 4 is true for
            // every LiteralControl in this class and false for each other server control.
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 268;
            @__tempDesignTimeVar[3] = 88;
            @__tempDesignTimeVar[4] = true;
            // Hands the payload to the optional tracing helper. When that helper is absent the
            // call returns at once, so building the page never depends on it.
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a static helper method by name on the tracing type named in the string.
        /// Type.GetType is told not to throw, so a missing assembly or type yields null. GetMethod
        /// likewise yields null when no public method has that name.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helpersType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.Vi" +
                        "sualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, Publ" +
                        "icKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            // Only a loaded type is searched for the method. Otherwise null is returned, and that
            // null turns every trace call into a no-op.
            if ((helpersType != null)) {
                return helpersType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the cached helper as a static method, hence the null target. Reflection spreads
        /// the object array over the method's parameters, so the helper receives five arguments in
        /// slot order.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // __PageInspector_SetTraceDataMethod is null whenever the helper type or method was
            // not found. In that case nothing happens.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Whitespace-only literal that separates the two script tags in the head output. It keeps
        /// the rendered HTML in the same layout as the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 401;
            @__tempDesignTimeVar[3] = 6;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the script tag that loads jQuery 3.7.0. It is added to the head after
        /// SpineLapp.js but before the tooltip, DataTables and inline scripts, and those later
        /// scripts use the $ function, so they rely on it already being loaded.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/jquery-3.7.0.min.js\" type=\"text/javascript\"" +
                    "></script>\r\n   ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 497;
            @__tempDesignTimeVar[3] = 93;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tooltip and DataTables script tags and two inline script blocks.
        /// dataTableinit applies applyDataTable to elements with class tblGrid, which is
        /// GridView1's CssClass. CheckUnCheck copies the state of the element it receives to every
        /// enabled checkbox inside .chkSelectChild. OpenSingleSearchWithFilter and validateData
        /// build element IDs by prefixing a server control ID with parntId, so those server IDs
        /// must not be renamed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">
        function dataTableinit() {
            $('.tblGrid').applyDataTable();
        }
        function CheckUnCheck(ctrl) {
            if ($(ctrl).is(':checked'))
            { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', true); }
            else
            { $('.chkSelectChild :checkbox').not(':disabled').prop('checked', false); }
        }
    </script>
    <script type=""text/javascript"">
        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            if (hdnQuery == 'AppraisalPeriodFltrCond') {
                //--------- Competency Mapping appraisal period
                var datepopup;
                datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond1="" + ""&FilterCond2=frcompmaphr"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
            }
        }

        function IMG1_onclick() { }

        function pageLoad(sender, args) {
            // Added by jdoe on 10-Apr-2014
            if (typeof (addNewFeature) != 'undefined') { addNewFeature(); }

            $('.tdContent').on('click', '.chkSelectAll :checkbox', function () {
                if ($('.chkSelectAll :checkbox').is(':checked'))
                { $('.chkSelectChild :checkbox').click(); }
                else
                { $('.chkSelectChild :checkbox').attr('checked', false); }
            });
        }

        function validateData() {
            $('#' + parntId + 'lblMsg').text('');
            $('#' + parntId + 'lblErrMsg').text('');

            var isChecked = false;
            var mgrid = document.getElementById(parntId + 'GridView1');

            for (i = 0; i < mgrid.rows.length; i++) {
                if (mgrid.rows[i].cells[0].getElementsByTagName('input')[0].checked) {
                    isChecked = true;
                    break;
                }
            }

            if (isChecked == false) {
                //commented to add toaster on 05/11/2020 by asmith for PMS Task 259
               // $('#' + parntId + 'lblErrMsg').text('* Please select a record.');
                messageMgr.ShowInfo('Please select a record.');
                return false;
            }

            document.getElementById(parntId + ""btnSend"").style.backgroundColor = '#808080';
            document.getElementById(parntId + ""btnSend"").disabled = true;
            __doPostBack('ctl00$BodyContentPlaceHolder$btnSend', '');

            return true;
        }

    </script>
");
            // The rest of this builder follows the same pattern as the other literal builders:
            // mark the owner, send the trace payload and return the control.
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 615;
            @__tempDesignTimeVar[3] = 2859;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the HeadContentPlaceHolder template with four literals in a fixed order. Script
        /// load order follows this order, so jQuery (control4) must stay ahead of control5, whose
        /// code calls $.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {
            // AddParsedSubObject goes through IParserAccessor, which appends each child to the
            // container's controls in call order.
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        /// <summary>
        /// Leading whitespace literal of the body content. It comes before ScriptManager1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control6() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 3581;
            @__tempDesignTimeVar[3] = 6;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ScriptManager1 and stores it in the page field. The client framework it renders
        /// calls a global pageLoad function after each page load, and pageLoad in the head script
        /// relies on that. A page may hold only one ScriptManager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 3587;
            @__tempDesignTimeVar[3] = 80;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the outer 750px table and the first cell, which holds the title label Label1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750p" +
                    "x\">\r\n        <tr>\r\n            <td class=\"SpineTD\">\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 3667;
            @__tempDesignTimeVar[3] = 146;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the title label with fixed text. Label has no property for a data- attribute, so
        /// data-newfeature is set through IAttributeAccessor and is rendered as given on the output
        /// element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "GAP Analysis Invite";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "pmsGAPInvite");
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 3813;
            @__tempDesignTimeVar[3] = 108;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the title row and opens a 40px-high padded cell for the two message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"height: " +
                    "40px\" class=\"padTop10 padBotm10\">\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 3921;
            @__tempDesignTimeVar[3] = 132;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblMsg, drawn in RGB(0, 102, 153). validateData clears its text on the client
        /// through the ID parntId + 'lblMsg', so the ID "lblMsg" is part of that script's contract.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 4053;
            @__tempDesignTimeVar[3] = 70;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the two message labels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 4123;
            @__tempDesignTimeVar[3] = 18;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblErrMsg in red. validateData also clears it on the client by ID, so both
        /// message labels are empty before a new validation result is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 4141;
            @__tempDesignTimeVar[3] = 69;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens a nested table whose first cell holds the period
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n    " +
                    "            <table>\r\n                    <tr>\r\n                        <td>" +
                    "\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 4210;
            @__tempDesignTimeVar[3] = 177;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the appraisal period field. Its text is fixed here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Appraisal Period *";
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 4387;
            @__tempDesignTimeVar[3] = 76;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the next cell, which holds the period text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n             " +
                    "               ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 4463;
            @__tempDesignTimeVar[3] = 91;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lPeriod as a 300px read-only text box. Because TextBox ignores posted text while
        /// ReadOnly is true, a value a browser script writes into it does not change Text on
        /// postback; only server code sets what it shows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControllPeriod() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lPeriod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lPeriod";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 4554;
            @__tempDesignTimeVar[3] = 85;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the anchor that opens the period search. With the arguments shown,
        /// OpenSingleSearchWithFilter stores parntId + 'HdnPeriod' in the hidden field parntId +
        /// 'txtHFld'. Because the third argument equals 'AppraisalPeriodFltrCond', it then opens
        /// ../GenericSerach.aspx?CallFrom=AppraisalPeriodFltrCond&amp;FilterCond1=&amp;FilterCond2=frcompmaphr
        /// in a 785 by 285 window named Search.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n   " +
                    "                         <a href=\"javascript:OpenSingleSearchWithFilter(\'HdnP" +
                    "eriod\',\'txtHFld\',\'AppraisalPeriodFltrCond\',\'hdnFilterCond\')\">\r\n                " +
                    "                ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 4639;
            @__tempDesignTimeVar[3] = 238;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the image inside the search anchor. Its onclick returns the result of
        /// IMG1_onclick, which has an empty body and returns undefined. An undefined return does
        /// not cancel the event, so the click still reaches the anchor and its javascript: link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage @__BuildControlImg3() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.Img3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Img3";
            @__ctrl.Align = "middle";
            @__ctrl.Alt = "";
            @__ctrl.Border = 0;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "return IMG1_onclick()");
            @__ctrl.Src = "../Images/emp1.gif";
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 4877;
            @__tempDesignTimeVar[3] = 159;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the anchor cell and opens the cell that holds the Fill Data and Reset buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </a>\r\n                        </td>\r\n       " +
                    "                 <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 5036;
            @__tempDesignTimeVar[3] = 125;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnFill. It has no client handler, so a click always posts back and raises
        /// btnFill_Click in the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnFill() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnFill = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnFill";
            @__ctrl.Text = "Fill Data";
            @__ctrl.Click += new global::System.EventHandler(this.btnFill_Click);
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 5161;
            @__tempDesignTimeVar[3] = 83;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the Fill Data and Reset buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 5244;
            @__tempDesignTimeVar[3] = 30;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnClear. A click posts back and raises btnClear_Click in the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnClear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Reset";
            @__ctrl.Click += new global::System.EventHandler(this.btnClear_Click);
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 5274;
            @__tempDesignTimeVar[3] = 81;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the period table and opens a row with a grey top border. Inside it, a full-width
        /// table has a left-aligned nested cell that will hold Menu1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n           " +
                    "     </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n           " +
                    " <td style=\"border-top: 1px solid #ccc; padding-top: 4px; padding-bottom: 4px;" +
                    "\" class=\"tdNoLeft\">\r\n                <table border=\"0\" cellpadding=\"0\" ce" +
                    "llspacing=\"0\" width=\"100%\">\r\n                    <tr>\r\n                  " +
                    "      <td align=\"left\">\r\n                            <table>\r\n             " +
                    "                   <tr>\r\n                                    <td class=\"td" +
                    "NoLeft\">\r\n                                        ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 5355;
            @__tempDesignTimeVar[3] = 568;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single level style. Its CssClass AddPanelStyle is the only setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control17() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills LevelMenuItemStyles with one entry. That collection is applied by depth, so the
        /// entry styles only the top-level (level 0) items of Menu1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds Menu1 as a horizontal menu with a 16px static submenu indent and the level style
        /// above. No items are declared here. Selecting an item posts back and raises
        /// Menu1_MenuItemClick.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            global::System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Menu();
            this.Menu1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            this.@__BuildControl__control16(@__ctrl.LevelMenuItemStyles);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 5923;
            @__tempDesignTimeVar[3] = 813;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the menu cell and opens the right-aligned cell that holds the Send Email button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </" +
                    "tr>\r\n                            </table>\r\n                        </td>\r\n    " +
                    "                    <td align=\"right\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 6736;
            @__tempDesignTimeVar[3] = 225;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnSend. Its client click returns validateData(), so when no grid row is checked
        /// the script returns false, the browser does not post back, and btnSend_Click is not
        /// reached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSend() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSend = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSend";
            // validateData posts back through __doPostBack with the name
            // 'ctl00$BodyContentPlaceHolder$btnSend'. That name only matches while this button
            // keeps the ID btnSend and stays directly in the body content placeholder.
            @__ctrl.OnClientClick = "return validateData();";
            @__ctrl.Text = "Send Email";
            @__ctrl.Click += new global::System.EventHandler(this.btnSend_Click);
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 6961;
            @__tempDesignTimeVar[3] = 156;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and opens the row that holds MultiView2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n   " +
                    "             </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n " +
                    "           <td>\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 7117;
            @__tempDesignTimeVar[3] = 168;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed before View4 inside MultiView2. Unlike the literals outside
        /// the MultiView, it is not given a TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 7331;
            @__tempDesignTimeVar[3] = 22;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the search table inside View4, starting with the cell for the "Search for :"
        /// caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r" +
                    "\n                                <td>\r\n                                    ");
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 7389;
            @__tempDesignTimeVar[3] = 143;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label of the search row. Its text is fixed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Search for :";
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 7532;
            @__tempDesignTimeVar[3] = 70;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the cell that holds the field selector cboFields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td" +
                    ">\r\n                                    ");
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 7602;
            @__tempDesignTimeVar[3] = 115;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds cboFields. Its items are not declared here. AutoPostBack makes each change of
        /// selection submit the form at once and raise cboFields_SelectedIndexChanged on the
        /// server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcboFields() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboFields";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.cboFields_SelectedIndexChanged);
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 7717;
            @__tempDesignTimeVar[3] = 181;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the cell that holds the "=" label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td" +
                    ">\r\n                                    ");
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 7898;
            @__tempDesignTimeVar[3] = 115;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label that shows "=" between the field selector and the search text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel25() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label25 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label25";
            @__ctrl.Text = "=";
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 8013;
            @__tempDesignTimeVar[3] = 60;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the cell that holds the search text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td" +
                    ">\r\n                                    ");
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 8073;
            @__tempDesignTimeVar[3] = 115;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 380px search box. With AutoPostBack on, editing the text and leaving the box
        /// submits the form, and the server raises txtSearch_TextChanged when the posted text
        /// differs from the earlier value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtSearch";
            @__ctrl.AutoPostBack = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextChanged += new global::System.EventHandler(this.txtSearch_TextChanged);
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 8188;
            @__tempDesignTimeVar[3] = 237;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the cell that holds the Refresh image button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td" +
                    ">\r\n                                    ");
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 8425;
            @__tempDesignTimeVar[3] = 115;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Refresh image button, go.png inside a 1px solid border in RGB(58, 99, 194).
        /// It uses ImageClickEventHandler, so ImageButton3_Click receives the click position along
        /// with the event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton3() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton3";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "../Images/go.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", @"vertical-align: middle;
                                        text-align: left");
            @__ctrl.ToolTip = "Refresh";
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.ImageButton3_Click);
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 8540;
            @__tempDesignTimeVar[3] = 318;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first search row and opens a second row with three empty cells, so that the
        /// hint label lines up under the search box column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>" +
                    "\r\n                            <tr>\r\n                                <td>" +
                    "\r\n                                </td>\r\n                                <td>\r\n" +
                    "                                </td>\r\n                                <td>\r" +
                    "\n                                </td>\r\n                                <td>\r" +
                    "\n                                    ");
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 8858;
            @__tempDesignTimeVar[3] = 415;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the date-format hint in RGB(0, 64, 0). Visible is false, so the label renders
        /// nothing at all until server code sets it visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 9273;
            @__tempDesignTimeVar[3] = 153;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hint row and the search table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td" +
                    ">\r\n                                </td>\r\n                            </tr>\r" +
                    "\n                        </table>\r\n                    ");
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 9426;
            @__tempDesignTimeVar[3] = 207;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View4 and appends the whole search row in order: caption, field selector, "=",
        /// text box, Refresh button and hint. A View renders only while it is its MultiView's
        /// active view. Nothing here sets MultiView2's active view, so these controls render only
        /// after code selects View4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlView4() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View4 = @__ctrl;
            @__ctrl.ID = "View4";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control21();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.DropDownList @__ctrl4 = this.@__BuildControlcboFields();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel25();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.ImageButton @__ctrl10 = this.@__BuildControlImageButton3();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl13);
            // View4 gets its own trace payload only after all its children have been added.
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 7353;
            @__tempDesignTimeVar[3] = 2291;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed after View4 inside MultiView2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 9644;
            @__tempDesignTimeVar[3] = 18;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds MultiView2 holding View4 between two whitespace literals. View4 is the only View
        /// added, so it is the view that index 0 selects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView @__BuildControlMultiView2() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView2";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control20();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.View @__ctrl2 = this.@__BuildControlView4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 7285;
            @__tempDesignTimeVar[3] = 2393;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the search row and opens the cell with class tdContent. pageLoad attaches its
        /// delegated click handler to that class, so the handler covers the grid placed below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=" +
                    "\"tdContent\">\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 9678;
            @__tempDesignTimeVar[3] = 102;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested div wrappers with table100 classes around the grid inside pnlGrid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <div class=\"container-table100\">\r\n                      " +
                    "  <div class=\"wrap-table100\">\r\n                            <div class=\"ta" +
                    "ble100 ver1 m-b-110\">\r\n                                ");
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 9841;
            @__tempDesignTimeVar[3] = 206;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that starts the checkbox column's header cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 10881;
            @__tempDesignTimeVar[3] = 50;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header checkbox chkAll. It is created anew for each header that the template
        /// builds, and it is not stored in a page field. Its onclick calls CheckUnCheck with the
        /// clicked element, and CheckUnCheck sets every enabled row checkbox from that element's
        /// checked state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control35() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 10931;
            @__tempDesignTimeVar[3] = 72;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }

        /// <summary>
        /// Header template body: a whitespace literal, then chkAll. The grid calls it once, when it
        /// creates the header row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control34();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Whitespace literal that starts each row's checkbox cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 11080;
            @__tempDesignTimeVar[3] = 50;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkItem for one row. Every row reuses the ID chkItem, and each GridViewRow is its
        /// own naming container, which keeps the rendered IDs distinct. CheckBox puts CssClass on
        /// the element that wraps the input, which is why the scripts select '.chkSelectChild
        /// :checkbox' and not the class alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control38() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkItem";
            @__ctrl.CssClass = "chkSelectChild";
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 11130;
            @__tempDesignTimeVar[3] = 70;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of each row's checkbox cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 11200;
            @__tempDesignTimeVar[3] = 46;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body. The grid calls it once per data row, so each row gets a new chkItem
        /// between two literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control37();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Creates the checkbox column: chkAll in the header and chkItem in each row. The item
        /// template uses the bindable builder with a null extractor, so no two-way bound values are
        /// pulled back out of the row controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control32() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36), null);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Footer style: white background, text in RGB(0, 0, 102).
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Data rows take the CSS class tablerow and no inline colours.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control41(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// The selected row takes the class SpineSelectorRowstyle, which replaces the normal row
        /// look while a row is selected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control42(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style: white background, RGB(0, 0, 102) text, left-aligned pager links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Header style: class SpineTDLight with bold white text. This applies to the header cell
        /// that holds chkAll.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control44(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds GridView1, a 740px grid inside the 750px outer table, with borders and an 8px
        /// Verdana font set both as properties and as an inline style. Since DataSourceID is set,
        /// the grid binds itself before rendering if nothing else has bound it. DataBound and
        /// RowDataBound forward to the base-class handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // The data source is found by this ID through the grid's naming containers, so
            // SqlDataSource1 must stay in the same content template under this exact ID.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", @"font-size: 8px; font-family: Verdana; border-right: #cccccc 1px solid;
                                    border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid;");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740, System.Web.UI.WebControls.UnitType.Pixel);
            // The class tblGrid is the selector that dataTableinit uses to apply the DataTables
            // plugin to this grid.
            @__ctrl.CssClass = "tblGrid";
            // Applies the column and style builders in turn: columns, footer, row, selected row,
            // pager, header. Each one writes into the grid's existing style object, not a new one.
            this.@__BuildControl__control31(@__ctrl.Columns);
            this.@__BuildControl__control40(@__ctrl.FooterStyle);
            this.@__BuildControl__control41(@__ctrl.RowStyle);
            this.@__BuildControl__control42(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control43(@__ctrl.PagerStyle);
            this.@__BuildControl__control44(@__ctrl.HeaderStyle);
            // DataBound fires once after all rows are bound. RowDataBound fires for each row as it
            // is created, header included, before the row is rendered.
            @__ctrl.DataBound += new global::System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 10047;
            @__tempDesignTimeVar[3] = 1850;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three div wrappers around the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </div>\r\n     " +
                    "               </div>\r\n                ");
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 11897;
            @__tempDesignTimeVar[3] = 114;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlGrid, rendered as a div with class gridwidth1, holding the opening wrappers,
        /// GridView1 and the closing wrappers in that order. Hiding the panel from server code
        /// hides the grid together with its wrappers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control30();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.GridView @__ctrl2 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 9780;
            @__tempDesignTimeVar[3] = 2243;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between pnlGrid and SqlDataSource1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 12023;
            @__tempDesignTimeVar[3] = 18;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds SqlDataSource1. Only its ID is set here, and GridView1 reaches it by that ID. It
        /// renders no markup of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource1";
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 12041;
            @__tempDesignTimeVar[3] = 74;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grid row and opens a 20px row that holds the three hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td styl" +
                    "e=\"height: 20px\">\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 12115;
            @__tempDesignTimeVar[3] = 105;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtHFld. OpenSingleSearchWithFilter writes into it the client ID of the field the
        /// search should fill, which for the period link is parntId + 'HdnPeriod'.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 12220;
            @__tempDesignTimeVar[3] = 47;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 12267;
            @__tempDesignTimeVar[3] = 18;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnPeriod. A HiddenField does not post back by itself. ValueChanged is raised on
        /// the next postback when the posted value differs from the one the page last rendered, and
        /// it then calls HdnPeriod_ValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnPeriod() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnPeriod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnPeriod";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnPeriod_ValueChanged);
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 12285;
            @__tempDesignTimeVar[3] = 89;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the hidden fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 12374;
            @__tempDesignTimeVar[3] = 18;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnFilterCond, a hidden field with no handler attached. Its value only moves
        /// between the browser and server code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 12392;
            @__tempDesignTimeVar[3] = 53;
            @__tempDesignTimeVar[4] = false;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the last row and the outer 750px table opened in control7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            @__ctrl.TemplateControl = this;
            object[] @__tempDesignTimeVar = new object[5];
            @__tempDesignTimeVar[0] = @__ctrl;
            @__tempDesignTimeVar[2] = 12445;
            @__tempDesignTimeVar[3] = 50;
            @__tempDesignTimeVar[4] = true;
            this.__PageInspector_SetTraceData(@__tempDesignTimeVar);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the BodyContentPlaceHolder template. Every builder called here also assigns its
        /// page field, such as btnSend or GridView1, so those fields stay null until the master
        /// page instantiates this template. The order of the calls is the order in which the
        /// controls render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control6();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The ScriptManager is added before every other server control of the body. ASP.NET
            // AJAX needs it in the tree ahead of the script-dependent parts of the page.
            global::System.Web.UI.ScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControlLabel9();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.TextBox @__ctrl12 = this.@__BuildControllPeriod();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl14 = this.@__BuildControlImg3();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.Button @__ctrl16 = this.@__BuildControlbtnFill();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Button @__ctrl18 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.Menu @__ctrl20 = this.@__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.Button @__ctrl22 = this.@__BuildControlbtnSend();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl23);
            // MultiView2 is added after the button row and before the grid cell, so the search row
            // appears between the action buttons and the grid.
            global::System.Web.UI.WebControls.MultiView @__ctrl24 = this.@__BuildControlMultiView2();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.LiteralControl @__ctrl25 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.WebControls.Panel @__ctrl26 = this.@__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.LiteralControl @__ctrl27 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl27);
            // The data source is appended after pnlGrid. The lookup by ID works regardless of
            // order, because binding happens later in the page life cycle.
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl28 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.LiteralControl @__ctrl29 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.WebControls.HiddenField @__ctrl30 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.LiteralControl @__ctrl31 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.WebControls.HiddenField @__ctrl32 = this.@__BuildControlHdnPeriod();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.LiteralControl @__ctrl33 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.WebControls.HiddenField @__ctrl34 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.LiteralControl @__ctrl35 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl35);
        }
        
        /// <summary>
        /// Configures the page itself and registers its two content templates. The page's own
        /// direct children are only two newline literals, because a page with a master page renders
        /// its content through the master's placeholders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.pms_appraisalperiodmail_aspx @__ctrl) {
            // An empty title.
            @__ctrl.Title = "";
            // Master page used for the layout. It must offer ContentPlaceHolder controls named
            // HeadContentPlaceHolder and BodyContentPlaceHolder.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // With mode Always, view state is encrypted on every response, not only when a control
            // asks for it.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Restores the scroll position after each postback. This matters here because
            // cboFields and txtSearch post back on change.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs whatever culture setup the class hierarchy provides before any content control
            // is created, so controls built afterwards see that culture.
            this.InitializeCulture();
            // The names passed here are the keys the master page uses to find each template. The
            // build delegates run only when the master instantiates its placeholders.
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Called by the page framework before the life cycle starts. The base setup runs first,
        /// then the control tree is built, then the shared dependency set from the constructor is
        /// attached. The constructor always runs first, so __fileDependencies is already assigned
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call comes first because the page's own framework setup must be in place
            // before content templates are registered on it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.pms_appraisalperiodmail_aspx.@__fileDependencies);
            // Request validation is off for this page, so posted values such as the search text
            // arrive as typed, markup characters included, and are not rejected.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed constant. The runtime uses it as a hash of the page type to check view
        /// state posted to this page, so changing it makes view state saved by the old value fail
        /// that check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -870093822;
        }
        
        /// <summary>
        /// Hands request handling to the base page, which runs the full life cycle: init, load,
        /// postback events, render. All of that is driven by the tree built above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        /// <summary>
        /// Static initializer that looks up the SetTraceData helper once, before the type is first
        /// used. Because the field is static, the lookup is not repeated for each request, and
        /// every trace call reads the cached result, including null when the helper is missing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
