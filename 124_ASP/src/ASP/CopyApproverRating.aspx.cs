/*
 * Builds the server-side control tree for a Web Forms page that copies appraisal ratings between
 * approver levels. The page inherits its behavior from CopyApproverRating and shows its markup
 * inside a master page. The constructor records the page path and, on first construction, the
 * files the page depends on. FrameworkInitialize then calls __BuildControlTree, which registers
 * two content templates. When the master page builds them, __BuildControlHeaderContent adds CSS
 * and client script, and __BuildControlBodyContent adds the filter panel, the Copy button and a
 * block of hidden fields. Each builder also passes its new control to an optional trace hook,
 * which does nothing when its helper cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// pms_copyapproverrating_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class pms_copyapproverrating_aspx : global::CopyApproverRating, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain rather than reset
        /// per request. The first constructor sets it after filling __fileDependencies, and later
        /// constructors then skip rebuilding that list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency object shared by all instances. FrameworkInitialize passes
        /// it to AddWrappedFileDependencies on every request, so a constructor must have filled it
        /// before any request reaches that step.
        /// </summary>
        private static object @__fileDependencies;
        
        #line hidden
        
        /// <summary>
        /// Runs once per request, because each request gets a fresh page instance. It sets the
        /// app-relative path, fills the shared dependency list only on the first construction, and
        /// then raises the script timeout on every construction.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public pms_copyapproverrating_aspx() {
            // Tells the framework which virtual path this instance serves. The value must match
            // the page's real location under the application root.
            this.AppRelativeVirtualPath = "~/PMS/CopyApproverRating.aspx";
            // Only the first instance builds the list; every later instance reuses the stored
            // object, so the cost is paid once per application domain.
            if ((global::ASP.pms_copyapproverrating_aspx.@__initialized == false)) {
                string[] dependencies;
                // Lists the markup and code files of this page, of its master page and of the
                // three user controls. A change to any listed file lets the framework drop and
                // rebuild this page type, so a newly used user control would need its files added
                // here.
                dependencies = new string[] {
                        "~/UserControls/ExtraGroupFilter.ascx",
                        "~/PMS/CopyApproverRating.aspx",
                        "~/UserControls/ExtraGroupFilter.ascx.cs",
                        "~/UserControls/UserAgreement.ascx.cs",
                        "~/MasterPg.master.cs",
                        "~/MasterPg.master",
                        "~/UserControls/PrivacyPolicy.ascx",
                        "~/PMS/CopyApproverRating.aspx.cs",
                        "~/UserControls/UserAgreement.ascx",
                        "~/UserControls/Disclaimer.ascx.cs",
                        "~/UserControls/PrivacyPolicy.ascx.cs",
                        "~/UserControls/Disclaimer.ascx"};
                // GetWrappedFileDependencies turns the virtual paths into the framework's
                // dependency form once. Each later request then only attaches the finished object.
                global::ASP.pms_copyapproverrating_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set after the list is stored, so within a thread a true flag always
                // comes with a filled list.
                global::ASP.pms_copyapproverrating_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days per request,
            // which in practice removes the limit. The framework applies this timeout only when
            // debug compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Creates the first head literal: two Page-Enter and Page-Exit meta tags and the page's
        /// style rules. A LiteralControl renders its text exactly as written, with no encoding and
        /// no server processing of the markup inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            // The first rule matches only an element whose rendered id is exactly
            // ctl00_BodyContentPlaceHolder_GridView1, so renaming the master's placeholder or
            // changing the client id mode would stop it applying. The reimSettFormula rules give
            // even cells a right border and a tinted background and odd cells a left border, which
            // renders bordered label and value pairs.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    <style type=""text/css"">
        #ctl00_BodyContentPlaceHolder_GridView1 th {
            line-height: 20px;
        }

        .reimSettFormula {
            border-collapse: collapse;
        }

            .reimSettFormula td {
                padding: 5px;
            }

                .reimSettFormula td:nth-child(even) {
                    padding-right: 10px !important;
                    border-right: 1px solid #E8E8E8;
                    border-top: 1px solid #E8E8E8;
                    border-bottom: 1px solid #E8E8E8;
                    background-color: #FAFFEE;
                }


                .reimSettFormula td:nth-child(odd) {
                    padding-left: 10px !important;
                    border-left: 1px solid #E8E8E8;
                    border-top: 1px solid #E8E8E8;
                    border-bottom: 1px solid #E8E8E8;
                }

            .reimSettFormula .formulaAbbr {
                font-weight: bold;
            }

        .pmsNormNoLeft {
            padding-left: 0px;
        }

        .pmsNormTextRight {
            text-align: right;
        }

    </style>
    ");
            // Records this page, not the master page, as the template that owns the literal, even
            // though the literal is placed into a master-page placeholder.
            @__ctrl.TemplateControl = this;
            // The trace array always has five slots. Slot 0 carries the new control and slots 2 to
            // 4 carry literal values written by each builder. Slot 1 is never assigned and so
            // stays null. Every builder below fills the array in this same way.
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 705;
            __parameterValues[3] = 1327;
            __parameterValues[4] = true;
            // Hands the array to the trace hook. When no helper method was found while the type
            // loaded, the call returns at once, so rendering never depends on tracing.
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a public static method by name on the Page Inspector TraceHelpers type through
        /// reflection, so the page needs no compile-time reference to that assembly. Type.GetType
        /// with throwOnError set to false returns null when the assembly or type cannot be found,
        /// and this method then returns null too. GetMethod also returns null when no public method
        /// has that name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            // The assembly-qualified name is split across three concatenated pieces that must join
            // into one exact string. A single changed character makes the lookup return null
            // quietly instead of failing.
            System.Type @__type = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpe" +
                    "rs, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture" +
                    "=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            // Guards the GetMethod call. A null type here switches off every later trace call for
            // this page type.
            if ((@__type != null)) {
                return @__type.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Forwards one control's trace data to the static helper. Invoke receives null as its
        /// target because the helper is static. The builders call this unconditionally and rely on
        /// the null check inside.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            // Reads the static field set by its initializer at the end of the class. That
            // initializer runs before any instance is constructed, so here the field already holds
            // either the MethodInfo or null.
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        /// <summary>
        /// Creates the second head literal: the script includes and the page's client functions.
        /// validateData shows an error and returns false while the lPeriod box is empty. btnCopy's
        /// OnClientClick returns that value, so the Copy postback starts only after a period is
        /// shown. CheckDecimalValueOnly returns true for keyCode 50, which lies in 48–57, and false
        /// for 65, which matches no accepted code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            // The lookup functions share one pattern. They store the full client id of a target
            // hidden field, parntId plus ref, in the field named by hdnfield, which is txtHFld in
            // every call on this page. Then they open a popup named Search, passing the query name
            // as CallFrom. For example, openSearch1('HdnGrade','txtHFld','Grade') writes
            // parntId+'HdnGrade' into parntId+'txtHFld' and opens
            // GenericMultiSearch.aspx?CallFrom=Grade&reqfor=HR. Because every popup uses the
            // window name Search, a second lookup reuses the window already open.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script src=""../navbar_files/DataTables/datatables.min.js"" type=""text/javascript""></script>
    <script type=""text/javascript"">
        function dataTableinit() {
            DataTableConfig.defaultNoSort = []; // optional - to stop sorting for columns
            DataTableConfig.defaultSortCol = 1; // optional - to provide default sort column
            DataTableConfig.defaultSortOrder = 'asc'; // optional - to provide sorting order

            $('.tblGrid').applyDataTable();
        }
    </script>
    <script type=""text/javascript"" language=""javascript"">

        function OpenSingleSearchWithFilter(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

           var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery + ""&FilterCond1=&FilterCond2=noautoslfappr"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function IMG1_onclick() {

        }

        function openCategorySearch(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");

        }

        function openSearch1(ref, hdnfield, hdnQuery) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }

        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {

            document.getElementById(parntId + hdnfield).value = parntId + ref;

            var datepopup;

            datepopup = window.open(""../GenericMultiSearch.aspx?CallFrom="" + hdnQuery + ""&mStatus="" +
                document.getElementById(parntId + 'hdnEmpStatus').value + ""&FilterCond="" + document.getElementById(parntId + hdnFilter).value + ""&reqfor=HR"", ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }
        
        function openSearchSingle(ref, hdnfield, hdnQuery) {
            document.getElementById(parntId + hdnfield).value = parntId + ref;
            var datepopup = window.open(""../GenericSerach.aspx?CallFrom="" + hdnQuery, ""Search"", ""left=5,top=140,height=285,width=785,scrollbars=1"");
        }


        function OpenUtility() {
            var PageMenu = $('#' + parntId + 'hdnBackPageMnue').val();
            var vUrl = 'Expenseheadlimitimport.aspx?' + PageMenu;
            window.open(vUrl, '_blank', '')
        }

        function validateData() {

            if ($('#' + parntId + 'lPeriod').val() == '') {
                messageMgr.ShowError('Select Appraisal Period.');
                return false;
            }

            return true;
        }

        function validateDataForImport() {

            if ($('#' + parntId + 'lPeriod').val() == '') {
                messageMgr.ShowError('Select Appraisal Period.');
                return false;
            }

            return true;
        }

        function CheckDecimalValueOnly(e, allowneg) {
            var key = e.keyCode;
            if (allowneg) {
                if (key == 109 || key == 189) return true;
            }
            return ((key >= 48 && key <= 57) || (key >= 96 && key <= 105) || //0-9 and numpad 0-9
                key == 46 || //delete
                key == 8 || //backspace
                key == 37 || key == 39 || //left and right arrow
                key == 110 || key == 190 || key == 18 || //numpad . and . and (. key for laptop)
                key == 9 //tab 
            );
        }

    </script>
");
            // Gets the same owner binding as the style literal. Both head literals belong to this
            // page while rendering inside the master's head placeholder.
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 2118;
            __parameterValues[3] = 9272;
            __parameterValues[4] = true;
            // Returns the script literal to the header template, which adds it after the style
            // literal.
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for HeadContentPlaceHolder. It builds the style literal, then the script
        /// literal, and parses both into the container the master page supplies, so the CSS comes
        /// before the script tags in the rendered head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control2();
            // The container is reached through IParserAccessor so children are added the same way
            // the markup parser would add them.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject appends to the container's child controls, so the order of these
            // calls is the order in which the content renders.
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Opens the body's wrapper div. Its closing tag is in the last body literal, control88, so
        /// those two builders must stay paired.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        ");
            // Unlike the panel's children further down, the literals added straight to the body
            // content name this page as their owner.
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 11497;
            __parameterValues[3] = 21;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the page's ScriptManager and stores it in the inherited ScriptManager1 field.
        /// Only one ScriptManager may exist in a page's control tree, so adding a second one in the
        /// master page would make the page fail.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Each builder stores its control in the matching inherited field before configuring
            // it. The code-behind reads these fields, so a builder that skipped this step would
            // leave its field null.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 11518;
            __parameterValues[3] = 84;
            // Server controls pass false in slot 4 of the trace array, while the literal blocks
            // pass true.
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts the outer layout table, 750 pixels wide, and opens the first cell, which holds
        /// Label1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
        <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">

            <tr>
                <td class=""SpineTD"">
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 11602;
            __parameterValues[3] = 164;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label1 with empty text. An empty Label with an ID still renders as an empty span,
        /// so it takes no visible space until the code-behind sets its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin applies the page's style-sheet theme before the properties below
            // are set, so values written in this method override the skin. It has no effect when
            // the page has no style-sheet theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 11766;
            __parameterValues[3] = 58;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Label1 row and opens a 5-pixel row. Its cell holds the error label and the
        /// info label side by side.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""height: 5px"">
                <td>
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 11824;
            __parameterValues[3] = 124;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label, shown in red. It stays empty until the code-behind writes a message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            // Set after the skin is applied, so a skin's ForeColor for labels cannot change this
            // red.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 11948;
            __parameterValues[3] = 69;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two message labels. When both have text, it renders as a single
        /// space between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 12017;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Info label. It differs from lblErrMsg only in its color, so which label the code-behind
        /// writes to decides how a message looks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            // FromArgb with three components gives an opaque color with alpha 255. Each component
            // is cast through byte, which keeps it within 0 to 255.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 12039;
            __parameterValues[3] = 70;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row and opens the row whose cell holds the whole filter panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td>
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 12109;
            __parameterValues[3] = 104;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside pnlPeriodSelection. From this literal through control61, the
        /// panel's children do not name this page as their owner, unlike the controls added
        /// straight to the body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            // This trace array still carries the literal as slot 0, even though the owner was
            // never set.
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 12263;
            __parameterValues[3] = 26;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside divNoteForAutoAppraisalByHr, before the nested div1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 12342;
            __parameterValues[3] = 30;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// The note text shown above the filters. It sits inside div1, so it disappears whenever
        /// its outer div is hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <div class=""NoteHead"">
                                    Note *
                                </div>
                                <div class=""NoteBody"">
                                    System will copy rating for which current rating is Zero.
                                    <br />
                                    System allow to copy the ratings of only those levels where approvers are the same and Appraisal must be submited to next/higher level.
                                </div>
                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 12431;
            __parameterValues[3] = 578;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds div1 as an HtmlGenericControl, which makes it a server control with an ID. It
        /// carries an inline margin and the note literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.div1 = @__ctrl;
            @__ctrl.ID = "div1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-bottom: 10px;");
            System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control11();
            // The note literal is parsed into div1 itself, not into the panel, so it renders
            // between div1's tags.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl4);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 12372;
            __parameterValues[3] = 643;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after div1 inside the outer note div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 13015;
            __parameterValues[3] = 26;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the outer note div from three children in order: whitespace, div1, whitespace. It
        /// has a server ID and is stored in an inherited field, so the code-behind can switch it,
        /// and everything inside it, on or off as one unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivNoteForAutoAppraisalByHr() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divNoteForAutoAppraisalByHr = @__ctrl;
            @__ctrl.ID = "divNoteForAutoAppraisalByHr";
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl5);
            // div1 is built at this point, so its own children already exist before the outer div
            // receives it.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.@__BuildControldiv1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl7);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 12289;
            __parameterValues[3] = 758;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the first filter table and its 120-pixel label cell for the appraisal period.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        <table>
                            <tr>
                                <td style=""width: 120px"">
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 13047;
            __parameterValues[3] = 164;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the period row. Its asterisk is the only visible sign that the field is
        /// mandatory, which matches validateData refusing an empty lPeriod.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Appraisal Period *";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 13211;
            __parameterValues[3] = 76;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the period label cell and opens the cell for the period box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 13287;
            __parameterValues[3] = 115;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only box that shows the chosen period. The server does not load posted values into
        /// a read-only TextBox, so its Text survives postbacks only through view state and must be
        /// set by the code-behind.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllPeriod() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lPeriod = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lPeriod";
            // Read-only also stops typing in the browser, so the box can change only through
            // script or the server. validateData reads that client value.
            @__ctrl.ReadOnly = true;
            // Every filter box on this page is 315 pixels wide, so the lookup icons line up in the
            // next column.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 13402;
            __parameterValues[3] = 103;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the period input cell, adds the period lookup link and ends the first table, then
        /// opens a second table for the other filters. The link calls OpenSingleSearchWithFilter.
        /// That function stores HdnPeriod's client id in txtHFld and opens GenericSerach.aspx with
        /// CallFrom=AppraisalPeriodFltrCond plus fixed FilterCond1 and FilterCond2 parameters. A
        /// javascript: href runs script only, so clicking it does not post back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    <a href=""javascript:OpenSingleSearchWithFilter('HdnPeriod','txtHFld','AppraisalPeriodFltrCond','hdnFilterCond')"">
                                        <img id=""Img1"" align=""middle"" alt="""" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" /></a>
                                    &nbsp;
                                </td>

                            </tr>
                            <tr>
                                <td colspan=""4""></td>
                            </tr>
                        </table>
                        <table>
                            <tr>
                                <td style=""width: 120px"">
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 13505;
            __parameterValues[3] = 823;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the PMS category row, the first row of the second table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDispPMSCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispPMSCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDispPMSCategory";
            @__ctrl.Text = "PMS Category";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 14328;
            __parameterValues[3] = 82;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the PMS category label cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 14410;
            __parameterValues[3] = 115;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only PMS category box. Like the period box, only the code-behind or view state can
        /// set its server-side Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllPMSCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lPMSCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lPMSCategory";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 14525;
            __parameterValues[3] = 108;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the cell for the category lookup using class tdNoLeft, rather than the plain cells
        /// the other lookups use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td class=""tdNoLeft"">
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 14633;
            __parameterValues[3] = 132;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike the other lookups, which are plain anchors, this is an ImageButton: a server
        /// control that submits the form unless its client handler cancels the click. Its
        /// OnClientClick first runs openCategorySearch, which stores HdnPMSCategory's client id in
        /// txtHFld and opens the single-select search with CallFrom=PMSCategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlimgPmsCategory() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgPmsCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgPmsCategory";
            // The tilde path is resolved against the application root when it renders. The
            // anchors' images use the page-relative ../Images/emp1.gif, and both reach the same
            // file only while the page stays one folder below the root.
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            // The backslash-escaped quotes are C# escapes, so the rendered handler contains plain
            // single quotes around each argument.
            @__ctrl.OnClientClick = "return openCategorySearch(\'HdnPMSCategory\',\'txtHFld\',\'PMSCategory\');";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 14765;
            __parameterValues[3] = 209;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the PMS category row and opens the row for the source level.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 14974;
            __parameterValues[3] = 184;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the source-level dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBaseOnLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBaseOnLabel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBaseOnLabel";
            @__ctrl.Text = "From";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 15158;
            __parameterValues[3] = 70;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the From label cell and opens the cell for drpFrom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 15228;
            __parameterValues[3] = 115;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// First source-level option: value "1", text "Level 1". Each value is a plain digit string
        /// equal to the level number shown in its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control21() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Level 1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Source option two; like every item built here, it is a fresh ListItem object used by
        /// this list alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control22() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "Level 2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Source option three.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "Level 3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Source option four.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = "Level 4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Source option five, the highest level the From list offers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = "Level 5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five source items in order, so index 0 is Level 1 and index 4 is Level 5, and
        /// each value equals its index plus one. No item is marked Selected, and a DropDownList
        /// then shows its first item, so drpFrom starts at Level 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl6 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7 = this.@__BuildControl__control22();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.ListItem @__ctrl8 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.ListItem @__ctrl9 = this.@__BuildControl__control24();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.ListItem @__ctrl10 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl10);
        }
        
        /// <summary>
        /// Builds drpFrom. It has no AutoPostBack, so changing it does nothing on the server until
        /// btnCopy, or another posting control, submits the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpFrom() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpFrom";
            // Fills the dropdown's own item collection. drpTo receives separate ListItem objects
            // from control28, so editing one list leaves the other unchanged.
            this.@__BuildControl__control20(@__ctrl.Items);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 15343;
            __parameterValues[3] = 543;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the From row and opens the To row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 15886;
            __parameterValues[3] = 184;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the target-level dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "To";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 16070;
            __parameterValues[3] = 60;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the To label cell and opens the cell for drpTo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 16130;
            __parameterValues[3] = 115;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// First target-level option, value "1"; it mirrors control21 but is a separate object.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control29() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Level 1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Target option two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control30() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "Level 2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Target option three.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control31() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "3";
            @__ctrl.Text = "Level 3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Target option four.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control32() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "4";
            @__ctrl.Text = "Level 4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Target option five.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control33() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = "Level 5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Mirrors control20 for drpTo: five items valued "1" to "5" in the same order. Neither
        /// list preselects an item, so a fresh page posts From equal to To, both 1, if the user
        /// changes neither.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control28(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl11 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.ListItem @__ctrl12 = this.@__BuildControl__control30();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.ListItem @__ctrl13 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.ListItem @__ctrl14 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.ListItem @__ctrl15 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl15);
        }
        
        /// <summary>
        /// Builds drpTo. Changing the range of levels means editing both sets of item builders,
        /// since the two lists share nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpTo() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpTo";
            this.@__BuildControl__control28(@__ctrl.Items);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 16245;
            __parameterValues[3] = 541;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the To row and opens the Company row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 16786;
            __parameterValues[3] = 184;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Company label. Its Text and ToolTip are separate strings, so editing one leaves the
        /// other as it is.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCompany() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCompany = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCompany";
            @__ctrl.Text = "Company Name";
            @__ctrl.ToolTip = "Compnay Name";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 16970;
            __parameterValues[3] = 97;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Company label cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 17067;
            __parameterValues[3] = 115;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only company box. Its lookup uses the single-select openSearchSingle, while grade,
        /// branch, department, division, unit, category and group use the multi-select
        /// GenericMultiSearch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtCompanyName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCompanyName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtCompanyName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 17182;
            __parameterValues[3] = 110;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the company lookup anchor, which writes HdnCompany's client id into txtHFld and
        /// opens GenericSerach.aspx with CallFrom=Company. It then closes the row and opens the
        /// Grade row with a 120-pixel label cell. The anchor does not post back, so a pick reaches
        /// the server only with the next form submission.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    <a href=""javascript:openSearchSingle('HdnCompany','txtHFld','Company')"">
                                        <img id=""imgCmp"" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif""
                                            width=""16"" height=""16"" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td style=""width: 120px"">
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 17292;
            __parameterValues[3] = 646;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the grade filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 17938;
            __parameterValues[3] = 65;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Grade label cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 18003;
            __parameterValues[3] = 115;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only grade box, filled on the server side only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
            // Here ReadOnly is set after Width, while the period box sets it first; the order of
            // these property assignments has no effect.
            @__ctrl.ReadOnly = true;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 18118;
            __parameterValues[3] = 102;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Grade lookup through openSearch1: multi-select search with CallFrom=Grade and reqfor=HR,
        /// target HdnGrade. Then it closes the row and opens the Branch row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    <a href=""javascript:openSearch1('HdnGrade','txtHFld','Grade')"">
                                        <img id=""Img2"" alt="""" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 18220;
            __parameterValues[3] = 553;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the branch filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 18773;
            __parameterValues[3] = 67;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Branch label cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 18840;
            __parameterValues[3] = 115;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only branch box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 18955;
            __parameterValues[3] = 103;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Branch lookup: multi-select search with CallFrom=Branch, target HdnBranch. Then it opens
        /// the Department row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    <a href=""javascript:openSearch1('HdnBranch','txtHFld','Branch')"">
                                        <img id=""Img11"" alt="""" align=""middle"" border=""0"" onclick=""return IMG1_onclick()""
                                            src=""../Images/emp1.gif"" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 19058;
            __parameterValues[3] = 601;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the department filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 19659;
            __parameterValues[3] = 75;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Department label cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 19734;
            __parameterValues[3] = 115;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only department box, stored in the field lDept.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 19849;
            __parameterValues[3] = 101;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Department lookup. The query name passed is Department while the target field is
        /// HdnDept, so the CallFrom value and the hidden-field id are independent strings that must
        /// each stay correct. Then it opens the Division row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    <a href=""javascript:openSearch1('HdnDept','txtHFld','Department')"">
                                        <img id=""Img12"" alt="""" align=""middle"" border=""0"" onclick=""return IMG1_onclick()""
                                            src=""../Images/emp1.gif"" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 19950;
            __parameterValues[3] = 603;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the division filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDivision() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDivision";
            @__ctrl.Text = "Division";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 20553;
            __parameterValues[3] = 71;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Division label cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 20624;
            __parameterValues[3] = 115;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only division box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllDivision() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDivision";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 20739;
            __parameterValues[3] = 105;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Division lookup: multi-select search with CallFrom=Division, target HdnDivision. Then it
        /// opens the Unit row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    <a href=""javascript:openSearch1('HdnDivision','txtHFld','Division')"">
                                        <img id=""Img4"" alt="""" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 20844;
            __parameterValues[3] = 559;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the unit filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUnit() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUnit";
            @__ctrl.Text = "Unit";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 21403;
            __parameterValues[3] = 63;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Unit label cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 21466;
            __parameterValues[3] = 115;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only unit box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllUnit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lUnit";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 21581;
            __parameterValues[3] = 101;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit lookup: multi-select search with CallFrom=Unit, target HdnUnit. Then it opens the
        /// Category row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    <a href=""javascript:openSearch1('HdnUnit','txtHFld','Unit')"">
                                        <img id=""Img5"" alt="""" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 21682;
            __parameterValues[3] = 551;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Category filter, which is separate from PMS Category near the top. This
        /// one targets HdnCategory through the multi-select search.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCategory";
            @__ctrl.Text = "Category";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 22233;
            __parameterValues[3] = 71;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Category label cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 22304;
            __parameterValues[3] = 115;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only category box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllCategory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 22419;
            __parameterValues[3] = 105;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Category lookup: multi-select search with CallFrom=Category, target HdnCategory. Then it
        /// opens the Group row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    <a href=""javascript:openSearch1('HdnCategory','txtHFld','Category')"">
                                        <img id=""Img6"" alt="""" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 22524;
            __parameterValues[3] = 559;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the group filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblGroup";
            @__ctrl.Text = "Group";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 23083;
            __parameterValues[3] = 65;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Group label cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 23148;
            __parameterValues[3] = 115;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only group box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllGroup() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 23263;
            __parameterValues[3] = 102;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Group lookup: multi-select search with CallFrom=Group, target HdnGroup. Then it opens a
        /// 28-pixel row whose label cell uses class tdwidth.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    <a href=""javascript:openSearch1('HdnGroup','txtHFld','Group')"">
                                        <img id=""Img7"" alt="""" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                    </a>
                                </td>
                            </tr>
                            <tr style=""height: 28px;"">
                                <td class=""tdwidth"">
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 23365;
            __parameterValues[3] = 591;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the employee-status radio list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Status";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 23956;
            __parameterValues[3] = 64;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// The status cell spans two columns, so the horizontal radio list can extend under the
        /// lookup column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td colspan=""2"">
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 24020;
            __parameterValues[3] = 127;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// "All" carries an empty value. Choosing it makes SelectedValue the empty string, so code
        /// that reads the value must treat an empty string as a real choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control53() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Current" is the only item marked Selected, so a fresh page starts with SelectedValue
        /// "1" and SelectedIndex 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control54() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// "Left" has value "2".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control55() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Web Active" has value "3", the last status item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control56() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four status items in display order: All (""), Current ("1"), Left ("2"), Web
        /// Active ("3"). Horizontal repeat direction lays them out left to right in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl16 = this.@__BuildControl__control53();
            @__ctrl.Add(@__ctrl16);
            System.Web.UI.WebControls.ListItem @__ctrl17 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl17);
            System.Web.UI.WebControls.ListItem @__ctrl18 = this.@__BuildControl__control55();
            @__ctrl.Add(@__ctrl18);
            System.Web.UI.WebControls.ListItem @__ctrl19 = this.@__BuildControl__control56();
            @__ctrl.Add(@__ctrl19);
        }
        
        /// <summary>
        /// Builds the status radio list. Each change submits the form at once, and
        /// rdoEmp_SelectedIndexChanged runs during that postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rdoEmp";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            // Without AutoPostBack, the change event would still fire, but only on the next
            // postback caused by some other control.
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control52(@__ctrl.Items);
            // The handler is bound from this subclass, so the method in CopyApproverRating cannot
            // be private.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 24147;
            __parameterValues[3] = 671;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status row. The hidden field that follows sits between rows, outside any
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>

                            ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 24818;
            __parameterValues[3] = 106;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden status value posted with the form. openEmployeeSearch reads its client value into
        /// the mStatus parameter, so the employee search filter comes from this field and not
        /// straight from rdoEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.ID = "hdnEmpStatus";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 24924;
            __parameterValues[3] = 52;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the employee row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <tr>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 24976;
            __parameterValues[3] = 110;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the employee filter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmployee() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmployee";
            @__ctrl.Text = "Employee";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 25086;
            __parameterValues[3] = 71;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Employee label cell and opens its input cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 25157;
            __parameterValues[3] = 115;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only box showing the chosen employees.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(315D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 25272;
            __parameterValues[3] = 100;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee lookup: openEmployeeSearch builds the URL from the query name, hdnEmpStatus as
        /// mStatus and hdnFilterCond as FilterCond, and targets HdnEmp. Then it opens a
        /// three-column cell with top padding for the Copy button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                                <td>
                                    <a href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')"">
                                        <img id=""Img8"" alt="""" align=""middle"" border=""0"" onclick=""return IMG1_onclick()"" src=""../Images/emp1.gif"" />
                                    </a>
                                </td>
                            </tr>
                            <tr>
                                <td colspan=""3"" style=""padding-top: 10px"">
                                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 25372;
            __parameterValues[3] = 615;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Copy button. When validateData returns true, the form posts, and btnCopy_Click runs
        /// after any changed hidden fields have raised their ValueChanged events, since change
        /// events come before postback events.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCopy() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCopy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCopy";
            // The check runs only in the browser and only for the period, so the server handler
            // cannot take a chosen period for granted.
            @__ctrl.OnClientClick = "return validateData()";
            @__ctrl.Text = "Copy";
            @__ctrl.Click += new System.EventHandler(this.btnCopy_Click);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 25987;
            __parameterValues[3] = 157;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the button cell, its row and the second filter table, finishing the panel's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"                                 
                                </td>
                            </tr>
                        </table>
                    ");
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26144;
            __parameterValues[3] = 163;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the filter panel, which renders as a div. Its children are added in markup order,
        /// alternating HTML fragments with server controls, so the tags opened in one literal must
        /// be closed by a later one. For example, control13 opens a table that control15 ends.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlPeriodSelection() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlPeriodSelection = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlPeriodSelection";
            // All filters, lookups and the Copy button are children of this panel, so hiding it
            // hides them together. The hidden fields added later in the body stay outside it.
            System.Web.UI.LiteralControl @__ctrl20 = this.@__BuildControl__control9();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl20);
            // The note block is the panel's first server child, so it renders above the period
            // table.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl21 = this.@__BuildControldivNoteForAutoAppraisalByHr();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.Label @__ctrl23 = this.@__BuildControlLabel9();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl24);
            // lPeriod comes right after its label and cell literal; validateData locates it by
            // parntId plus 'lPeriod'.
            System.Web.UI.WebControls.TextBox @__ctrl25 = this.@__BuildControllPeriod();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.Label @__ctrl27 = this.@__BuildControllblDispPMSCategory();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.TextBox @__ctrl29 = this.@__BuildControllPMSCategory();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.ImageButton @__ctrl31 = this.@__BuildControlimgPmsCategory();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.Label @__ctrl33 = this.@__BuildControllblBaseOnLabel();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl34);
            // drpFrom and drpTo sit in separate rows of the second table, each with its own label.
            System.Web.UI.WebControls.DropDownList @__ctrl35 = this.@__BuildControldrpFrom();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.Label @__ctrl37 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.DropDownList @__ctrl39 = this.@__BuildControldrpTo();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.Label @__ctrl41 = this.@__BuildControllblCompany();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.TextBox @__ctrl43 = this.@__BuildControltxtCompanyName();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.Label @__ctrl45 = this.@__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.TextBox @__ctrl47 = this.@__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.Label @__ctrl49 = this.@__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.TextBox @__ctrl51 = this.@__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.Label @__ctrl53 = this.@__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.TextBox @__ctrl55 = this.@__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.Label @__ctrl57 = this.@__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.TextBox @__ctrl59 = this.@__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.Label @__ctrl61 = this.@__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.TextBox @__ctrl63 = this.@__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.Label @__ctrl65 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.LiteralControl @__ctrl66 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.WebControls.TextBox @__ctrl67 = this.@__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.LiteralControl @__ctrl68 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl68);
            System.Web.UI.WebControls.Label @__ctrl69 = this.@__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl69);
            System.Web.UI.LiteralControl @__ctrl70 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl70);
            System.Web.UI.WebControls.TextBox @__ctrl71 = this.@__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl71);
            System.Web.UI.LiteralControl @__ctrl72 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl72);
            System.Web.UI.WebControls.Label @__ctrl73 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl73);
            System.Web.UI.LiteralControl @__ctrl74 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl74);
            // The status list and its hidden field are added one after the other, inside the same
            // table.
            System.Web.UI.WebControls.RadioButtonList @__ctrl75 = this.@__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(@__ctrl75);
            System.Web.UI.LiteralControl @__ctrl76 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl76);
            System.Web.UI.WebControls.HiddenField @__ctrl77 = this.@__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl77);
            System.Web.UI.LiteralControl @__ctrl78 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl78);
            System.Web.UI.WebControls.Label @__ctrl79 = this.@__BuildControllblEmployee();
            @__parser.AddParsedSubObject(@__ctrl79);
            System.Web.UI.LiteralControl @__ctrl80 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl80);
            System.Web.UI.WebControls.TextBox @__ctrl81 = this.@__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl81);
            System.Web.UI.LiteralControl @__ctrl82 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl82);
            // btnCopy is the panel's last server control; the literal after it closes the table.
            System.Web.UI.WebControls.Button @__ctrl83 = this.@__BuildControlbtnCopy();
            @__parser.AddParsedSubObject(@__ctrl83);
            System.Web.UI.LiteralControl @__ctrl84 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl84);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 12213;
            __parameterValues[3] = 14106;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the panel's row in the outer table and opens the row that holds every hidden
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>


            <tr>
                <td>
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26319;
            __parameterValues[3] = 108;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain hidden field with no change handler, so other code only reads or writes its value
        /// and nothing reacts to a change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnMaxwStage() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnMaxwStage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnMaxwStage";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26427;
            __parameterValues[3] = 52;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26479;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Another plain hidden field without a change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnValueWithoutDesi() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnValueWithoutDesi = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnValueWithoutDesi";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26501;
            __parameterValues[3] = 59;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26560;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Passed by name to the period and employee lookup calls; openEmployeeSearch reads its
        /// client value into FilterCond.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26582;
            __parameterValues[3] = 53;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26635;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the period lookup. On a postback where its posted value differs from the last
        /// rendered one, HdnPeriod_ValueChanged runs before btnCopy_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnPeriod() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnPeriod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnPeriod";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnPeriod_ValueChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26657;
            __parameterValues[3] = 89;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26746;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// The shared handoff field. Every lookup writes into it the client id of the hidden field
        /// to fill, so only one lookup can be pending at a time, and starting another replaces the
        /// first target.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26768;
            __parameterValues[3] = 47;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26815;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// The first of five plain hidden fields, hdnLevel1 to hdnLevel5, the same count as the
        /// levels offered in drpFrom and drpTo. None has a change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnLevel1() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLevel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLevel1";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26837;
            __parameterValues[3] = 49;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26886;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second of the five level fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnLevel2() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLevel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLevel2";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26908;
            __parameterValues[3] = 49;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26957;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third of the five level fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnLevel3() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLevel3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLevel3";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 26979;
            __parameterValues[3] = 49;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27028;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth of the five level fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnLevel4() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLevel4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLevel4";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27050;
            __parameterValues[3] = 49;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27099;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth and last of the level fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnLevel5() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLevel5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnLevel5";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27121;
            __parameterValues[3] = 49;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27170;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain hidden field with no change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFor() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFor";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27192;
            __parameterValues[3] = 50;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27242;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain hidden field with no change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnNormForm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnNormForm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnNormForm";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27264;
            __parameterValues[3] = 51;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27315;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of openCategorySearch. A changed posted value raises HdnPMSCategory_ValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnPMSCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnPMSCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnPMSCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnPMSCategory_ValueChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27337;
            __parameterValues[3] = 99;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27436;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the grade lookup. A changed value raises HdnGrade_ValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27458;
            __parameterValues[3] = 87;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27545;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the branch lookup. A changed value raises HdnBranch_ValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27567;
            __parameterValues[3] = 89;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27656;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the department lookup. A changed value raises HdnDept_ValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27678;
            __parameterValues[3] = 85;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27763;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the division lookup. A changed value raises HdnDivision_ValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27785;
            __parameterValues[3] = 93;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27878;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the unit lookup. A changed value raises HdnUnit_ValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27900;
            __parameterValues[3] = 85;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 27985;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the category lookup. A changed value raises HdnCategory_ValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28007;
            __parameterValues[3] = 93;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28100;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the group lookup. A changed value raises HdnGroup_ValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28122;
            __parameterValues[3] = 87;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28209;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the employee lookup. A changed value raises HdnEmp_ValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnEmp() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnEmp_ValueChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28231;
            __parameterValues[3] = 83;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28314;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain hidden field with no change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnDecimalValue() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnDecimalValue = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnDecimalValue";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28336;
            __parameterValues[3] = 55;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28391;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain hidden field with no change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCalcHRRating() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalcHRRating = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalcHRRating";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28413;
            __parameterValues[3] = 55;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28468;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Target of the company lookup. A changed value raises HdnCompany_ValueChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCompany() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCompany = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCompany";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCompany_ValueChanged);
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28490;
            __parameterValues[3] = 91;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28581;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain hidden field with no change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCalCorrFactorforKRA() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforKRA = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforKRA";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28603;
            __parameterValues[3] = 62;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28665;
            __parameterValues[3] = 22;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain hidden field with no change handler, the last hidden field in the body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCalCorrFactorforGoal() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCalCorrFactorforGoal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCalCorrFactorforGoal";
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28687;
            __parameterValues[3] = 63;
            __parameterValues[4] = false;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden-field cell, adds a 20-pixel spacer row, then ends the outer table and
        /// the body div that control4 opened.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""height: 20px"">
                <td></td>
            </tr>
        </table>
    </div>
");
            @__ctrl.TemplateControl = this;
            object[] __parameterValues = new object[5];
            __parameterValues[0] = @__ctrl;
            __parameterValues[2] = 28750;
            __parameterValues[3] = 159;
            __parameterValues[4] = true;
            this.__PageInspector_SetTraceData(__parameterValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template method for BodyContentPlaceHolder. It builds the body in one pass: the wrapper
        /// div, the ScriptManager, the message labels, the filter panel, then every hidden field,
        /// each after a whitespace literal. The inherited control fields are assigned only while
        /// this runs, so they remain null until the master page creates this template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl85 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl85);
            // The ScriptManager follows the opening div and comes before every other body control,
            // so it exists before any control that needs it.
            System.Web.UI.ScriptManager @__ctrl86 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl86);
            System.Web.UI.LiteralControl @__ctrl87 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl87);
            System.Web.UI.WebControls.Label @__ctrl88 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl88);
            System.Web.UI.LiteralControl @__ctrl89 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl89);
            System.Web.UI.WebControls.Label @__ctrl90 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl90);
            System.Web.UI.LiteralControl @__ctrl91 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl91);
            System.Web.UI.WebControls.Label @__ctrl92 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl92);
            System.Web.UI.LiteralControl @__ctrl93 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl93);
            // The panel builder builds all its filter controls before returning, so by this point
            // every filter field is assigned.
            System.Web.UI.WebControls.Panel @__ctrl94 = this.@__BuildControlpnlPeriodSelection();
            @__parser.AddParsedSubObject(@__ctrl94);
            System.Web.UI.LiteralControl @__ctrl95 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl95);
            // The hidden fields come after the panel, so none of them is hidden when the panel is
            // hidden.
            System.Web.UI.WebControls.HiddenField @__ctrl96 = this.@__BuildControlhdnMaxwStage();
            @__parser.AddParsedSubObject(@__ctrl96);
            System.Web.UI.LiteralControl @__ctrl97 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl97);
            System.Web.UI.WebControls.HiddenField @__ctrl98 = this.@__BuildControlhdnValueWithoutDesi();
            @__parser.AddParsedSubObject(@__ctrl98);
            System.Web.UI.LiteralControl @__ctrl99 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl99);
            System.Web.UI.WebControls.HiddenField @__ctrl100 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl100);
            System.Web.UI.LiteralControl @__ctrl101 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl101);
            System.Web.UI.WebControls.HiddenField @__ctrl102 = this.@__BuildControlHdnPeriod();
            @__parser.AddParsedSubObject(@__ctrl102);
            System.Web.UI.LiteralControl @__ctrl103 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl103);
            System.Web.UI.WebControls.HiddenField @__ctrl104 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl104);
            System.Web.UI.LiteralControl @__ctrl105 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl105);
            System.Web.UI.WebControls.HiddenField @__ctrl106 = this.@__BuildControlhdnLevel1();
            @__parser.AddParsedSubObject(@__ctrl106);
            System.Web.UI.LiteralControl @__ctrl107 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl107);
            System.Web.UI.WebControls.HiddenField @__ctrl108 = this.@__BuildControlhdnLevel2();
            @__parser.AddParsedSubObject(@__ctrl108);
            System.Web.UI.LiteralControl @__ctrl109 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl109);
            System.Web.UI.WebControls.HiddenField @__ctrl110 = this.@__BuildControlhdnLevel3();
            @__parser.AddParsedSubObject(@__ctrl110);
            System.Web.UI.LiteralControl @__ctrl111 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl111);
            System.Web.UI.WebControls.HiddenField @__ctrl112 = this.@__BuildControlhdnLevel4();
            @__parser.AddParsedSubObject(@__ctrl112);
            System.Web.UI.LiteralControl @__ctrl113 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl113);
            System.Web.UI.WebControls.HiddenField @__ctrl114 = this.@__BuildControlhdnLevel5();
            @__parser.AddParsedSubObject(@__ctrl114);
            System.Web.UI.LiteralControl @__ctrl115 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl115);
            System.Web.UI.WebControls.HiddenField @__ctrl116 = this.@__BuildControlhdnCallFor();
            @__parser.AddParsedSubObject(@__ctrl116);
            System.Web.UI.LiteralControl @__ctrl117 = this.@__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl117);
            System.Web.UI.WebControls.HiddenField @__ctrl118 = this.@__BuildControlhdnNormForm();
            @__parser.AddParsedSubObject(@__ctrl118);
            System.Web.UI.LiteralControl @__ctrl119 = this.@__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl119);
            System.Web.UI.WebControls.HiddenField @__ctrl120 = this.@__BuildControlHdnPMSCategory();
            @__parser.AddParsedSubObject(@__ctrl120);
            System.Web.UI.LiteralControl @__ctrl121 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl121);
            System.Web.UI.WebControls.HiddenField @__ctrl122 = this.@__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl122);
            System.Web.UI.LiteralControl @__ctrl123 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl123);
            System.Web.UI.WebControls.HiddenField @__ctrl124 = this.@__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl124);
            System.Web.UI.LiteralControl @__ctrl125 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl125);
            System.Web.UI.WebControls.HiddenField @__ctrl126 = this.@__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl126);
            System.Web.UI.LiteralControl @__ctrl127 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl127);
            System.Web.UI.WebControls.HiddenField @__ctrl128 = this.@__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl128);
            System.Web.UI.LiteralControl @__ctrl129 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl129);
            System.Web.UI.WebControls.HiddenField @__ctrl130 = this.@__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl130);
            System.Web.UI.LiteralControl @__ctrl131 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl131);
            System.Web.UI.WebControls.HiddenField @__ctrl132 = this.@__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl132);
            System.Web.UI.LiteralControl @__ctrl133 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl133);
            System.Web.UI.WebControls.HiddenField @__ctrl134 = this.@__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl134);
            System.Web.UI.LiteralControl @__ctrl135 = this.@__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl135);
            System.Web.UI.WebControls.HiddenField @__ctrl136 = this.@__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl136);
            System.Web.UI.LiteralControl @__ctrl137 = this.@__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl137);
            System.Web.UI.WebControls.HiddenField @__ctrl138 = this.@__BuildControlhdnDecimalValue();
            @__parser.AddParsedSubObject(@__ctrl138);
            System.Web.UI.LiteralControl @__ctrl139 = this.@__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl139);
            System.Web.UI.WebControls.HiddenField @__ctrl140 = this.@__BuildControlhdnCalcHRRating();
            @__parser.AddParsedSubObject(@__ctrl140);
            System.Web.UI.LiteralControl @__ctrl141 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl141);
            System.Web.UI.WebControls.HiddenField @__ctrl142 = this.@__BuildControlHdnCompany();
            @__parser.AddParsedSubObject(@__ctrl142);
            System.Web.UI.LiteralControl @__ctrl143 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl143);
            System.Web.UI.WebControls.HiddenField @__ctrl144 = this.@__BuildControlhdnCalCorrFactorforKRA();
            @__parser.AddParsedSubObject(@__ctrl144);
            System.Web.UI.LiteralControl @__ctrl145 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl145);
            System.Web.UI.WebControls.HiddenField @__ctrl146 = this.@__BuildControlhdnCalCorrFactorforGoal();
            @__parser.AddParsedSubObject(@__ctrl146);
            System.Web.UI.LiteralControl @__ctrl147 = this.@__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl147);
        }
        
        /// <summary>
        /// Sets the page-level options and registers the two content templates. The page itself
        /// receives only whitespace literals, because with a master page its visible content has to
        /// come through the templates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.pms_copyapproverrating_aspx @__ctrl) {
            @__ctrl.Title = "";
            // The placeholder names registered below must match ContentPlaceHolder ids in this
            // master page, or the framework raises an error when it binds them.
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // Encrypts the view state on every response, whatever individual controls request.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // Keeps the scroll position across postbacks, such as the automatic one from rdoEmp,
            // so the user stays at the same point in the filters.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Runs before either content template exists, so a culture set here applies to
            // everything built afterwards.
            this.InitializeCulture();
            // The builder delegate is stored here, not called. The master page calls it when it
            // creates the named placeholder.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace from around the content blocks, added straight to the page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

"));
        }
        
        /// <summary>
        /// Called by the framework at the start of request processing. The base method runs first,
        /// then the control tree is built, then the shared dependency object from the constructor
        /// is attached. Since the constructor always runs before this, the object is already filled
        /// by the time it is attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.pms_copyapproverrating_aspx.@__fileDependencies);
            // Request validation is turned off for this page. Posted values are therefore not
            // screened by ASP.NET for markup, and any such checks have to happen where the values
            // are used.
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        /// <summary>
        /// Returns a fixed value for this page type, identical for every instance and request,
        /// rather than one computed from any state.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1477293285;
        }
        
        /// <summary>
        /// Entry point for IHttpHandler. It only delegates to the base Page, which drives
        /// FrameworkInitialize and the rest of the page lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Resolved once, when the type first initializes, and shared by all instances. It holds
        /// null when the helper assembly or its SetTraceData method is unavailable, which turns
        /// every __PageInspector_SetTraceData call into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = pms_copyapproverrating_aspx.__PageInspector_LoadHelper("SetTraceData");
    }
}
#pragma warning restore 1591
