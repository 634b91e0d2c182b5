/*
 * Builds the control tree for a yearly payslip page that runs inside the master page
 * MasterPg.master, and takes its event handlers and control fields from the YearlyPayslip base
 * class. The constructor sets the page's virtual path. On the first instance it also stores a
 * wrapped list of the page's file dependencies in static fields. FrameworkInitialize then calls
 * __BuildControlTree, which registers one template for the head placeholder and one for the body
 * placeholder. When the body template is instantiated, it appends literal markup and server
 * controls in a fixed order, assigns each control to its base-class field and wires its events.
 * Every built control is reported to an optional tracing helper that is looked up once by
 * reflection; when the helper is absent, the reporting does nothing.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    /// <summary>
    /// yearlypayslip_aspx 的ASP.NET 应用程序核心。
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class yearlypayslip_aspx : global::YearlyPayslip, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Static, so it is shared by every instance of this page type. It starts false and is set
        /// to true by the first constructor after the dependency list has been stored, so later
        /// instances skip rebuilding that list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the twelve dependency paths. It is typed as object and is read
        /// by every FrameworkInitialize call, which passes it to AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Runs once, when the type is initialised. It stays null if the helper type cannot be
        /// loaded or has no public method with this name. In that case every
        /// __PageInspector_SetTraceData call becomes a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = yearlypayslip_aspx.__PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Runs for each request's new instance. It sets the path first, so that dependency
        /// wrapping and later path-relative work resolve against this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public yearlypayslip_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/YearlyPayslip.aspx";
            if ((yearlypayslip_aspx.@__initialized == false)) {
                // The array size must match the twelve assignments that follow: the page markup
                // and its code file, the master page and its code file, and four user controls,
                // each with its markup and code file.
                dependencies = new string[12];
                dependencies[0] = "~/YearlyPayslip.aspx.cs";
                dependencies[1] = "~/MasterPg.master";
                dependencies[2] = "~/UserControls/SpineLiteral.ascx";
                dependencies[3] = "~/UserControls/SpineLiteral.ascx.cs";
                dependencies[4] = "~/YearlyPayslip.aspx";
                dependencies[5] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[6] = "~/MasterPg.master.cs";
                dependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[8] = "~/UserControls/UserAgreement.ascx";
                dependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[11] = "~/UserControls/Disclaimer.ascx";
                // The field is assigned before the flag is set. Any instance that sees the flag as
                // true therefore finds a populated list for FrameworkInitialize.
                yearlypayslip_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                yearlypayslip_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 is about 347 days (30000000 /
            // 86400). It is set on every instance, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// First child of the head template: two meta tags for page enter and exit transitions,
        /// each with a 0.5 second duration.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <me" +
                    "ta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            // TemplateControl must be set before the next call, because that call casts it back to
            // this page type to reach the tracing method.
            @__ctrl.TemplateControl = this;
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        685,
                        151,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Type.GetType is called with throwOnError false, so a missing assembly or type gives null
        /// rather than an exception, and that null is passed back to the caller. If the type is
        /// found, GetMethod looks only for a public method with exactly this name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Micros" +
                        "oft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, P" +
                        "ublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        /// <summary>
        /// Invokes the helper as a static method, with the array spread as its argument list. Every
        /// caller in this class passes five values: the control, null, two integers and a boolean.
        /// This must match the helper's parameter list, or Invoke throws.
        /// </summary>
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((yearlypayslip_aspx.__PageInspector_SetTraceDataMethod != null)) {
                yearlypayslip_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        /// <summary>
        /// Second head child. It loads SpineLapp.js, defines the PayWidth class used by the inner
        /// table in control5, and defines two client functions. Button1_onclick is called by the
        /// print image in control9, not by the server Button1. ValidateData is called by btnRefresh
        /// before it submits. It posts back to 'ctl00$BodyContentPlaceHolder$btnRefresh', so
        /// renaming the placeholder or the button breaks this postback target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <script src=""navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <style type=""text/css"">
        .PayWidth
        {
            width: 100%;
        }
    </style>
    <script language=""javascript"" type=""text/javascript"">

        function Button1_onclick() {
            PrintContent(""Yearly Payslip"");
        }
        //Added by Alex Morgan on 23-Dec-2016
        function ValidateData() {
            SpnDisableButton();
            __doPostBack('ctl00$BodyContentPlaceHolder$btnRefresh', '');

        }

    </script>
");
            @__ctrl.TemplateControl = this;
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        920,
                        561,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Fills the head placeholder. AddParsedSubObject appends, so the meta tags render before
        /// the script and style block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl3);
        }

        /// <summary>
        /// Opens the outer div, table, row and cell that hold the caption. control24 closes all
        /// four.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
    <div>
        <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
            <tr>
                <td class=""SpineTD"">
                    ");
            @__ctrl.TemplateControl = this;
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1651,
                        173,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Each builder follows the same steps: create the control, store it in the base-class
        /// field, set the template owner, apply the skin, set properties, then trace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCaption = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID and Text are set, so the values assigned
            // below override any the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCaption";
            @__ctrl.Text = "Yearly Payslip - Summary";
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1824,
                        86,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell, adds an empty 20px spacer row, and opens a full-width nested
        /// table whose first cell holds the period label, selector and buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr style=""height: 20px"">
                <td>
                </td>
            </tr>
            <tr>
                <td>
                    <table cellpadding=""0"" cellspacing=""0"" class=""PayWidth"">
                        <tr>
                            <td>
                                ");
            @__ctrl.TemplateControl = this;
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        1910,
                        361,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Static label shown to the left of the period drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Select Period For";
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2271,
                        75,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace only. It keeps the markup indentation between the label and the drop-down,
        /// and control7 and control8 do the same between the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2346,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Has no items here, so its choices must be filled elsewhere before it can post a
        /// selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpPeriod() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpPeriod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpPeriod";
            // Changing the selection submits the form at once, and the server raises
            // SelectedIndexChanged, which is handled by the base class's
            // drpPeriod_SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpPeriod_SelectedIndexChanged);
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2380,
                        177,
                        false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2557,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// The client script runs first. ValidateData disables the button and then posts back with
        /// this button's unique ID as the event target. The server then routes that postback to
        /// this button, which raises Click, handled by btnRefresh_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnRefresh() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRefresh = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnRefresh";
            @__ctrl.Text = "Refresh";
            // Written as a raw HTML attribute, so it reaches the browser exactly as
            // data-disable="default".
            @__ctrl.Attributes["data-disable"] = "default";
            @__ctrl.OnClientClick = "ValidateData();";
            @__ctrl.Click += new System.EventHandler(this.btnRefresh_Click);
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2591,
                        197,
                        false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            @__ctrl.TemplateControl = this;
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2788,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Starts hidden. A control with Visible set to false is not rendered, so no Click can
        /// arrive from the page until code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlButton1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.Button1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "Button1";
            @__ctrl.Text = "Comparison Report";
            @__ctrl.Visible = false;
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2822,
                        162,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button cell and adds a right-aligned print image whose client onclick calls
        /// Button1_onclick. It then opens a full-width row and the div with id divPrintContent.
        /// Literal1, both grids and Literal2 are added after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            </td>
                            <td style=""text-align: right"">
                                <img alt="""" src=""Images/print.gif"" onclick=""return Button1_onclick()"" style=""cursor: pointer"" />
                            </td>
                        </tr>
                        <tr>
                            <td colspan=""2"">
                                <div id=""divPrintContent"">
                                    ");
            @__ctrl.TemplateControl = this;
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        2984,
                        465,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// No Text is set here, so it renders nothing unless Text is assigned later in the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal1";
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3449,
                        56,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Adds two line breaks and opens a full-width table. The first half-width cell holds
        /// GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <br />
                                    <br />
                                    <table cellpadding=""0"" cellspacing=""0"" width=""100%"">
                                        <tr>
                                            <td colspan=""2"" style=""width: 50%;"">
                                                ");
            @__ctrl.TemplateControl = this;
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3505,
                        356,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Applied to GridView1's footer: white background and dark blue text, from RGB 0, 0, 102.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        }

        /// <summary>
        /// Applied to GridView1's data rows through the CSS class tablerow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }

        /// <summary>
        /// Applied to GridView1's selected row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }

        /// <summary>
        /// Applied to GridView1's pager: the same colours as the footer, with left alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        /// <summary>
        /// Applied to GridView1's header: 25 pixels high, bold black text on a light gray
        /// background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control15(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.BackColor = System.Drawing.Color.LightGray;
        }

        /// <summary>
        /// Sets no columns or data source here, so the columns depend on what is bound to it at run
        /// time. DataBound is raised after each binding and handled by the base class's
        /// GridView1_DataBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // This raw style attribute is written as given. The line break and spaces inside the
            // string become part of the CSS text sent to the browser.
            @__ctrl.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid;\r\n                " +
                "                                    border-left: #cccccc 1px solid; border-bottom: #ccccc" +
                "c 1px solid";
            // Each helper writes into the style objects the grid already owns, instead of
            // replacing them. Those objects are reached through the FooterStyle, RowStyle,
            // SelectedRowStyle, PagerStyle and HeaderStyle getters.
            this.@__BuildControl__control11(@__ctrl.FooterStyle);
            this.@__BuildControl__control12(@__ctrl.RowStyle);
            this.@__BuildControl__control13(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control14(@__ctrl.PagerStyle);
            this.@__BuildControl__control15(@__ctrl.HeaderStyle);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        3861,
                        1114,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes GridView1's cell and opens the second half-width cell, with no left padding, for
        /// GridView2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                  " +
                    "          <td colspan=\"2\" style=\"width: 50%; padding-left: 0px;\">\r\n                " +
                    "                                ");
            @__ctrl.TemplateControl = this;
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        4975,
                        202,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// GridView2's style helpers, control17 to control21, repeat control11 to control15 value
        /// for value. Both sets must be edited to keep the two grids looking alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control18(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control19(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(0)), ((int)(102)));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Black;
            @__ctrl.BackColor = System.Drawing.Color.LightGray;
        }

        /// <summary>
        /// Built like GridView1, with the same border, width and padding. Its DataBound event goes
        /// to the base class's GridView2_DataBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView2";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(204)), ((int)(204)), ((int)(204)));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid;\r\n                " +
                "                                    border-left: #cccccc 1px solid; border-bottom: #ccccc" +
                "c 1px solid";
            this.@__BuildControl__control17(@__ctrl.FooterStyle);
            this.@__BuildControl__control18(@__ctrl.RowStyle);
            this.@__BuildControl__control19(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control20(@__ctrl.PagerStyle);
            this.@__BuildControl__control21(@__ctrl.HeaderStyle);
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        5177,
                        1114,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes GridView2's cell and the two-grid table, then adds a line break before Literal2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                   " +
                    "     </tr>\r\n                                    </table>\r\n                     " +
                    "               <br />\r\n                                    ");
            @__ctrl.TemplateControl = this;
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6291,
                        226,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Like Literal1, it has no Text here and renders nothing until Text is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal2";
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6517,
                        56,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the inner table and its enclosing row, then opens a new row and cell for the
        /// hidden field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n           " +
                    "         </table>\r\n                </td>\r\n            </tr>\r\n           " +
                    " <tr>\r\n                <td>\r\n                    ");
            @__ctrl.TemplateControl = this;
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6573,
                        200,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// No value is set here. Whatever value is set on the server or client goes out with the
        /// form and comes back on the next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnBackPageMnu = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6773,
                        54,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the cell, row, table and div that control4 opened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            ((yearlypayslip_aspx)(@__ctrl.TemplateControl)).__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        6827,
                        74,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// The order of AddParsedSubObject calls fixes both the render order and each child's
        /// index. Moving a control means moving the literals around it too, or the surrounding HTML
        /// will no longer pair up. The control fields are assigned only when this template is
        /// instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.@__BuildControllblCaption();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.DropDownList @__ctrl7;
            @__ctrl7 = this.@__BuildControldrpPeriod();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Button @__ctrl9;
            @__ctrl9 = this.@__BuildControlbtnRefresh();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Button @__ctrl11;
            @__ctrl11 = this.@__BuildControlButton1();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Literal @__ctrl13;
            @__ctrl13 = this.@__BuildControlLiteral1();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.GridView @__ctrl15;
            @__ctrl15 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.GridView @__ctrl17;
            @__ctrl17 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Literal @__ctrl19;
            @__ctrl19 = this.@__BuildControlLiteral2();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.HiddenField @__ctrl21;
            @__ctrl21 = this.@__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl22);
        }

        /// <summary>
        /// Sets up the page itself before any content exists. It names the master page, sets view
        /// state to always be encrypted, and turns on keeping the scroll position across postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(yearlypayslip_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Called here, before the content templates are registered, so any culture an override
            // in the base class sets is in place when those templates build their controls.
            this.InitializeCulture();
            // The placeholder names must match the ContentPlaceHolder IDs in the master page.
            // BodyContentPlaceHolder also appears in the client postback target in control3.
            this.AddContentTemplate(@"HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate(@"BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace that lies outside the two content blocks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Runs once per instance during request processing. The base setup comes first, then the
        /// control tree, then the dependency list that the first constructor stored.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(yearlypayslip_aspx.@__fileDependencies);
            // Request validation is turned off for the whole page, so posted values reach the
            // handlers unchecked by the framework.
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled; // not in Mono's System.Web
        }

        /// <summary>
        /// Returns the same fixed value for every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1293623154;
        }

        /// <summary>
        /// Hands the request straight to the base page's processing, which drives the page
        /// lifecycle, including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
