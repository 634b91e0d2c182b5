/*
 * Builds the control tree of the leave application report page. FrameworkInitialize calls
 * __BuildControlTree, which sets the master page and view-state options and registers templates
 * for the head and body placeholders. The body template adds a script manager and UpdatePanel2,
 * whose content template lays out a report-form panel, a report-viewer panel that starts hidden,
 * and an attachment panel holding a paged GridView. Most builders create one control, store it in
 * its page field where there is one, apply skin, styles and handlers, and pass it to
 * __PageInspector_SetTraceData. The builder then returns the control to its parent, which appends
 * it through IParserAccessor in markup order.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Microsoft.Reporting.WebForms;
    using System.Data.SqlClient;
    using System.Drawing;
    
    
    public partial class leave_leaveappreport_aspx : LeaveAppReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the report-viewer panel with Visible set to false, so the panel and all its
        /// children render only once Visible is set to true. Its children are the header and
        /// message labels, the back button and ReportViewer1, with literal markup between them.
        /// AddParsedSubObject appends, so the order of these calls is the order they render in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlReportViewer() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Stores the new panel in the pnlReportViewer field before its children are built, so
            // the page refers to this exact instance.
            this.pnlReportViewer = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID, Visible and the other properties are set,
            // so any value assigned afterwards overrides the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlReportViewer";
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control239();
            // Children go in through IParserAccessor, the same path the page parser uses for
            // markup, instead of through Controls.Add.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblReportVwHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control240();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControlLabel13();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control241();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblMsg0();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control242();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control243();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Button @__ctrl9;
            @__ctrl9 = this.__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control244();
            @__parser.AddParsedSubObject(@__ctrl10);
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl11;
            @__ctrl11 = this.__BuildControlReportViewer1();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control245();
            @__parser.AddParsedSubObject(@__ctrl12);
            // Slot 0 carries the control, slot 1 stays null, and the other slots are fixed values
            // passed unchanged to __PageInspector_SetTraceData; every builder here that traces
            // fills the array the same way.
            object[] @__stack = new object[5];
            @__stack[0] = @__ctrl;
            @__stack[2] = 71350;
            @__stack[3] = 2808;
            @__stack[4] = false;
            __PageInspector_SetTraceData(@__stack);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal holding only a line break and indentation, placed after the viewer
        /// panel; it adds whitespace to the HTML and no visible element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control246() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__stack = new object[5];
            @__stack[0] = @__ctrl;
            @__stack[2] = 74158;
            @__stack[3] = 18;
            @__stack[4] = true;
            __PageInspector_SetTraceData(@__stack);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control247() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            object[] @__stack = new object[5];
            @__stack[0] = @__ctrl;
            @__stack[2] = 74221;
            @__stack[3] = 18;
            @__stack[4] = true;
            __PageInspector_SetTraceData(@__stack);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table, row and cell that wrap GridView1; __BuildControl__control254
        /// closes them, so the two literals must stay on either side of the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control248() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <table class=\"tableFullWidth\" border=\"0\" cellpadding=\"0\" cellspac" +
                    "ing=\"0\">\r\n                        <tr>\r\n                            <td>\r\n   " +
                    "                             ");
            object[] @__stack = new object[5];
            @__stack[0] = @__ctrl;
            @__stack[2] = 74290;
            @__stack[3] = 193;
            @__stack[4] = true;
            __PageInspector_SetTraceData(@__stack);
            return @__ctrl;
        }
        
        /// <summary>
        /// Footer style: white background and dark blue text (RGB 0, 0, 102). Like the other style
        /// builders, it changes the grid's own style object in place and returns nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control249(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Row style sets only the dark blue text colour and leaves the background to the grid's
        /// white BackColor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control250(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Pager style: white background, dark blue text, and pager links aligned to the left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control251(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Selected-row style: bold white text on a light blue background (RGB 224, 240, 248).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control252(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(240)))), ((int)(((byte)(248)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Header style: CSS class SpineTDLight, a fixed 25-pixel height, and bold white text; the
        /// CSS class sets the header's other looks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control253(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the attachment grid: 730 pixels wide, light grey 1-pixel borders set both as
        /// properties and as an inline style attribute, and 3 pixels of cell padding. Its
        /// DataBound, RowDataBound and PageIndexChanging events go to the page's handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(730D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cc" +
                    "cccc 1px solid; border-bottom: #cccccc 1px solid");
            // Paging shows 30 rows at a time. For example, 95 rows give four pages: three of 30
            // rows and a last page of 5.
            @__ctrl.PageSize = 30;
            @__ctrl.AllowPaging = true;
            // Each style builder receives the style object that belongs to the grid (FooterStyle,
            // RowStyle, PagerStyle, SelectedRowStyle, HeaderStyle) and fills it in place.
            this.__BuildControl__control249(@__ctrl.FooterStyle);
            this.__BuildControl__control250(@__ctrl.RowStyle);
            this.__BuildControl__control251(@__ctrl.PagerStyle);
            this.__BuildControl__control252(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control253(@__ctrl.HeaderStyle);
            // Because AllowPaging is on, a click on a pager link raises PageIndexChanging, and
            // GridView1_PageIndexChanging receives it with the requested page index.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            object[] @__stack = new object[5];
            @__stack[0] = @__ctrl;
            @__stack[2] = 74483;
            @__stack[3] = 1118;
            @__stack[4] = false;
            __PageInspector_SetTraceData(@__stack);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control254() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n            " +
                    "        </table>\r\n                ");
            object[] @__stack = new object[5];
            @__stack[0] = @__ctrl;
            @__stack[2] = 75601;
            @__stack[3] = 114;
            @__stack[4] = true;
            __PageInspector_SetTraceData(@__stack);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the attachment panel. Visible is not set here, so the panel keeps its default and
        /// renders unless the page hides it. The panel wraps GridView1 between the table-opening
        /// and table-closing literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlAttachmentReport() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlAttachmentReport = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlAttachmentReport";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control248();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control254();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__stack = new object[5];
            @__stack[0] = @__ctrl;
            @__stack[2] = 74239;
            @__stack[3] = 1488;
            @__stack[4] = false;
            __PageInspector_SetTraceData(@__stack);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control255() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] @__stack = new object[5];
            @__stack[0] = @__ctrl;
            @__stack[2] = 75727;
            @__stack[3] = 14;
            @__stack[4] = true;
            __PageInspector_SetTraceData(@__stack);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.__BuildControlpnlReportForm();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control238();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.__BuildControlpnlReportViewer();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control246();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control247();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Panel @__ctrl7;
            @__ctrl7 = this.__BuildControlpnlAttachmentReport();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control255();
            @__parser.AddParsedSubObject(@__ctrl8);
        }
        
        /// <summary>
        /// Makes btnViewReport, inside the UpdatePanel, post the whole page instead of doing a
        /// partial asynchronous update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control257() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnViewReport";
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives btnReset a full page postback in the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control258() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnReset";
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives imgEmp a full page postback in the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control259() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "imgEmp";
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives imgEmp0 a full page postback in the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control260() {
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "imgEmp0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four full-postback triggers to the panel's Triggers collection. If one is
        /// removed, that control posts back asynchronously and only the panel's content is
        /// refreshed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control256(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control257();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control258();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.PostBackTrigger @__ctrl3;
            @__ctrl3 = this.__BuildControl__control259();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.PostBackTrigger @__ctrl4;
            @__ctrl4 = this.__BuildControl__control260();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates UpdatePanel2. Its ContentTemplate is a delegate, so __BuildControl__control6
        /// runs later, when the panel instantiates the template, and not during this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Wrapping the builder in CompiledTemplateBuilder defers building the three panels
            // until the UpdatePanel asks for its content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel2";
            this.__BuildControl__control256(@__ctrl.Triggers);
            object[] @__stack = new object[5];
            @__stack[0] = @__ctrl;
            @__stack[2] = 21304;
            @__stack[3] = 54483;
            @__stack[4] = false;
            __PageInspector_SetTraceData(@__stack);
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the closing div that follows UpdatePanel2 in the body markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control261() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            object[] @__stack = new object[5];
            @__stack[0] = @__ctrl;
            @__stack[2] = 75787;
            @__stack[3] = 14;
            @__stack[4] = true;
            __PageInspector_SetTraceData(@__stack);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body placeholder content in this order: a literal, ScriptManager1, a literal,
        /// UpdatePanel2, and the closing literal. An UpdatePanel needs a ScriptManager that comes
        /// before it on the page, so these two calls must stay in this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control261();
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Sets up the page before any content exists. It uses MasterPg.master as the master page,
        /// encrypts view state on every response, and restores the scroll position after postbacks.
        /// It then calls InitializeCulture, and only after that registers the head and body
        /// templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(leave_leaveappreport_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            // With ViewStateEncryptionMode set to Always, view state is always encrypted, whatever
            // the controls on the page request.
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            // The names HeadContentPlaceHolder and BodyContentPlaceHolder must match
            // ContentPlaceHolder IDs in the master page, or the page throws when the master
            // applies its content.
            @__ctrl.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            @__ctrl.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // These two literals hold only line breaks, the only content the page adds outside its
            // Content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization first and then builds the whole control tree. It then
        /// registers the page's file dependencies and disables request validation, so posted values
        /// reach the handlers without ASP.NET's input check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        /// <summary>
        /// Returns the same fixed value for every instance. The page framework folds this type hash
        /// into view-state validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -2098601567;
        }
        
        /// <summary>
        /// The IHttpHandler entry point; it hands the request straight to the base page's
        /// processing pipeline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Looks up SetTraceData once by name when the class is first used.
        /// __PageInspector_SetTraceData then calls this method through reflection.
        /// </summary>
        private static System.Reflection.MethodInfo @__PageInspector_SetTraceDataMethod = @__PageInspector_LoadHelper("SetTraceData");
    }
}
