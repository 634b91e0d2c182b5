/*
 * Builds the leave dashboard page's control tree on top of the LeaveDashBoard base class, which
 * owns the control fields, data and click handlers used here. The constructor loads a shared
 * string resource and file dependency list once per type. FrameworkInitialize then points the page
 * at that resource, and __BuildControlTree sets the master page and registers head and body
 * content templates. Each __BuildControl method creates one control, configures it, stores it in
 * an inherited field where one exists and adds its children in markup order. Four chart boxes each
 * pair cascading filters, Filter and Reset buttons, and a conditional UpdatePanel that those
 * buttons refresh.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.DataVisualization.Charting;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    /// <summary>
    /// Leave_leavedashboard_aspx 的摘要描述
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class leave_leavedashboard_aspx : global::LeaveDashBoard, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the first instance has read the string resource and built the
        /// dependency list. Every later instance sees true and reuses the two static fields below
        /// instead of rebuilding them.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the object returned by ReadStringResource. FrameworkInitialize passes it to
        /// SetStringResourcePointer, so every WriteUTF8ResourceString call in __RenderpnlEmpInfo
        /// reads from this one shared block.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped form of the dependency paths listed in the constructor. It is built once and
        /// attached to each new instance in FrameworkInitialize through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public leave_leavedashboard_aspx() {
            // The constructor runs for each request instance. The block guarded by __initialized
            // does the one-time static setup, so normally only the first construction reads the
            // resource and builds the list. The script timeout assignment after the block runs on
            // every construction.
            string[] dependencies;
            // Records the app-relative path of the markup this class serves, under the Leave
            // folder. It is set before the static setup, so the resource read and the dependency
            // wrapping below see the path already in place.
            this.AppRelativeVirtualPath = "~/Leave/LeaveDashBoard.aspx";
            if ((global::ASP.leave_leavedashboard_aspx.@__initialized == false)) {
                // Reads the page's string resource once. It holds the fixed HTML chunks that
                // __RenderpnlEmpInfo later writes by offset and size, so it must be loaded before
                // any instance renders that panel.
                global::ASP.leave_leavedashboard_aspx.@__stringResource = this.ReadStringResource();

            // Lists the master page, this page and its code file, and three user controls with
            // their code files. A change to any listed file counts as a change to this page, so a
            // new dependency needs to be added to this array.
            dependencies = new string[] {
            "~/MasterPg.master",
            "~/Leave/LeaveDashBoard.aspx",
            "~/UserControls/UserAgreement.ascx.cs",
            "~/MasterPg.master.cs",
            "~/UserControls/PrivacyPolicy.ascx",
            "~/Leave/LeaveDashBoard.aspx.cs",
            "~/UserControls/UserAgreement.ascx",
            "~/UserControls/Disclaimer.ascx.cs",
            "~/UserControls/PrivacyPolicy.ascx.cs",
            "~/UserControls/Disclaimer.ascx"};
            // Converts the path array into the form that AddWrappedFileDependencies expects, and
            // caches it in the static field shared by all instances.
            global::ASP.leave_leavedashboard_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
            // The flag is set only after both steps above have succeeded. If either of them
            // throws, the flag stays false and the next constructed instance tries the setup
            // again.
            global::ASP.leave_leavedashboard_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is measured in seconds. 30,000,000 seconds is about 347 days
            // (30,000,000 / 86,400 ≈ 347.2) before the runtime ends a request. The value is
            // reassigned on every construction, outside the once-only block.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// __Control2 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            // Head literal that links LeaveDash.css from the navbar_files folder one level up. The
            // href is relative, so the browser resolves it against the page's URL in the Leave
            // folder.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <link rel=""stylesheet"" type=""text/css"" href=""../navbar_files/LeaveDash.css"" />
    ");
            // Records this page as the template that contains the literal. Several other literals
            // and controls below set the same property right after they are created.
            @__ctrl.TemplateControl = this;
            // Hands the new literal and some fixed values to the Page Inspector helper. When the
            // helper could not be loaded, the call does nothing, so the literal's output never
            // depends on it.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        576,
                        90,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Looks up a public method by name on the Page Inspector trace helper type. Type.GetType
        /// with throwOnError false returns null when that assembly cannot be loaded, and this
        /// method then returns null too. The static field initializers at the end of the class call
        /// it once for each of the three helper names.
        /// </summary>
        private static MethodInfo __PageInspector_LoadHelper(string helperName) {
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", throwOnError: false, ignoreCase: false);
            // GetMethod also yields null if the type exists but has no method of that name. Either
            // null turns the matching wrapper below into a no-op.
            return ((helperType != null) ? helperType.GetMethod(helperName) : null);
        }

        /// <summary>
        /// Forwards the trace data for one built control to the helper by reflection, as a static
        /// call with a null target. It skips the call when SetTraceData was not found, so every
        /// build method can call it unconditionally.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Opens a render-tracing span on the writer. __RenderpnlEmpInfo pairs every call with a
        /// later EndRenderTracing call, including across loop passes.
        /// </summary>
        private void __PageInspector_BeginRenderTracing(object[] parameters) {
            if (__PageInspector_BeginRenderTracingMethod != null) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Closes the span most recently opened by BeginRenderTracing. Like the other wrappers, it
        /// does nothing when the helper method is unavailable.
        /// </summary>
        private void __PageInspector_EndRenderTracing(object[] parameters) {
            if (__PageInspector_EndRenderTracingMethod != null) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// __Control3 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            // Second head literal. It loads three scripts from navbar_files in order, starting
            // with the tinyscrollbar plugin. It then defines showscroll and hidescroll, which set
            // an element's display to block or none and ignore a null argument. Last comes the
            // page's inline style sheet, which defines the box, badge, settings and viewport
            // classes used further down.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""../navbar_files/jquery.tinyscrollbar.js"" type=""text/javascript""></script>
    <script type=""text/javascript"" src=""../navbar_files/SpineLapp.js""></script>
    <script type=""text/javascript"" src=""../navbar_files/LeaveDash.js""></script>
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
    <style type=""text/css"">
        /*new css added by priroza 15/2/18*/
        .cEmpPhoto img {
            height: 35px;
            width: 35px;
            padding: 5px;
        }
        /**end*/
        .HeaderCss {
            font-size: 26px;
            vertical-align: middle;
            color: #638618;
            font-family: 'SEGOEUIL' !important;
            padding-bottom: 8px;
        }

        .divCostOfHRLeft {
            margin-left: 0px;
        }

        .divratioOfHRleft {
            margin-left: 205px;
        }

        .downic {
            font-size: 21px !important;
            display: inline-block !important;
            vertical-align: text-top !important;
            padding-top: 8px !important;
        }

        .style7 {
            font-size: 14pt;
            margin-right: 4px;
            float: right;
            margin-top: -17%;
            border-radius: 50px;
            background: #fff;
            padding: 10px;
            width: 46px;
            color: #888;
        }

        .style8 {
            font-size: 14px !important;
            float: none !important;
            margin-top: 10% !important;
            width: 86%;
            text-align: left !important;
            padding-left: 20px !important;
            text-transform: capitalize;
        }

        .divCostOfHRLeft {
            margin-left: 0px;
        }

        .divratioOfHRleft {
            margin-left: 205px;
        }

        .divValue {
            color: #fff;
            font-size: 34px;
            text-transform: uppercase;
            font-weight: 600;
            margin-top: 20px;
            margin-left: 20px;
            height: 49px;
            display: block;
            width: 100%;
        }

        .divTitle {
            color: #FFF;
            font-size: 15px;
            margin-right: 20px;
            float: right;
        }


        .divMain {
            width: 32%;
            box-shadow: none;
            background-color: #a3ddbd;
            margin: 1%;
            height: 100px;
            float: left;
            border-radius: 5px;
            border: solid 1px #aad0bb;
        }

        .divMain1 {
            width: 32%;
            box-shadow: none;
            background-color: #e27aae;
            margin: 1%;
            height: 100px;
            float: left;
            border-radius: 5px;
            border: solid 1px #d25995;
        }


        .divMain_leave1 {
            width: 23%;
            box-shadow: none;
            background-color: #26a69a;
            margin: 1%;
            height: 100px;
            float: left;
            border-radius: 5px;
        }

        .divMain_leave2 {
            width: 23%;
            box-shadow: none;
            background-color: #a672bd;
            margin: 1%;
            height: 100px;
            float: left;
            border-radius: 5px;
        }

        .divMain_leave3 {
            width: 23%;
            box-shadow: none;
            background-color: #3c77b1;
            margin: 1%;
            height: 100px;
            float: left;
            border-radius: 5px;
        }

        .divMain_leave4 {
            width: 23%;
            box-shadow: none;
            background-color: #ff5652;
            margin: 1%;
            height: 100px;
            float: left;
            border-radius: 5px;
        }





        .box1 {
            width: 48% !important;
            height: 530px;
            vertical-align: top;
            background-color: #fff;
            text-align: left;
            padding-left: 0px;
            float: left;
            margin: 1%;
            padding-bottom: 4px;
            border-left: 1px solid #eae6e6;
            border-right: 1px solid #eae6e6;
            border-bottom: 1px solid #eae6e6;
            border-top: 1px solid #eae6e6;
        }

        .divSettings {
            width: 300px;
        }

        .UboxLine {
            border-left: none !important;
            border-right: none !important;
            border-bottom: none !important;
            box-shadow: none !important;
            width: 523px;
        }

        .icons-demo .card-block .zmdi {
            font-size: 1.7rem;
            vertical-align: bottom;
            margin-right: 1rem;
        }

        .icons-demo .card-block .col-sm-4 {
            padding: 0.8rem 1.1rem;
        }

            .icons-demo .card-block .col-sm-4:hover {
                background: rgba(0, 0, 0, 0.03);
            }

        .divSettings {
            padding: 10px;
            background: rgb(232, 241, 243);
            border: solid 1px #f9f1f1;
            position: absolute; /* top: 100%; */
            float: none;
            margin-left: 0px;
            border-radius: 0px 0px 5px 5px;
            z-index: 99;
            width: 38%;
            display: none;
        }

        .div3color {
            background-color: #97a9b5 !important;
        }

        .div6color {
            background-color: #97a9b5 !important;
        }

        .div10color {
            background-color: #97a9b5 !important;
        }

        .div8color {
            background-color: #97a9b5 !important;
        }

        .div1color {
            background-color: #97a9b5 !important;
        }


        .cn-num {
            font-size: 30px;
            color: #fff;
        }

        .cntic {
            font-size: 60px !important;
        }

        .count-div {
            margin-top: 30px;
        }

        .dvviewport {
            overflow: hidden;
            position: relative;
            height: 600px !important;
        }

        .bagbg {
            background: #f1f3f6;
        }

        .headerbg {
            width: 100%;
            padding: 1%;
        }

        .menuic {
            color: #fff;
            font-size: 17px;
            padding: 4px;
        }

        i.fa.fa-hand-o-right.downic {
            padding: 0px;
            padding-top: 0px !important;
            font-size: 16px !important;
        }
    </style>
");
            // Same containing-template assignment as the first head literal.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        757,
                        6973,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControlHeaderContent 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            // Body of the HeadContentPlaceHolder template registered in __BuildControlTree. The
            // master page instantiates it into its placeholder, so the stylesheet link is emitted
            // before the scripts and inline styles that come after it.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        /// <summary>
        /// __Control4 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            // Whitespace literal that opens the body template, ahead of the script manager.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7837,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// ScriptManager1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            // Creates the page's ScriptManager. The UpdatePanels and CascadingDropDown extenders
            // further down need it for partial rendering and client script, and it is added to the
            // body before any of them.
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Stores the instance in the inherited ScriptManager1 field, so code-behind can reach
            // it, for example to check whether a postback is asynchronous.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7843,
                        80,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control5 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            // Whitespace between the script manager and the page heading.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7923,
                        6,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblHeader 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            // Page heading label with the fixed text "Leave Dashboard". It uses the HeaderCss
            // class defined in the head styles: a 26px green title.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies any theme stylesheet skin first, so the explicit ID, CssClass and Text set
            // afterwards override skin values. Every control below that calls ApplyStyleSheetSkin
            // does so before setting its own properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeader";
            @__ctrl.CssClass = "HeaderCss";
            @__ctrl.Text = "Leave Dashboard";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        7929,
                        97,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control6 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            // Emits a rule, then opens the outer tbContainer table with a first row whose single
            // cell spans two columns. That cell stays open until the literal from
            // __BuildControl__control28 closes it after tbLeaveStats.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <hr />
    <table id=""tbContainer"">
        <tr>
            <td class=""box2"" colspan=""2"">
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8026,
                        117,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control11 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control11() {
            // Indentation inside the counters cell, before the first counter div.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8261,
                        30,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control12 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control12() {
            // Caption for the overall pending count box. style8 sets the caption's size and
            // placement, and the hand icon gets the downic overrides from the head styles.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <div class=""style8"">
                                    Overall Pending Leave Application Count <i class=""fa fa-hand-o-right downic""></i>
                                </div>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8385,
                        247,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control13 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            // Default content for the overall count label: " 0", with a leading space, unlike the
            // "0" used by the three other counters. It shows until code-behind assigns another
            // value.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@" 0");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8704,
                        2,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblOverAllInProcessCnt 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblOverAllInProcessCnt() {
            // Counter badge in the first box. style7 floats it right as a round white badge with
            // grey text, pulled up by a negative top margin.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblOverAllInProcessCnt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "style7";
            @__ctrl.ID = "lblOverAllInProcessCnt";
            // A Label with no child controls takes a lone literal child as its Text, so this step
            // is what gives the label its default " 0".
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8632,
                        86,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control14 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            // Clearing div after the floated badge, so the box's height contains the float. It
            // ends the first counter's content.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <div class=""clearFix"">
                                </div>
                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8718,
                        126,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// divTotPendLeaveAppCount 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivTotPendLeaveAppCount() {
            // Server-side div for the first of four counter boxes. Its children are added in the
            // order caption, count label, clearFix, matching the markup. It is stored in the
            // inherited field so code can hide or restyle the box.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divTotPendLeaveAppCount = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "styleLemn headerCount divMain_leave1");
            @__ctrl.ID = "divTotPendLeaveAppCount";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblOverAllInProcessCnt();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8291,
                        559,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control15 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control15() {
            // Whitespace between the first and second counter boxes.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8850,
                        30,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control16 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            // Caption for the current-month pending count box, using the same style8 caption and
            // hand icon as the first box.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <div class=""style8"">
                                    Current Month Pending Leave Application Count <i class=""fa fa-hand-o-right downic""></i>
                                </div>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8976,
                        253,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control17 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            // Default text "0" for the current-month counter. It becomes the label's Text through
            // the same lone-literal rule as the first counter.
            @__ctrl = new System.Web.UI.LiteralControl(@"0");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9302,
                        1,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblCurrMnthInProcessCnt 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCurrMnthInProcessCnt() {
            // Current-month counter badge. ID is set before CssClass here, the reverse of the
            // first label, but both follow the skin, so the order between them has no effect.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCurrMnthInProcessCnt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCurrMnthInProcessCnt";
            @__ctrl.CssClass = "style7";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control17();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9229,
                        86,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control18 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            // Clearing div that closes the current-month box's content below the floated badge.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <div class=""clearFix"">
                                </div>
                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9315,
                        126,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// divCurrMnthPendLeaveAppCount 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivCurrMnthPendLeaveAppCount() {
            // Second counter box, given a purple background by divMain_leave2. It has the same
            // caption, label and clearFix layout as the first, and code can reach it through its
            // inherited field.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divCurrMnthPendLeaveAppCount = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style3 headerCount divMain_leave2");
            @__ctrl.ID = "divCurrMnthPendLeaveAppCount";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblCurrMnthInProcessCnt();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8880,
                        567,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control19 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9447,
                        30,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control20 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            // Caption for the past-month pending count box.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <div class=""style8"">
                                    Past Month Pending Leave Application Count <i class=""fa fa-hand-o-right downic""></i>
                                </div>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9573,
                        250,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control21 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            // Default text "0" for the past-month pending counter.
            @__ctrl = new System.Web.UI.LiteralControl(@"0");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9896,
                        1,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblPastMnthInProcessCnt 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPastMnthInProcessCnt() {
            // Past-month pending counter badge, styled as a round style7 badge like the others.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPastMnthInProcessCnt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPastMnthInProcessCnt";
            @__ctrl.CssClass = "style7";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9823,
                        86,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control22 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            // Clearing div that ends the past-month pending box.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <div class=""clearFix"">
                                </div>
                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9909,
                        126,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// divPastMnthPendLeaveAppCount 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPastMnthPendLeaveAppCount() {
            // Third counter box, blue through divMain_leave3. Its layout and field storage match
            // the first two boxes.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPastMnthPendLeaveAppCount = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style4 headerCount divMain_leave3");
            @__ctrl.ID = "divPastMnthPendLeaveAppCount";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control20();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblPastMnthInProcessCnt();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9477,
                        564,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control23 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10041,
                        30,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control24 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            // Caption for the past-month leave request count box. This is the one counter that
            // counts requests rather than pending applications.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <div class=""style8"">
                                    Past Month Leave Request Count <i class=""fa fa-hand-o-right downic""></i>
                                </div>
                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10163,
                        238,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control25 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            // Default text "0" for the past-month request counter.
            @__ctrl = new System.Web.UI.LiteralControl(@"0");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10470,
                        1,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblPastMnthLeaveApp 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPastMnthLeaveApp() {
            // Past-month request counter badge.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPastMnthLeaveApp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPastMnthLeaveApp";
            @__ctrl.CssClass = "style7";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control25();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10401,
                        82,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control26 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            // Clearing div that ends the fourth box.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <div class=""clearFix"">
                                </div>
                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10483,
                        126,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// divPastMnthLeaveReqCount 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivPastMnthLeaveReqCount() {
            // Fourth counter box, red through divMain_leave4. With this box the four 25%-wide
            // slots fill the row.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divPastMnthLeaveReqCount = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style5 headerCount divMain_leave4");
            @__ctrl.ID = "divPastMnthLeaveReqCount";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control24();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblPastMnthLeaveApp();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10071,
                        544,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control27 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            // Indentation after the last counter box, before the cell closes.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10615,
                        26,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control10 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            // Builds the only cell of tbLeaveStats. It adds nine children in markup order:
            // whitespace, then the four counter divs each followed by whitespace. Changing the
            // order of these calls changes the order of the boxes on screen.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.__BuildControldivTotPendLeaveAppCount();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.__BuildControldivCurrMnthPendLeaveAppCount();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.__BuildControldivPastMnthPendLeaveAppCount();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8;
            @__ctrl8 = this.__BuildControldivPastMnthLeaveReqCount();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl9);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8257,
                        2389,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control9 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            // Fills the row's Cells collection with the one cell. It receives the row's own
            // collection instead of returning a control, because a row exposes its cells only as a
            // collection.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control10();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// __Control8 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control8() {
            // Creates the only table row and has __BuildControl__control9 populate its cells in
            // place.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control9(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8227,
                        2446,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control7 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            // Adds that one row to the Rows collection handed over by __BuildControltbLeaveStats.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// tbLeaveStats 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltbLeaveStats() {
            // Server-side table around the four counters, stored in the inherited field.
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tbLeaveStats = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tbLeaveStats";
            // Static client ID mode renders the id exactly as tbLeaveStats, without a prefix from
            // the content placeholder's naming containers, so scripts and CSS can select it by
            // that plain id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            this.@__BuildControl__control7(@__ctrl.Rows);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        8143,
                        2556,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control28 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the counters cell and the first row of tbContainer, then opens a second row
            // whose bagbg cell, with a light grey background, holds all four chart boxes.
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr class=""row"">
            <td class=""bagbg"">
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10699,
                        110,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control29 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            // Whitespace at the start of the first chart box.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10862,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// CascadingDropDown1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown1() {
            // Extender that fills ddlMainFilter1 on the client by calling GetMasterValues on
            // GarsaLinService with the category MainFilter. It shows the loading text while the
            // call runs. TargetControlID is the server ID string, so renaming the list means
            // changing this value as well.
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CascadingDropDown1";
            @__ctrl.TargetControlID = "ddlMainFilter1";
            @__ctrl.Category = "MainFilter";
            // Relative service path. The "../" steps from the Leave folder up to the application
            // root, where the .asmx lives.
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            @__ctrl.ServiceMethod = "GetMasterValues";
            @__ctrl.LoadingText = "[Loading Main Filter]";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10884,
                        318,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control30 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11202,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// CascadingDropDown2 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown2() {
            // Child extender for ddlFilter1. Because ParentControlID is ddlMainFilter1, it calls
            // GetMasterDetails whenever the parent selection changes, passing the known category
            // values that include the parent's choice. Until then it shows "--Select--" as the
            // prompt item.
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CascadingDropDown2";
            @__ctrl.TargetControlID = "ddlFilter1";
            @__ctrl.Category = "Filter";
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            @__ctrl.ServiceMethod = "GetMasterDetails";
            @__ctrl.ParentControlID = "ddlMainFilter1";
            @__ctrl.PromptText = "--Select--";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11224,
                        332,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control31 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            // Opens the first box's inner table. The header cell holds the title "Current Year
            // Leave Count By Leave Type" and the settings icon imgSettings1. The next row holds
            // divSettings1, which the head styles set to display:none. The icon carries
            // adb_HODHide, so the script at the end of the page hides it for HOD callers.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <table cellpadding=""0"" cellspacing=""0"">
                        <tr>
                            <td class=""SpineTDDash div3color"">
                                <div class=""headerbg"">
                                    <span class=""alignLeft"">Current Year Leave Count By Leave Type</span> <span class=""pullRight""
                                        id=""imgSettings1""><i class=""glyphicon glyphicon-menu-hamburger pullRight menuic adb_HODHide""
                                            title=""Settings""></i></span>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <div class=""divSettings"" id=""divSettings1"">
                                    <table>
                                        <tr>
                                            <td colspan=""2"">
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        11556,
                        1000,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblMsgFilter1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsgFilter1() {
            // Message label in the top row of the settings panel, created with no text.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgFilter1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsgFilter1";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12556,
                        58,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control32 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            // Ends the message row, then opens the row and span for the "Filter Head" caption.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12614,
                        324,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label2 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            // "Filter Head" caption placed next to ddlMainFilter1.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "Filter Head";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        12938,
                        69,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control33 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            // Closes the caption span and cell, then opens the cell that holds the main filter
            // list.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13007,
                        158,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// ddlMainFilter1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlMainFilter1() {
            // Created with no items. Its options arrive on the client from CascadingDropDown1. No
            // static client ID mode is set on it, unlike ddlFilter1.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMainFilter1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMainFilter1";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13165,
                        122,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control34 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            // Ends the main filter row and opens the row and span for the "Filter By" caption.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13287,
                        324,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            // "Filter By" caption placed next to ddlFilter1.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Filter By";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13611,
                        67,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control35 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            // Closes the caption and opens the cell for the dependent filter list.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13678,
                        158,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// ddlFilter1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlFilter1() {
            // Dependent list that CascadingDropDown2 fills. Its static client ID means the browser
            // sees the id ddlFilter1 exactly.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFilter1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlFilter1";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13836,
                        140,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control36 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            // Ends the filter rows and opens a button row whose first cell is empty, so the
            // buttons line up under the lists.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        13976,
                        299,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// btnFilter1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnFilter1() {
            // Filter button wired to the inherited btnFilter1_Click. It is an AsyncPostBackTrigger
            // of UpdatePanel1, so a click posts back asynchronously and only that conditional
            // panel's content is sent back.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFilter1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnFilter1";
            @__ctrl.Text = "Filter";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // The handler must exist on LeaveDashBoard with the EventHandler signature. It is
            // subscribed while the tree is built, well before postback events are raised.
            @__ctrl.Click += new System.EventHandler(this.btnFilter1_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14275,
                        161,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control37 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            // Whitespace between the Filter and Reset buttons.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14436,
                        50,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// btnReset1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnReset1() {
            // Reset button wired to the inherited btnReset1_Click. It is the second trigger of
            // UpdatePanel1.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnReset1";
            @__ctrl.Text = "Reset";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Click += new System.EventHandler(this.btnReset1_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14486,
                        158,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control38 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            // Closes the button row, the settings table, divSettings1 and its row. It then opens
            // the row and UboxLine div that wrap UpdatePanel1; the closing literal of that panel's
            // template closes this div.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <div class=""UboxLine UboxLine3"">
                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        14644,
                        418,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control40 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            // First content of UpdatePanel1's template: the tinyscrollbar skeleton for chart 1
            // (scrollbar, track, thumb, end). The scrollbar starts hidden and 300px tall. After it
            // come dvviewport, which the head styles fix at 600px with hidden overflow, and the d1
            // overview div that receives the labels and chart.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <div class=""dvscrollbar1"" id=""dvscrollbard1"">
                                                <div class=""dvscrollbar"" id=""scrollbard1"" style=""height: 300px; display: none;"">
                                                    <div class=""dvtrack"" id=""dvtrackd1"" style=""height: 300px;"">
                                                        <div class=""dvthumb"" id=""dvthumbd1"">
                                                            <div class=""dvend"">
                                                            </div>
                                                        </div>
                                                    </div>
                                                </div>
                                                <div class=""dvviewport"">
                                                    <div class=""dvoverview"" id=""d1"">
                                                        ");
            // Literals inside the panel template also record this page as their containing
            // template.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15196,
                        975,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control41 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            // Indentation inside the d1 overview before the filter-label wrapper.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16192,
                        58,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control42 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            // Opens a plain div that wraps the chart 1 filter label.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <div>
                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16273,
                        125,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblChart1Filter 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblChart1Filter() {
            // Shows the filter currently applied to chart 1. It starts with empty text, and
            // code-behind assigns it.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblChart1Filter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblChart1Filter";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16398,
                        67,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control43 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            // Closes the filter-label div and opens the chartDefaultMsg div for the no-data
            // message.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </div>
                                                        <div class=""chartDefaultMsg"">
                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16465,
                        213,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblCh1Msg 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCh1Msg() {
            // "Details not available" message, created with Visible false. A Label that is not
            // visible renders no markup at all until code sets Visible to true.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCh1Msg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCh1Msg";
            @__ctrl.Visible = false;
            @__ctrl.Text = "Details not available";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16678,
                        98,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control44 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            // Closes the message div before the chart is added.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </div>
                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16776,
                        122,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Series1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Series @__BuildControl__control46() {
            // Chart1's only series: a pie named Series1 whose legend entries go to Legend1, the
            // legend built by __BuildControl__control50. YValuesPerPoint of 2 means each data
            // point holds two Y values.
            System.Web.UI.DataVisualization.Charting.Series @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Series();
            @__ctrl.Name = "Series1";
            @__ctrl.ChartType = System.Web.UI.DataVisualization.Charting.SeriesChartType.Pie;
            @__ctrl.Legend = "Legend1";
            @__ctrl.YValuesPerPoint = 2;
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control45 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control45(System.Web.UI.DataVisualization.Charting.SeriesCollection @__ctrl) {
            // Adds that series to the Series collection of the chart passed in.
            System.Web.UI.DataVisualization.Charting.Series @__ctrl1;
            @__ctrl1 = this.__BuildControl__control46();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// ChartArea1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.ChartArea @__BuildControl__control48() {
            // The single chart area of Chart1, named ChartArea1.
            System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.ChartArea();
            @__ctrl.Name = "ChartArea1";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control47 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control47(System.Web.UI.DataVisualization.Charting.ChartAreaCollection @__ctrl) {
            // Adds ChartArea1 to Chart1's ChartAreas collection.
            System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl1;
            @__ctrl1 = this.__BuildControl__control48();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Legend1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Legend @__BuildControl__control50() {
            // Legend with a black border. Its Name must equal the Legend string on Series1, or the
            // series entries have no legend to appear in.
            System.Web.UI.DataVisualization.Charting.Legend @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Legend();
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.Name = "Legend1";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control49 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(System.Web.UI.DataVisualization.Charting.LegendCollection @__ctrl) {
            // Adds Legend1 to Chart1's Legends collection.
            System.Web.UI.DataVisualization.Charting.Legend @__ctrl1;
            @__ctrl1 = this.__BuildControl__control50();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Chart1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Chart @__BuildControlChart1() {
            // Pie chart for leave counts by type, 450 pixels wide, with the height left at the
            // chart default. The three helper calls below add its series, chart area and legend
            // into the chart's own collections, and the chart is stored in the inherited Chart1
            // field for binding from code.
            System.Web.UI.DataVisualization.Charting.Chart @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Chart();
            this.Chart1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Chart1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Visible = true;
            this.@__BuildControl__control45(@__ctrl.Series);
            this.@__BuildControl__control47(@__ctrl.ChartAreas);
            this.@__BuildControl__control49(@__ctrl.Legends);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16898,
                        1168,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control51 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            // Closes the four divs still open around chart 1: the d1 overview, the viewport, the
            // dvscrollbar1 wrapper and the UboxLine div opened before the panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </div>
                                                </div>
                                            </div>
                                            </div>
                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18066,
                        262,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control39 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {
            // Content template of UpdatePanel1, called by the panel when it creates its content,
            // not while the page tree itself is being built. Until then, the Chart1,
            // lblChart1Filter and lblCh1Msg fields assigned inside it are still unset.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblChart1Filter();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblCh1Msg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.DataVisualization.Charting.Chart @__ctrl8;
            @__ctrl8 = this.__BuildControlChart1();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl9);
        }

        /// <summary>
        /// __Control53 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control53() {
            // Trigger for btnFilter1. ControlID is the button's server ID, which the panel
            // resolves to the button.
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnFilter1";
            return @__ctrl;
        }

        /// <summary>
        /// __Control54 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control54() {
            // Trigger for btnReset1, the other button that refreshes UpdatePanel1.
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnReset1";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control52 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            // Adds both triggers to UpdatePanel1's Triggers collection.
            System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control53();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.AsyncPostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control54();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// UpdatePanel1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            // Conditional panel around chart 1. On an asynchronous postback it re-renders only
            // when one of its triggers fires or code calls its Update method, so filtering one box
            // leaves the other boxes' output untouched.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The content template is a delegate to __BuildControl__control39, so the panel's
            // children are created when the panel instantiates the template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39));
            @__ctrl.ID = "UpdatePanel1";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.@__BuildControl__control52(@__ctrl.Triggers);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        15062,
                        3638,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control55 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            // Closes the UboxLine cell's row and the first box's inner table.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                </div>
                            </td>
                        </tr>
                    </table>
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18700,
                        154,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// divChartByType 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivChartByType() {
            // First chart box. box1 makes it 48% wide with 1% margins, 530px tall and floated
            // left, so two boxes take 2 × 50 = 100% and the four boxes form two rows. It adds 21
            // children in markup order: the extender pair, the header and settings markup with its
            // labels, lists and buttons, then UpdatePanel1 and the closing markup.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divChartByType = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "box1");
            @__ctrl.ID = "divChartByType";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control29();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            AjaxControlToolkit.CascadingDropDown @__ctrl2;
            @__ctrl2 = this.__BuildControlCascadingDropDown1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl3);
            AjaxControlToolkit.CascadingDropDown @__ctrl4;
            @__ctrl4 = this.__BuildControlCascadingDropDown2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblMsgFilter1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.DropDownList @__ctrl10;
            @__ctrl10 = this.__BuildControlddlMainFilter1();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.DropDownList @__ctrl14;
            @__ctrl14 = this.__BuildControlddlFilter1();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.__BuildControlbtnFilter1();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Button @__ctrl18;
            @__ctrl18 = this.__BuildControlbtnReset1();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.UpdatePanel @__ctrl20;
            @__ctrl20 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl21);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        10809,
                        8051,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control56 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            // Whitespace between the first and second chart boxes.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18860,
                        18,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control57 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            // Whitespace at the start of the second chart box.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18937,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// CascadingDropDown3 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown3() {
            // Same service, method and category as CascadingDropDown1, but targeting
            // ddlMainFilter2. Each box has its own extender pair, so each settings panel keeps its
            // own selection.
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CascadingDropDown3";
            @__ctrl.TargetControlID = "ddlMainFilter2";
            @__ctrl.Category = "MainFilter";
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            @__ctrl.ServiceMethod = "GetMasterValues";
            @__ctrl.LoadingText = "[Loading Main Filter]";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18959,
                        318,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control58 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19277,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// CascadingDropDown4 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown4() {
            // Dependent extender for the second box. It reloads ddlFilter2 from GetMasterDetails
            // whenever ddlMainFilter2 changes.
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CascadingDropDown4";
            @__ctrl.TargetControlID = "ddlFilter2";
            @__ctrl.Category = "Filter";
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            @__ctrl.ServiceMethod = "GetMasterDetails";
            @__ctrl.ParentControlID = "ddlMainFilter2";
            @__ctrl.PromptText = "--Select--";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19299,
                        332,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control59 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            // Opens the second box's table with the title "Comparison of Leave Count for Last 12
            // Months". The settings icon and panel are numbered 2, keeping their HTML ids distinct
            // from the first box's. The icon again carries adb_HODHide.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <table cellpadding=""0"" cellspacing=""0"">
                        <tr>
                            <td class=""SpineTDDash div3color"">
                                <div class=""headerbg"">
                                    <span class=""alignLeft"">Comparison of Leave Count for Last 12 Months</span> <span
                                        class=""pullRight"" id=""imgSettings2""><i class=""glyphicon glyphicon-menu-hamburger pullRight menuic adb_HODHide""
                                            title=""Settings""></i></span>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <div class=""divSettings"" id=""divSettings2"">
                                    <table>
                                        <tr>
                                            <td colspan=""2"">
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        19631,
                        1006,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblMsgFilter2 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsgFilter2() {
            // Empty message label at the top of the second settings panel.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgFilter2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsgFilter2";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20637,
                        58,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control60 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control60() {
            // Ends the message row of the second panel and opens the "Filter Head" caption span.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        20695,
                        324,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label3 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            // "Filter Head" caption for ddlMainFilter2.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Filter Head";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21019,
                        69,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control61 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            // Closes the caption and opens the main filter cell of the second panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21088,
                        158,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// ddlMainFilter2 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlMainFilter2() {
            // Second box's main filter list, filled on the client by CascadingDropDown3.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMainFilter2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMainFilter2";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21246,
                        122,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control62 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            // Opens the "Filter By" row of the second panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21368,
                        324,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label4 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            // "Filter By" caption for ddlFilter2.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Filter By";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21692,
                        67,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control63 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            // Closes the caption and opens the dependent list cell.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21759,
                        158,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// ddlFilter2 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlFilter2() {
            // Dependent list for the second box, with static client ID ddlFilter2.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFilter2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlFilter2";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        21917,
                        140,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control64 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            // Opens the button row, with an empty first cell for alignment.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22057,
                        299,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// btnFilter2 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnFilter2() {
            // Filter button for the second box, wired to btnFilter2_Click and registered as a
            // trigger of the second UpdatePanel.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFilter2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnFilter2";
            @__ctrl.Text = "Filter";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Click += new System.EventHandler(this.btnFilter2_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22356,
                        161,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control65 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            // Whitespace between the second box's buttons.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22517,
                        50,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// btnReset2 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnReset2() {
            // Reset button for the second box, wired to btnReset2_Click.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnReset2";
            @__ctrl.Text = "Reset";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Click += new System.EventHandler(this.btnReset2_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22567,
                        158,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control66 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control66() {
            // Closes the second settings panel. Unlike the first box, it opens a td with the
            // UboxLine classes rather than a div, so this panel's closing literal has one div
            // fewer to close.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td class=""UboxLine UboxLine3"">
                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        22725,
                        375,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control69 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control69() {
            // Scroll skeleton for chart 2, with ids suffixed d2, and the viewport. The overview
            // div Div5 carries inline styles that fix its height at 300px and pin it to the top.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""dvscrollbar1"" id=""dvscrollbard2"">
                                            <div class=""dvscrollbar"" id=""scrollbard2"" style=""height: 300px; display: none;"">
                                                <div class=""dvtrack"" id=""dvtrackd2"" style=""height: 300px;"">
                                                    <div class=""dvthumb"" id=""dvthumbd2"">
                                                        <div class=""dvend"">
                                                        </div>
                                                    </div>
                                                </div>
                                            </div>
                                            <div class=""dvviewport"">
                                                <div class=""dvoverview"" style=""text-align: left; vertical-align: top; height: 300px; top: 0px;""
                                                    id=""Div5"">
                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23212,
                        1054,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control70 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control70() {
            // Opens the div wrapping the chart 2 filter label.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <div>
                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24289,
                        117,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblChart2Filter 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblChart2Filter() {
            // Filter description label for chart 2, initially empty.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblChart2Filter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblChart2Filter";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24406,
                        67,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control71 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control71() {
            // Closes the filter-label div and opens the chartDefaultMsg div for chart 2.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </div>
                                                    <div class=""chartDefaultMsg"">
                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24473,
                        201,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblCh2Msg 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCh2Msg() {
            // Hidden "Details not available" message for chart 2. It renders nothing until code
            // sets Visible to true.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCh2Msg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCh2Msg";
            @__ctrl.Visible = false;
            @__ctrl.Text = "Details not available";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24674,
                        98,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control72 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control72() {
            // Closes the message div before Chart2.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </div>
                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24772,
                        114,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Series1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Series @__BuildControl__control74() {
            // Chart2's only series. No ChartType is set, so the chart library's default type
            // applies. It has its own EarthTones palette alongside the Pastel palette set on
            // Chart2, and dotted borders.
            System.Web.UI.DataVisualization.Charting.Series @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Series();
            @__ctrl.Name = "Series1";
            @__ctrl.Palette = System.Web.UI.DataVisualization.Charting.ChartColorPalette.EarthTones;
            @__ctrl.BorderDashStyle = System.Web.UI.DataVisualization.Charting.ChartDashStyle.Dot;
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control73 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(System.Web.UI.DataVisualization.Charting.SeriesCollection @__ctrl) {
            // Adds the series to Chart2.
            System.Web.UI.DataVisualization.Charting.Series @__ctrl1;
            @__ctrl1 = this.__BuildControl__control74();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// ChartArea1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.ChartArea @__BuildControl__control76() {
            // Chart area for Chart2. It is named ChartArea1 like Chart1's, which is allowed
            // because names only need to be unique within one chart.
            System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.ChartArea();
            @__ctrl.Name = "ChartArea1";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control75 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control75(System.Web.UI.DataVisualization.Charting.ChartAreaCollection @__ctrl) {
            // Adds that area to Chart2's ChartAreas collection.
            System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl1;
            @__ctrl1 = this.__BuildControl__control76();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Chart2 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Chart @__BuildControlChart2() {
            // Chart for the twelve-month comparison, 450 pixels wide. No legend collection is
            // built for it, unlike Chart1. BorderlineColor is Color.Empty.
            System.Web.UI.DataVisualization.Charting.Chart @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Chart();
            this.Chart2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Chart2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Palette = System.Web.UI.DataVisualization.Charting.ChartColorPalette.Pastel;
            @__ctrl.BorderlineColor = System.Drawing.Color.Empty;
            this.@__BuildControl__control73(@__ctrl.Series);
            this.@__BuildControl__control75(@__ctrl.ChartAreas);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24886,
                        808,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control77 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control77() {
            // Closes the three divs opened inside the second panel: overview, viewport and
            // scrollbar wrapper.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </div>
                                            </div>
                                        </div>
                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25694,
                        194,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control68 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control68(System.Web.UI.Control @__ctrl) {
            // Content template of the second UpdatePanel. It appends the scroll markup, the filter
            // label, the message label and Chart2 in markup order when the panel instantiates it.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblChart2Filter();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControllblCh2Msg();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.DataVisualization.Charting.Chart @__ctrl7;
            @__ctrl7 = this.__BuildControlChart2();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl8);
        }

        /// <summary>
        /// __Control79 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control79() {
            // Trigger tying btnFilter2 to the second panel.
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnFilter2";
            return @__ctrl;
        }

        /// <summary>
        /// __Control80 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control80() {
            // Trigger tying btnReset2 to the second panel.
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnReset2";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control78 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control78(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            // Adds both triggers to the second panel.
            System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control79();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.AsyncPostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control80();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// __Control67 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControl__control67() {
            // Conditional panel for chart 2. Unlike UpdatePanel1, it gets no ID here and is not
            // stored in a field, so code cannot call Update on it through a field. Its triggers
            // still refresh it.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control68));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.@__BuildControl__control78(@__ctrl.Triggers);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        23100,
                        3140,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control81 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control81() {
            // Closes the second box's UboxLine cell, row and table.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26240,
                        114,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// divChartByLast12Mnth 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivChartByLast12Mnth() {
            // Second chart box, with the same box1 sizing and the same 21-child order as the
            // first. It sits to the right of the first box, completing the first row.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divChartByLast12Mnth = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "box1");
            @__ctrl.ID = "divChartByLast12Mnth";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control57();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            AjaxControlToolkit.CascadingDropDown @__ctrl2;
            @__ctrl2 = this.__BuildControlCascadingDropDown3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl3);
            AjaxControlToolkit.CascadingDropDown @__ctrl4;
            @__ctrl4 = this.__BuildControlCascadingDropDown4();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblMsgFilter2();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.DropDownList @__ctrl10;
            @__ctrl10 = this.__BuildControlddlMainFilter2();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.DropDownList @__ctrl14;
            @__ctrl14 = this.__BuildControlddlFilter2();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.__BuildControlbtnFilter2();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Button @__ctrl18;
            @__ctrl18 = this.__BuildControlbtnReset2();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.UpdatePanel @__ctrl20;
            @__ctrl20 = this.__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl21);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18878,
                        7482,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control82 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control82() {
            // Whitespace between the second and third chart boxes.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26360,
                        18,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control83 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control83() {
            // Whitespace at the start of the third chart box.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26435,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// CascadingDropDown5 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown5() {
            // Main filter extender for the third box, targeting ddlMainFilter3.
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CascadingDropDown5";
            @__ctrl.TargetControlID = "ddlMainFilter3";
            @__ctrl.Category = "MainFilter";
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            @__ctrl.ServiceMethod = "GetMasterValues";
            @__ctrl.LoadingText = "[Loading Main Filter]";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26457,
                        318,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control84 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26775,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// CascadingDropDown6 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown6() {
            // Dependent extender for the third box. Changes in ddlMainFilter3 reload ddlFilter3.
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CascadingDropDown6";
            @__ctrl.TargetControlID = "ddlFilter3";
            @__ctrl.Category = "Filter";
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            @__ctrl.ServiceMethod = "GetMasterDetails";
            @__ctrl.ParentControlID = "ddlMainFilter3";
            @__ctrl.PromptText = "--Select--";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26797,
                        332,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control85 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control85() {
            // Opens the third box's table with the title "Comparison of Leave % for Last 5 Years".
            // The icon and panel are numbered 3, and the icon keeps adb_HODHide.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <table cellpadding=""0"" cellspacing=""0"">
                        <tr>
                            <td class=""SpineTDDash div3color"">
                                <div class=""headerbg"">
                                    <span class=""alignLeft"">Comparison of Leave % for Last 5 Years</span> <span class=""pullRight""
                                        id=""imgSettings3""><i class=""glyphicon glyphicon-menu-hamburger pullRight menuic adb_HODHide""
                                            title=""Settings""></i></span>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <div class=""divSettings"" id=""divSettings3"">
                                    <table>
                                        <tr>
                                            <td colspan=""2"">
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27129,
                        1000,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblMsgFilter3 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsgFilter3() {
            // Empty message label in the third settings panel.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgFilter3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsgFilter3";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28129,
                        58,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control86 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control86() {
            // Opens the "Filter Head" row of the third panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28187,
                        324,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label5 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel5() {
            // "Filter Head" caption for ddlMainFilter3.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Filter Head";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28511,
                        69,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control87 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control87() {
            // Opens the main filter cell of the third panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28580,
                        158,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// ddlMainFilter3 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlMainFilter3() {
            // Third box's main filter list, filled by CascadingDropDown5.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMainFilter3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMainFilter3";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28738,
                        122,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control88 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control88() {
            // Opens the "Filter By" row of the third panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28860,
                        324,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label6 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel6() {
            // "Filter By" caption for ddlFilter3.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Filter By";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29184,
                        67,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control89 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control89() {
            // Opens the dependent list cell of the third panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29251,
                        158,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// ddlFilter3 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlFilter3() {
            // Dependent list for the third box, with static client ID ddlFilter3.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFilter3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlFilter3";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29409,
                        140,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control90 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control90() {
            // Opens the third panel's button row.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29549,
                        299,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// btnFilter3 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnFilter3() {
            // Filter button for the third box, wired to btnFilter3_Click and used as a trigger of
            // the third panel.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFilter3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnFilter3";
            @__ctrl.Text = "Filter";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Click += new System.EventHandler(this.btnFilter3_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29848,
                        161,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control91 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control91() {
            // Whitespace between the third box's buttons.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30009,
                        50,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// btnReset3 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnReset3() {
            // Reset button for the third box, wired to btnReset3_Click.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnReset3";
            @__ctrl.Text = "Reset";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Click += new System.EventHandler(this.btnReset3_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30059,
                        158,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control92 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control92() {
            // Closes the third settings panel and opens the UboxLine cell for its chart panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td class=""UboxLine UboxLine3"">
                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30217,
                        375,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control95 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control95() {
            // Scroll skeleton for chart 3, with ids suffixed d3, and the viewport with the
            // fixed-height overview div Div10.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""dvscrollbar1"" id=""dvscrollbard3"">
                                            <div class=""dvscrollbar"" id=""scrollbard3"" style=""height: 300px; display: none;"">
                                                <div class=""dvtrack"" id=""dvtrackd3"" style=""height: 300px;"">
                                                    <div class=""dvthumb"" id=""dvthumbd3"">
                                                        <div class=""dvend"">
                                                        </div>
                                                    </div>
                                                </div>
                                            </div>
                                            <div class=""dvviewport"">
                                                <div class=""dvoverview"" style=""text-align: left; vertical-align: top; height: 300px; top: 0px;""
                                                    id=""Div10"">
                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30704,
                        1055,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control96 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control96() {
            // Opens the div wrapping the chart 3 filter label.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <div>
                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31782,
                        117,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblChart3Filter 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblChart3Filter() {
            // Filter description label for chart 3, initially empty.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblChart3Filter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblChart3Filter";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31899,
                        67,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control97 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control97() {
            // Opens the chartDefaultMsg div for chart 3.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </div>
                                                    <div class=""chartDefaultMsg"">
                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31966,
                        201,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblCh3Msg 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCh3Msg() {
            // Hidden "Details not available" message for chart 3.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCh3Msg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCh3Msg";
            @__ctrl.Visible = false;
            @__ctrl.Text = "Details not available";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32167,
                        98,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control98 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control98() {
            // Closes the message div before Chart3.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </div>
                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32265,
                        114,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Series1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Series @__BuildControl__control100() {
            // Chart3's only series, with a Pastel palette. IsValueShownAsLabel draws each point's
            // value next to it, which suits the percentage comparison.
            System.Web.UI.DataVisualization.Charting.Series @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Series();
            @__ctrl.Name = "Series1";
            @__ctrl.Palette = System.Web.UI.DataVisualization.Charting.ChartColorPalette.Pastel;
            @__ctrl.IsValueShownAsLabel = true;
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control99 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control99(System.Web.UI.DataVisualization.Charting.SeriesCollection @__ctrl) {
            // Adds the series to Chart3.
            System.Web.UI.DataVisualization.Charting.Series @__ctrl1;
            @__ctrl1 = this.__BuildControl__control100();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// ChartArea1 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.ChartArea @__BuildControl__control102() {
            // Single chart area for Chart3.
            System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.ChartArea();
            @__ctrl.Name = "ChartArea1";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control101 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control101(System.Web.UI.DataVisualization.Charting.ChartAreaCollection @__ctrl) {
            // Adds the area to Chart3.
            System.Web.UI.DataVisualization.Charting.ChartArea @__ctrl1;
            @__ctrl1 = this.__BuildControl__control102();
            @__ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Chart3 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataVisualization.Charting.Chart @__BuildControlChart3() {
            // Chart for the five-year percentage comparison, 450 pixels wide, with a Bright chart
            // palette and no legend.
            System.Web.UI.DataVisualization.Charting.Chart @__ctrl;
            @__ctrl = new System.Web.UI.DataVisualization.Charting.Chart();
            this.Chart3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Chart3";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Palette = System.Web.UI.DataVisualization.Charting.ChartColorPalette.Bright;
            this.@__BuildControl__control99(@__ctrl.Series);
            this.@__BuildControl__control101(@__ctrl.ChartAreas);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32379,
                        790,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control103 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control103() {
            // Closes the overview, viewport and scrollbar wrapper divs of the third panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </div>
                                            </div>
                                        </div>
                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33169,
                        194,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control94 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control94(System.Web.UI.Control @__ctrl) {
            // Content template of the third UpdatePanel, building the scroll markup, both labels
            // and Chart3 when the panel instantiates it.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control96();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblChart3Filter();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControllblCh3Msg();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.DataVisualization.Charting.Chart @__ctrl7;
            @__ctrl7 = this.__BuildControlChart3();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl8);
        }

        /// <summary>
        /// __Control105 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control105() {
            // Trigger tying btnFilter3 to the third panel.
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnFilter3";
            return @__ctrl;
        }

        /// <summary>
        /// __Control106 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control106() {
            // Trigger tying btnReset3 to the third panel.
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnReset3";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control104 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control104(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            // Adds both triggers to the third panel.
            System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control105();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.AsyncPostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control106();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// __Control93 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControl__control93() {
            // Conditional panel for chart 3. Like the second panel, it has no ID assignment and no
            // field.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control94));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.@__BuildControl__control104(@__ctrl.Triggers);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30592,
                        3123,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control107 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control107() {
            // Closes the third box's cell, row and table.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33715,
                        114,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// divChartByLast5Yrs 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivChartByLast5Yrs() {
            // Third chart box, starting the second row of boxes. Its 21 children are built in the
            // same order as the first two boxes.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divChartByLast5Yrs = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "box1");
            @__ctrl.ID = "divChartByLast5Yrs";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control83();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            AjaxControlToolkit.CascadingDropDown @__ctrl2;
            @__ctrl2 = this.__BuildControlCascadingDropDown5();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control84();
            @__parser.AddParsedSubObject(@__ctrl3);
            AjaxControlToolkit.CascadingDropDown @__ctrl4;
            @__ctrl4 = this.__BuildControlCascadingDropDown6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblMsgFilter3();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.DropDownList @__ctrl10;
            @__ctrl10 = this.__BuildControlddlMainFilter3();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.DropDownList @__ctrl14;
            @__ctrl14 = this.__BuildControlddlFilter3();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control90();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.__BuildControlbtnFilter3();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Button @__ctrl18;
            @__ctrl18 = this.__BuildControlbtnReset3();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.UpdatePanel @__ctrl20;
            @__ctrl20 = this.__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl21);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26378,
                        7457,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control108 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control108() {
            // Whitespace between the third and fourth chart boxes.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33835,
                        18,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control109 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control109() {
            // Whitespace at the start of the fourth chart box.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33916,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// CascadingDropDown11 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown11() {
            // Main filter extender for the fourth box, targeting ddlMainFilter4.
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CascadingDropDown11";
            @__ctrl.TargetControlID = "ddlMainFilter4";
            @__ctrl.Category = "MainFilter";
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            @__ctrl.ServiceMethod = "GetMasterValues";
            @__ctrl.LoadingText = "[Loading Main Filter]";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33938,
                        319,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control110 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34257,
                        22,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// CascadingDropDown12 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CascadingDropDown @__BuildControlCascadingDropDown12() {
            // Dependent extender for the fourth box. ddlMainFilter4 drives ddlFilter4.
            AjaxControlToolkit.CascadingDropDown @__ctrl;
            @__ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CascadingDropDown12";
            @__ctrl.TargetControlID = "ddlFilter4";
            @__ctrl.Category = "Filter";
            @__ctrl.ServicePath = "../GarsaLinService.asmx";
            @__ctrl.ServiceMethod = "GetMasterDetails";
            @__ctrl.ParentControlID = "ddlMainFilter4";
            @__ctrl.PromptText = "--Select--";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34279,
                        333,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control111 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control111() {
            // Opens the fourth box's table and header. Here the title comes from a server label
            // rather than static text.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    <table cellpadding=""0"" cellspacing=""0"">
                        <tr>
                            <td class=""SpineTDDash div3color"">
                                <div class=""headerbg"">
                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34612,
                        249,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control112 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control112() {
            // Indentation before the title label.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34974,
                        38,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblTop10Leave 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTop10Leave() {
            // Title label for the fourth box, so code can change the title text, unlike the static
            // titles of the other boxes. alignLeft matches the span class used by those titles.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTop10Leave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTop10Leave";
            @__ctrl.CssClass = "alignLeft";
            @__ctrl.Text = "Top 10 Leave Takers - Current vs. Previous Month";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35012,
                        134,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control113 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control113() {
            // Settings icon for the fourth box, raised by a -25px top margin onto the title's
            // line. Unlike boxes one to three, the icon has no adb_HODHide, so it stays visible
            // for HOD callers. The hidden divSettings4 panel follows.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <span class=""pullRight"" style=""margin-top: -25px;"" id=""imgSettings4""><i class=""glyphicon glyphicon-menu-hamburger pullRight menuic""
                                        title=""Settings""></i></span>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                <div class=""divSettings"" id=""divSettings4"">
                                    <table>
                                        <tr>
                                            <td colspan=""2"">
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35146,
                        689,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblMsgFilter4 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsgFilter4() {
            // Empty message label in the fourth settings panel.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgFilter4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsgFilter4";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35835,
                        58,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control114 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control114() {
            // Opens the "Show Top" row of the fourth panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35893,
                        324,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label9 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel9() {
            // "Show Top" caption for the employee count box.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Show Top";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36217,
                        66,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control115 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control115() {
            // Opens the cell for the count text box.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36283,
                        158,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// txtEmpCnt 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmpCnt() {
            // How many employees to list, defaulting to "10". MaxLength 4 limits typed input to
            // four characters, up to "9999", and no validator is attached here, so the text read
            // on postback may not be a number.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmpCnt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmpCnt";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(50D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 4;
            @__ctrl.CssClass = "alignRight";
            @__ctrl.Text = "10";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36441,
                        169,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control116 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control116() {
            // Adds the "Employees" suffix after the count box. The next two rows carry
            // adb_HODHide, so HOD callers keep the Show Top row but lose the Filter Head and
            // Filter By rows.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                <span>&nbsp; <b>Employees</b> </span>
                                            </td>
                                        </tr>
                                        <tr class=""adb_HODHide"">
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36610,
                        431,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label10 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel10() {
            // "Filter Head" caption in the fourth panel, inside a row that HOD callers do not see.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Filter Head";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37041,
                        70,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control117 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control117() {
            // Opens the main filter cell of the fourth panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37111,
                        158,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// ddlMainFilter4 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlMainFilter4() {
            // Fourth box's main filter list, filled by CascadingDropDown11.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMainFilter4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMainFilter4";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37269,
                        122,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control118 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control118() {
            // Opens the "Filter By" row, also marked adb_HODHide.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr class=""adb_HODHide"">
                                            <td>
                                                <span class=""filterLabel"">
                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37391,
                        344,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Label13 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel13() {
            // "Filter By" caption for ddlFilter4.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label13";
            @__ctrl.Text = "Filter By";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37735,
                        68,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control119 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control119() {
            // Opens the dependent list cell of the fourth panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                            </td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37803,
                        158,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// ddlFilter4 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlFilter4() {
            // Dependent list for the fourth box, with static client ID ddlFilter4.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFilter4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlFilter4";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37961,
                        140,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control120 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control120() {
            // Opens the fourth panel's button row.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td></td>
                                            <td>
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38101,
                        299,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// btnFilter4 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnFilter4() {
            // Filter button for the fourth box, wired to btnFilter4_Click and used as a trigger of
            // UpdatePanel2.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFilter4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnFilter4";
            @__ctrl.Text = "Filter";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Click += new System.EventHandler(this.btnFilter4_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38400,
                        161,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control121 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control121() {
            // Whitespace between the fourth box's buttons.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38561,
                        50,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// btnReset4 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnReset4() {
            // Reset button for the fourth box, wired to btnReset4_Click.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnReset4";
            @__ctrl.Text = "Reset";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Click += new System.EventHandler(this.btnReset4_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38611,
                        158,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control122 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control122() {
            // Closes the fourth settings panel and opens the UboxLine cell that holds
            // UpdatePanel2.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td class=""UboxLine UboxLine3"">
                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38769,
                        375,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __Control124 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control124() {
            // Scroll skeleton for the fourth box, with ids suffixed d4, and the viewport with
            // overview div Div15. Unlike the chart boxes, this literal also opens the filter-label
            // wrapper div itself.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""dvscrollbar1"" id=""dvscrollbard4"">
                                            <div class=""dvscrollbar"" id=""scrollbard4"" style=""height: 300px; display: none;"">
                                                <div class=""dvtrack"" id=""dvtrackd4"" style=""height: 300px;"">
                                                    <div class=""dvthumb"" id=""dvthumbd4"">
                                                        <div class=""dvend"">
                                                        </div>
                                                    </div>
                                                </div>
                                            </div>
                                            <div class=""dvviewport"">
                                                <div class=""dvoverview"" id=""Div15"">
                                                    <div>
                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39274,
                        993,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblChart4Filter 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblChart4Filter() {
            // Filter description label for the employee list, initially empty.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblChart4Filter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblChart4Filter";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40267,
                        67,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control125 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control125() {
            // Closes the filter-label div and opens the chartDefaultMsg div for the fourth box.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </div>
                                                    <div class=""chartDefaultMsg"">
                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40334,
                        201,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// lblCh4Msg 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCh4Msg() {
            // Hidden "Details not available" message for the employee list.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCh4Msg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCh4Msg";
            @__ctrl.Visible = false;
            @__ctrl.Text = "Details not available";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40535,
                        98,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control126 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control126() {
            // Closes the message div before the employee panel.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </div>
                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40633,
                        114,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// pnlEmpInfo 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlEmpInfo() {
            // Panel whose content comes from __RenderpnlEmpInfo rather than from child controls.
            // It is stored in the inherited pnlEmpInfo field and explicitly made visible.
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlEmpInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlEmpInfo";
            @__ctrl.Visible = true;
            // With a render method delegate set, the panel calls that method where it would
            // otherwise render its Controls collection. Controls added to the panel would
            // therefore not appear unless the delegate rendered them.
            @__ctrl.SetRenderMethodDelegate(__RenderpnlEmpInfo);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        40747,
                        5863,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Writes the panel's inner HTML at render time: a fixed leading slice of the string
        /// resource, one set of slices and column values per employee row of the inherited
        /// dtEmpInfo table, then a fixed trailing slice. WriteUTF8ResourceString takes an offset
        /// and a size, and the slices follow each other: 0+2527=2527, +321=2848, +292=3140,
        /// +388=3528, +398=3926, +398=4324, +267=4591, +504=5095.
        /// </summary>
        private void __RenderpnlEmpInfo(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // i holds the number of rows written so far.
            int i;
            // cnt is the index into dtEmpInfo.Rows.
            int cnt;
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/SpineESS35/Leave/LeaveDashBoard.aspx",
                        40804,
                        2527,
                        true});
            // Fixed opening HTML (offset 0, size 2527). It is written even when dtEmpInfo has no
            // rows.
            this.WriteUTF8ResourceString(
                        __w,
                        0,
                        2527,
                        true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/SpineESS35/Leave/LeaveDashBoard.aspx",
                        43331,
                        458,
                        false});
            // At most cntEmployee rows are written. With cntEmployee 2 and five rows, passes 0 and
            // 1 each write a row, and pass 2 finds i == 2 and breaks. A cntEmployee of 0 writes
            // none. A negative value, or one larger than the row count, never matches, so every
            // row is written.
            i = 0;
            cnt = 0;
            // dtEmpInfo must be set before the panel renders. Its Rows.Count is read on every
            // pass, so the loop also ends after the last row when the limit is never reached.
            for (
            ; (cnt < this.dtEmpInfo.Rows.Count); cnt = (cnt + 1)) {
                // The check comes first in each pass, so once the limit is reached nothing more is
                // written for the current row.
                if ((i == this.cntEmployee)) {
                    break;
                }
                // Assigned before the row is written, so i already equals the number of rows
                // written once this pass finishes.
                i = (cnt + 1);
                // Ends the span left open by the previous step: the one begun before the loop on
                // the first pass, or the one begun at the end of the previous pass.
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/SpineESS35/Leave/LeaveDashBoard.aspx",
                            43789,
                            321,
                            true});
                // Row prefix slice: offset 2527, size 321, immediately after the opening block.
                this.WriteUTF8ResourceString(
                            __w,
                            2527,
                            321,
                            true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/SpineESS35/Leave/LeaveDashBoard.aspx",
                            44110,
                            35,
                            false});
                __w.Write(this.dtEmpInfo.Rows[cnt]["photo"]);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/SpineESS35/Leave/LeaveDashBoard.aspx",
                            44145,
                            292,
                            true});
                // Slice written between the photo value and the name: offset 2848, size 292.
                this.WriteUTF8ResourceString(
                            __w,
                            2848,
                            292,
                            true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/SpineESS35/Leave/LeaveDashBoard.aspx",
                            44437,
                            48,
                            false});
                // The employee name is HTML-encoded before it is written. DBNull.ToString returns
                // an empty string, so a null name renders as nothing instead of failing.
                __w.Write(System.Web.HttpUtility.HtmlEncode(this.dtEmpInfo.Rows[cnt]["emp_name"].ToString()));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/SpineESS35/Leave/LeaveDashBoard.aspx",
                            44485,
                            388,
                            true});
                // Slice between the name and the employee code: offset 3140, size 388.
                this.WriteUTF8ResourceString(
                            __w,
                            3140,
                            388,
                            true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/SpineESS35/Leave/LeaveDashBoard.aspx",
                            44873,
                            50,
                            false});
                // Employee code, HTML-encoded. Indexing a row by a column name the table lacks
                // throws, so these column names must match dtEmpInfo's columns exactly.
                __w.Write(System.Web.HttpUtility.HtmlEncode(this.dtEmpInfo.Rows[cnt]["emp_t_code"].ToString()));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/SpineESS35/Leave/LeaveDashBoard.aspx",
                            44923,
                            398,
                            true});
                // Slice between the code and the current count: offset 3528, size 398.
                this.WriteUTF8ResourceString(
                            __w,
                            3528,
                            398,
                            true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/SpineESS35/Leave/LeaveDashBoard.aspx",
                            45321,
                            50,
                            false});
                // Current-month leave count for the row, HTML-encoded, matching the "Current vs.
                // Previous Month" title.
                __w.Write(System.Web.HttpUtility.HtmlEncode(this.dtEmpInfo.Rows[cnt]["LeaveCount"].ToString()));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/SpineESS35/Leave/LeaveDashBoard.aspx",
                            45371,
                            398,
                            true});
                // Slice between the two counts: offset 3926, size 398.
                this.WriteUTF8ResourceString(
                            __w,
                            3926,
                            398,
                            true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/SpineESS35/Leave/LeaveDashBoard.aspx",
                            45769,
                            52,
                            false});
                // Previous-month leave count, HTML-encoded. It must be a column of dtEmpInfo, like
                // the other names read above.
                __w.Write(System.Web.HttpUtility.HtmlEncode(this.dtEmpInfo.Rows[cnt]["PrevMonthCnt"].ToString()));
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/SpineESS35/Leave/LeaveDashBoard.aspx",
                            45821,
                            267,
                            true});
                // Row closing slice: offset 4324, size 267.
                this.WriteUTF8ResourceString(
                            __w,
                            4324,
                            267,
                            true);
                __PageInspector_EndRenderTracing(new object[] {
                            __w});
                // Opens a span that stays open across the loop boundary. The next pass's first End
                // call closes it, or the End call after the loop does, whether the loop stops by
                // running out of rows or by hitting cntEmployee.
                __PageInspector_BeginRenderTracing(new object[] {
                            __w,
                            "/SpineESS35/Leave/LeaveDashBoard.aspx",
                            46088,
                            6,
                            false});
            }
            // Closes whichever span is open: the one begun before the loop if no row was written,
            // otherwise the one begun at the end of the last pass.
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
            __PageInspector_BeginRenderTracing(new object[] {
                        __w,
                        "/SpineESS35/Leave/LeaveDashBoard.aspx",
                        46094,
                        504,
                        true});
            // Fixed trailing HTML (offset 4591, size 504), written however many rows were listed.
            this.WriteUTF8ResourceString(
                        __w,
                        4591,
                        504,
                        true);
            __PageInspector_EndRenderTracing(new object[] {
                        __w});
        }

        /// <summary>
        /// __Control127 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control127() {
            // Closes the overview, viewport and scrollbar wrapper divs of the fourth box.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </div>
                                            </div>
                                        </div>
                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46610,
                        194,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control123 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control123(System.Web.UI.Control @__ctrl) {
            // Content template of UpdatePanel2, building the scroll markup, both labels and the
            // hand-rendered employee panel. This is the only box without a chart.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control124();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblChart4Filter();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblCh4Msg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control126();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Panel @__ctrl6;
            @__ctrl6 = this.__BuildControlpnlEmpInfo();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control127();
            @__parser.AddParsedSubObject(@__ctrl7);
        }

        /// <summary>
        /// __Control129 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control129() {
            // Trigger tying btnFilter4 to UpdatePanel2.
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnFilter4";
            return @__ctrl;
        }

        /// <summary>
        /// __Control130 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control130() {
            // Trigger tying btnReset4 to UpdatePanel2.
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnReset4";
            return @__ctrl;
        }

        /// <summary>
        /// __BuildControl__control128 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control128(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            // Adds both triggers to UpdatePanel2.
            System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control129();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.AsyncPostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control130();
            @__ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// UpdatePanel2 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            // Conditional panel around the employee list. Like UpdatePanel1, and unlike the two
            // unnamed panels, it gets an ID and an inherited field, so code can call its Update
            // method directly.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control123));
            @__ctrl.ID = "UpdatePanel2";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.@__BuildControl__control128(@__ctrl.Triggers);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39144,
                        8012,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control131 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control131() {
            // Closes the fourth box's cell, row and table.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                        </tr>
                    </table>
                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        47156,
                        114,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// divChartByTopLeaveTakers 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivChartByTopLeaveTakers() {
            // Fourth chart box. It adds 28 children because its header uses a label and its
            // settings panel has the extra Show Top row with txtEmpCnt.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divChartByTopLeaveTakers = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "box1");
            @__ctrl.ID = "divChartByTopLeaveTakers";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control109();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            AjaxControlToolkit.CascadingDropDown @__ctrl2;
            @__ctrl2 = this.__BuildControlCascadingDropDown11();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl3);
            AjaxControlToolkit.CascadingDropDown @__ctrl4;
            @__ctrl4 = this.__BuildControlCascadingDropDown12();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control111();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControllblTop10Leave();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControllblMsgFilter4();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.__BuildControlLabel9();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control115();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.TextBox @__ctrl13;
            @__ctrl13 = this.__BuildControltxtEmpCnt();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control117();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.DropDownList @__ctrl17;
            @__ctrl17 = this.__BuildControlddlMainFilter4();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control118();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control119();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.DropDownList @__ctrl21;
            @__ctrl21 = this.__BuildControlddlFilter4();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control120();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.Button @__ctrl23;
            @__ctrl23 = this.__BuildControlbtnFilter4();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control121();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.Button @__ctrl25;
            @__ctrl25 = this.__BuildControlbtnReset4();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control122();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.UpdatePanel @__ctrl27;
            @__ctrl27 = this.__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control131();
            @__parser.AddParsedSubObject(@__ctrl28);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33853,
                        13423,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control132 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control132() {
            // Closes the bagbg cell, its row and the tbContainer table opened by the first body
            // literal.
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
    </table>
    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        47276,
                        54,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// hdnCallFrom 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrom() {
            // Hidden field read by the script at the end of the page. A value of "HOD" there turns
            // on hiding of every adb_HODHide element. No static client ID is set, so the script
            // builds the id from its parntId prefix plus "hdnCallFrom".
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrom = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrom";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        47330,
                        51,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// __Control133 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control133() {
            // Closing script. On document ready it calls HideFrHod inside try/catch, so a failure,
            // for example an undefined parntId, only logs 'Error @ PageLoad'. HideFrHod hides
            // every .adb_HODHide element when the hidden field's value is exactly "HOD".
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <!--  ---------- Added By Elvivex 11-Apr-2019 (Tsk-Id 558) ----------  -->
    <script type=""text/javascript"">
        $(document).ready(function Page_Load() {
            try {
                HideFrHod();
            } catch (e) {
                console.log('Error @ PageLoad')
            }
        });

        function HideFrHod() {
            if ($('#' + parntId + ""hdnCallFrom"").val() == ""HOD"") {
                $('.adb_HODHide').hide();
            }
        }

    </script>
");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        47381,
                        511,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// BodyContent 控制項
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            // Body of the BodyContentPlaceHolder template, adding 17 children in markup order.
            // ScriptManager1 comes first because a ScriptManager must precede the UpdatePanels and
            // extenders that use it. Then come the heading, the counters table, the four chart
            // boxes with their separators, the closing markup, hdnCallFrom and the script.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTable @__ctrl6;
            @__ctrl6 = this.__BuildControltbLeaveStats();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8;
            @__ctrl8 = this.__BuildControldivChartByType();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl10;
            @__ctrl10 = this.__BuildControldivChartByLast12Mnth();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl12;
            @__ctrl12 = this.__BuildControldivChartByLast5Yrs();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl14;
            @__ctrl14 = this.__BuildControldivChartByTopLeaveTakers();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control132();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.HiddenField @__ctrl16;
            @__ctrl16 = this.__BuildControlhdnCallFrom();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control133();
            @__parser.AddParsedSubObject(@__ctrl17);
        }

        /// <summary>
        /// __BuildControlTree 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.leave_leavedashboard_aspx @__ctrl) {
            // Page-level setup run from FrameworkInitialize: an empty title, the master page, view
            // state encryption and scroll restoration, then the two content templates.
            // MasterPageFile is assigned here, before PreInit, while the page still accepts a
            // master page change.
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.EnableEventValidation = false;
            // Always encrypts view state, whether or not any control asks for encryption.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After each postback the browser is returned to its previous scroll position, which
            // matters on this long page of four boxes.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Calls the overridable culture hook before the content templates are registered. An
            // override in the base class would run at this point.
            this.InitializeCulture();
            // Content names must equal ContentPlaceHolder IDs in MasterPg.master. The master later
            // instantiates each template into the placeholder with that name.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            // The page's own top-level children are just two newline literals. With a master page,
            // the visible output comes from the content templates registered above.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
        }

        /// <summary>
        /// FrameworkInitialize 方法
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Runs before the page lifecycle starts. The string resource pointer is set before the
            // tree is built, and the dependency list is attached afterwards.
            base.FrameworkInitialize();
            // Gives this instance the static resource block. The WriteUTF8ResourceString calls in
            // __RenderpnlEmpInfo read their slices from it.
            this.SetStringResourcePointer(global::ASP.leave_leavedashboard_aspx.@__stringResource, 0);
            // Builds the control tree with this page as the target control.
            this.@__BuildControlTree(this);
            // Attaches the static dependency list that the constructor built to this instance.
            this.AddWrappedFileDependencies(global::ASP.leave_leavedashboard_aspx.@__fileDependencies);
                        this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns the same fixed value from every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1492460421;
        }

        /// <summary>
        /// Hands the request straight to the Page implementation, which runs the full lifecycle,
        /// including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Static field initializer that resolves SetTraceData once, when the type is initialized.
        /// A null result makes __PageInspector_SetTraceData skip every call.
        /// </summary>
        private static MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Resolves BeginRenderTracing once. It stays null when the helper assembly is absent.
        /// </summary>
        private static MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        /// <summary>
        /// Resolves EndRenderTracing once, completing the three lookups the wrappers check.
        /// </summary>
        private static MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
    }
}
