/*
 * Builds the server-side control tree for the recruitment dashboard page. The class extends
 * Recr_RecrDashBoard and serves requests as an IHttpHandler. The constructor sets the page's
 * virtual path on every instance. It also wraps a list of ten file dependencies only once per
 * AppDomain, guarded by a static flag. Each build method creates one control (a literal markup
 * chunk, label, drop-down, radio list or script manager) and stores named ones in their page
 * fields. It then passes the control to an optional Page Inspector helper, which does nothing when
 * that helper cannot be loaded; the filter controls call the client function VacancyDashData() on
 * change.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class recr_recrdashboard_aspx : global::Recr_RecrDashBoard, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of this page type in the AppDomain. It is set only
        /// after the wrapped dependency list has been stored, so any later constructor that sees
        /// true skips rebuilding the list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returns for the ten paths. It is typed as
        /// object so the value is kept as an opaque token and is never inspected here.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public recr_recrdashboard_aspx() {
            string[] dependencies;
            // Set outside the once-only block because AppRelativeVirtualPath belongs to this
            // instance; a second instance that skipped the block would otherwise have no path.
            this.AppRelativeVirtualPath = "~/Recr/RecrDashBoard.aspx";
            if ((global::ASP.recr_recrdashboard_aspx.@__initialized == false)) {
                // The array has exactly ten slots, indexes 0 to 9, filled one by one below. Adding
                // another dependency means raising this size as well, or the new index assignment
                // throws IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master.cs";
                dependencies[1] = "~/Recr/RecrDashBoard.aspx.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master";
                dependencies[4] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx";
                dependencies[6] = "~/Recr/RecrDashBoard.aspx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                // The field is assigned before the flag is set, so a constructor that finds the
                // flag true also finds the field already populated.
                global::ASP.recr_recrdashboard_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.recr_recrdashboard_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 gives about 347 days (30,000,000 /
            // 86,400 ≈ 347.2) before a request on this page is cut off. It is reapplied on every
            // construction through the current Server object.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <meta http-equiv='Page-Enter' content='blendTrans(Duration=0.5)' />
    <meta http-equiv='Page-Exit' content='blendTrans(Duration=0.5)' />
    <link rel=""stylesheet"" type=""text/css"" href=""../navbar_files/RecuritmentDash.css?v=603"" />
    ");
            // Links the literal to this page as its template owner, so it resolves relative to
            // this page like the other controls here.
            @__ctrl.TemplateControl = this;
            // Five-slot argument array for the tracing helper. Slot 0 is the control, slot 1 stays
            // null, slots 2 and 3 carry integers and slot 4 a flag. In this file the flag is true
            // for every literal chunk and false for every server control (labels, lists, script
            // manager).
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 673;
            parameters[3] = 247;
            parameters[4] = true;
            // Reports the control to the tracing helper when one is loaded. Otherwise the call
            // returns at once and the literal is used unchanged.
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        /// <summary>
        /// Looks up a tracing helper method by name through reflection. Type.GetType is called with
        /// throwOnError false, so a missing tracing assembly yields null instead of an exception,
        /// and GetMethod returns null for an unknown name. Either way tracing stays off and pages
        /// render normally.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_LoadHelper(string helperName) {
            System.Type traceHelperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((traceHelperType != null)) {
                // Type.GetMethod(string) throws AmbiguousMatchException if more than one public
                // overload shares the name, so the helper is expected to expose a single method by
                // that name.
                return traceHelperType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Forwards one argument array to the cached helper method. Invoke is passed a null target,
        /// so the helper must be static, and the five array elements become its five arguments in
        /// order.
        /// </summary>
        private void @__PageInspector_SetTraceData(object[] parameters) {
            // The null check is what makes tracing optional. With no helper loaded, every build
            // method still returns its control and the page output is the same.
            if ((global::ASP.recr_recrdashboard_aspx.@__PageInspector_SetTraceDataMethod != null)) {
                @__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1011;
            parameters[3] = 6;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            // Adds the page's main client script. The page lives under ~/Recr/, so
            // "../navbar_files/..." climbs one folder and points at the navbar_files folder at the
            // application root.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script type=""text/javascript"" src=""../navbar_files/SpineLapp.js""></script>
    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1111;
            parameters[3] = 87;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1287;
            parameters[3] = 6;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            // The literal holds only an HTML comment, which is sent to the browser unchanged and
            // shows nothing.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <!-- Commented By Alex 02-Jan-2019 (Bug-Id 1214) For Disturbance In Design (Extra) -->
    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1378;
            parameters[3] = 102;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            // Loads the jQuery UI script. Plain script tags in the head run in document order, so
            // this file runs after SpineLapp.js and before the scripts added in the later chunks.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../FusionJS/jquery-ui-1.8.2.custom.js"" type=""text/javascript""></script>
    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1571;
            parameters[3] = 96;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1756;
            parameters[3] = 6;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            // Adds the select2 stylesheet and script and the chart script from the V502 folder.
            // These are the libraries the dashboard's drop-downs and charts can use once the page
            // has loaded.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <link href=""../navbar_files/V502/CSS/select2.min.css"" rel=""stylesheet"" />
    <script src=""../navbar_files/V502/select2.full.min.js""></script>
    <script src=""../navbar_files/V502/Js/Chart.min.js""></script>
    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 1845;
            parameters[3] = 221;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2149;
            parameters[3] = 6;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            System.Web.UI.LiteralControl @__ctrl;
            // Adds the funnel chart and dashboard scripts, plus four inline helpers. resetDll
            // selects the first option of the element whose id is the global parntId followed by
            // srcCtrl, then clicks the element whose id is viewCtrl with no prefix. For example,
            // with parntId "p_", resetDll("ddlLocation","btnView") resets #p_ddlLocation and
            // clicks #btnView. parntId is not declared in this chunk, so it must exist as a global
            // before either reset helper runs. showscroll and hidescroll do nothing when passed
            // null.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/V502/Js/chart.funnel.js""></script>
    <script type=""text/javascript"" src=""../navbar_files/RecuritmentDash.js""></script>
    <link href=""../navbar_files/V502/CSS/select2.min.css"" rel=""stylesheet"" />
    <script src=""../navbar_files/V502/select2.full.min.js""></script>

    <script type=""text/javascript"" language=""javascript"">
        function resetDll(srcCtrl, viewCtrl) {
            $(""#"" + parntId + srcCtrl + "" option:first"").attr('selected', 'selected');
            $(""#"" + viewCtrl).trigger(""click"");
        }

        function resetDlltwopara(srcCtrl, srcCtrl1, viewCtrl) {
            $(""#"" + parntId + srcCtrl + "" option:first"").attr('selected', 'selected');
            $(""#"" + parntId + srcCtrl1 + "" option:first"").attr('selected', 'selected');
            $(""#"" + viewCtrl).trigger(""click"");
        }

    </script>
    <script type=""text/javascript"">

        function showscroll(ctrlscroll) {
            if (ctrlscroll != null) {
                ctrlscroll.style.display = 'block';
            }
        }

        function hidescroll(ctrlscroll) {
            if (ctrlscroll != null) {
                ctrlscroll.style.display = 'none';
            }
        }


    </script>
    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 2230;
            parameters[3] = 1270;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6176;
            parameters[3] = 6;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <style>
        .IconfontSize {
            font-size: 42px;
        }
    </style>
");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6781;
            parameters[3] = 95;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl2 = this.@__BuildControl__control2();
            // The container is cast once to IParserAccessor, and that single reference is reused
            // for all twelve additions.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl13);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6983;
            parameters[3] = 6;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The server ID "ScriptManager1" matches the field name, so FindControl and the field
            // return the same instance.
            @__ctrl.ID = "ScriptManager1";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 6989;
            parameters[3] = 80;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            System.Web.UI.LiteralControl @__ctrl;
            // A blank-line literal that separates the script manager from the next markup.
            @__ctrl = new System.Web.UI.LiteralControl(@"

    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 7069;
            parameters[3] = 8;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            // A blank-line literal that comes before the dashboard's outer layout table.
            @__ctrl = new System.Web.UI.LiteralControl(@"

    ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 53516;
            parameters[3] = 8;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the outer table, its first row and a cell, and leaves them open. control18
            // closes that cell and row and opens a new one, and control20 closes that one, so the
            // chunks form valid HTML only when added in this sequence.
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody cLeaveDash"" width=""750px"">
        <tr>
            <td class=""SpineTD SpineTD-Dash"">
                ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 53539;
            parameters[3] = 170;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHeader";
            // This text is the initial heading. Page code can replace it at run time through the
            // lblHeader field.
            @__ctrl.Text = "Dashboard > Recruitment";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 53709;
            parameters[3] = 84;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the heading cell and row, then opens the row and cell that hold the two
            // message labels.
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr class="""">
            <td>
                ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 53793;
            parameters[3] = 93;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            // Only the colour is fixed here; the message text itself is left to page code.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 53886;
            parameters[3] = 69;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 53955;
            parameters[3] = 18;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            // FromArgb with three arguments builds a fully opaque colour from the red, green and
            // blue components.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 53973;
            parameters[3] = 70;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the message row; the following chunk starts a nested table for the vacancy
            // section.
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        ");
            @__ctrl.TemplateControl = this;
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 54043;
            parameters[3] = 44;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                <table>
                    <tr>
                        <td style=""padding: 10px;""></td>
                    </tr>
                    <tr>
                        <td style=""padding: 0px; padding-bottom: 12px"">
                            <div class=""MainHeader"">
                                <span class=""h3 mainHeader_txt"">Vacancy</span>
                                <div class=""pull-right"">
                                    <div class=""cFilterPnl dropdown"">
                                        <a data-toggle=""dropdown"">
                                            <i class=""fa fa-filter ""></i>
                                        </a>
                                        <div class=""dropdown-menu pull-right"" onclick=""event.stopPropagation()"">
                                            <div class=""divSettings"">
                                                <table class=""divSettings-Table"">
                                                    <tr>
                                                        <td style=""padding: 5px; width: 24%"">
                                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 54136;
            parameters[3] = 1170;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblVacancyStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblVacancyStatus = @__ctrl;
            // ApplyStyleSheetSkin is called before ID and Text are set, as with the other labels,
            // so the values set here win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblVacancyStatus";
            @__ctrl.Text = "Vacancy Status";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 55306;
            parameters[3] = 82;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            // An indentation literal between the status caption and the status radio list.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 55388;
            parameters[3] = 62;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = " All";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control27() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Text = " Open";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control28() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = " Close";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList @__BuildControlrdbVacancyStatus() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdbVacancyStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdbVacancyStatus";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onChange", "VacancyDashData()");
            // The items are added after the attribute is set and before tracing, so the list is
            // complete when it is reported and returned.
            this.@__BuildControl__control25(@__ctrl.Items);
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 55450;
            parameters[3] = 516;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            // An indentation literal that follows the radio list.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 55966;
            parameters[3] = 62;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the status row and opens the next filter row. Its cell holds the designation
            // caption and drop-down.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td style=""padding: 5px; width: 38%"">
                                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 56682;
            parameters[3] = 337;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDesignation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDesignation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDesignation";
            @__ctrl.Text = "Designation";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 57019;
            parameters[3] = 77;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            // An indentation literal between the designation caption and its drop-down.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 57096;
            parameters[3] = 62;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlDesignation() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlDesignation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-left: 30px;");
            @__ctrl.CssClass = "multiSelect2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onChange", "VacancyDashData()");
            @__ctrl.ID = "ddlDesignation";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 57158;
            parameters[3] = 214;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the designation row and opens the location row, using the same cell layout.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td style=""padding: 5px; width: 38%"">
                                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 57372;
            parameters[3] = 337;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblLocation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLocation";
            @__ctrl.Text = " Location";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 57709;
            parameters[3] = 72;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            // An indentation literal between the location caption and its drop-down.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 57781;
            parameters[3] = 62;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlLocation() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-left: 30px;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onChange", "VacancyDashData()");
            @__ctrl.CssClass = "multiSelect2";
            @__ctrl.ID = "ddlLocation";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 57843;
            parameters[3] = 211;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the filter table, the menu, the panel and the header, then opens a row
            // container. The statistic cards follow in the next chunks.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            </div>
                                        </div>
                                    </div>
                                </div>
                            </div>
                        </td>
                    </tr>
                    <tr>
                        <td>
                            <div class=""row"">



                                ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 58054;
            parameters[3] = 601;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            // An indentation literal before the first statistic card.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 58775;
            parameters[3] = 38;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a statistic card with a briefcase icon. The IconfontSize class on the icon is
            // defined in the style block from control13, which sets it to 42px; the heading is
            // left open for the jobs label.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""card "">
                                            <div class=""card-statistic-3 p-4"">
                                                <div class=""card-icon card-icon-large"">
                                                    <i class=""fas fa-briefcase IconfontSize""></i>
                                                </div>
                                                <div class=""mb-4"">
                                                    <h5 class=""card-title mb-0"">
                                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 58908;
            parameters[3] = 593;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblJobs() {
            // Creates the card title label. Its inline style sets text-transform to none, so
            // "Job(s)" shows exactly as written even if a surrounding rule would change its case.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblJobs = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblJobs";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-transform: none");
            @__ctrl.Text = "Job(s)";
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 59501;
            parameters[3] = 152;
            parameters[4] = false;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the card title heading and opens the heading that holds the card's figure.
            @__ctrl = new System.Web.UI.LiteralControl(@"</h5>
                                                </div>
                                                <div class="" align-items-center mb-2 d-flex"">
                                                    <h2 class=""d-flex align-items-center mb-0"">
                                                        ");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 59653;
            parameters[3] = 311;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            // Outputs a single dash inside the figure heading, so the card shows "-" as its value
            // in this markup.
            @__ctrl = new System.Web.UI.LiteralControl("-");
            object[] parameters = new object[5];
            parameters[0] = @__ctrl;
            parameters[2] = 60027;
            parameters[3] = 1;
            parameters[4] = true;
            this.@__PageInspector_SetTraceData(parameters);
            return @__ctrl;
        }
    }
}
