/*
 * Builds the server-side control tree for an HR dashboard page that uses a master page. The body
 * holds a script manager, a title, a view-by radio list, a three-tab container, a data source and
 * a hidden filter field. Each builder method creates one control or a fixed markup fragment,
 * stores named controls in page fields and returns the control to its parent builder. The parent
 * adds it with AddParsedSubObject, so call order is the rendered order. FrameworkInitialize starts
 * the build: it sets page options, calls InitializeCulture, then registers head and body content
 * templates for placeholders in the master page. This line suppresses the
 * missing-XML-documentation warning until the matching restore at the end.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// hrdash_aspx
    /// </summary>
    public partial class hrdash_aspx : global::HRDash, System.Web.IHttpHandler {

        /// <summary>
        /// Fills the content container of UpdatePanel1. The three dropdowns drpOption,
        /// drpMasterType and drpFieldValue are interleaved with literal fragments. Partial
        /// postbacks from these dropdowns can refresh just this panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control171(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control172();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // From here on every child goes through the same IParserAccessor, in order. The
            // literals around each dropdown carry its surrounding markup, so moving a dropdown
            // call without its neighbouring literals breaks the HTML nesting.
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControldrpOption();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control176();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControldrpMasterType();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control186();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.DropDownList __ctrl6;
            __ctrl6 = this.__BuildControldrpFieldValue();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control187();
            __parser.AddParsedSubObject(__ctrl7);
        }

        /// <summary>
        /// Creates UpdatePanel1, the first-row container for the filter dropdowns. Its content is
        /// not built here but deferred to the template below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            
 // The same instance goes into the page field UpdatePanel1 and the local. Page code that reads
 // UpdatePanel1 therefore sees exactly the control added to the tree.
 UpdatePanel1 = @__ctrl = new System.Web.UI.UpdatePanel();

            
    // Wraps __BuildControl__control171 in a template builder. When the panel instantiates its
    // ContentTemplate, that method runs with the panel's content container as its argument. That
    // is how the dropdowns end up inside the panel and not directly in the table cell.
    @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control171));
    @__ctrl.ID = "UpdatePanel1";
    // Reports the control instance to the trace helper. The bool is true for the plain
    // LiteralControl fragments in this page and false for server controls. The two numbers are
    // passed exactly as written.
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 135187, 2407, false });

            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 137594, 38, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single cell of the first tblGrowth row: leading whitespace, UpdatePanel1,
        /// then trailing whitespace from __BuildControl__control188.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control169() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" makes the cell render as a data cell rather than a header cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control170();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control188();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 135141, 2496, false });
            return @__ctrl;
        }

        /// <summary>
        /// Adds the one cell to the row's Cells collection. The row owns the collection, so the
        /// cell is attached by Add rather than through the parser accessor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control168(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control169();
            @__ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// First of the three rows of tblGrowth; it holds the filter UpdatePanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control167() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control168(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 135099, 2577, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control192() {
            System.Web.UI.LiteralControl @__ctrl;
            // Markup for the second row: a horizontal rule with a 1% vertical margin that
            // separates the filter row from the chart row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <hr style=\"margin: 1% 0\" />\r\n      " +
                    "                              ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 137756, 107, true });
            return @__ctrl;
        }

        /// <summary>
        /// Cell for the separator row; its only child is the hr fragment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control191() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control192();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 137752, 116, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control190(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control191();
            @__ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Second tblGrowth row, built the same way as the first: a helper fills Cells, then the
        /// row is traced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control189() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control190(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 137710, 197, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control196() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 137987, 42, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a div with class row just before divGrowth. It sits inside UpdatePanel2's
            // template, so it is part of what a partial refresh of that panel replaces.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <div class=\"row\">\r\n           " +
                    "                                         ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 138142, 121, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control199() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the panel-heading div and a span with class cTopLabel. lblGroupTitle1 is added
            // next, so its text renders inside this span. __BuildControl__control200 then closes
            // the span.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <div class=\"panel-heading" +
                    "\">\r\n                                                            <span class=\"cTopLabel " +
                    "\">");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 138390, 172, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates lblGroupTitle1, the heading label inside divGrowth. The instance is kept in the
        /// page field so page code can set its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGroupTitle1() {
            System.Web.UI.WebControls.Label @__ctrl;
            
// The page's style-sheet skin is applied right after creation and before the ID is set. Any
// property set later in this builder therefore overrides the skin value.
@__ctrl = lblGroupTitle1 = new System.Web.UI.WebControls.Label();

            
((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this.Page)));
            
    @__ctrl.ID = "lblGroupTitle1";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 138562, 58, false });

            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the cTopLabel span opened in __BuildControl__control199 and leaves
            // indentation before the chart menu.
            @__ctrl = new System.Web.UI.LiteralControl("</span>\r\n                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 138620, 69, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            System.Web.UI.LiteralControl @__ctrl;
            // A pull-right dropdown menu offering five chart types. Each item calls the
            // client-side GetGrowth function with one type name: bar, horizontalBar, line, pie or
            // doughnut. The fragment ends by closing the pull-right div and the panel-heading div,
            // so it must stay directly after __BuildControl__control200.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            <div class=""pull-right"">
                                                                <table>
                                                                    <tr>
                                                                        <td>
                                                                            <div class=""cFilterPnl dropdown Filter13"">
                                                                                <div class="" dropdown"">
                                                                                    <a data-toggle=""dropdown"">
                                                                                        <i class=""fas fa-grip-horizontal""></i>
                                                                                    </a>
                                                                                    <ul class=""dropdown dropdown-menu pull-right"">
                                                                                        <li>
                                                                                            <a onclick=""GetGrowth('bar')""><i class=""fa fa-bar-chart""></i>&nbsp; Bar Chart</a>
                                                                                        </li>
                                                                                        <li>
                                                                                            <a onclick=""GetGrowth('horizontalBar')""><i class=""fa fa-bar-chart""
                                                                                                style=""transform: rotate(90deg);""></i>&nbsp; Horizontal Bar Chart</a>
                                                                                        </li>
                                                                                        <li>
                                                                                            <a onclick=""GetGrowth('line')""><i class=""fa fa-line-chart""></i>&nbsp;Line Chart</a>
                                                                                        </li>
                                                                                        <li>
                                                                                            <a onclick=""GetGrowth('pie')""><i class=""fa fa-pie-chart""></i>&nbsp;Pie Chart</a>
                                                                                        </li>
                                                                                        <li>
                                                                                            <a onclick=""GetGrowth('doughnut')"">
                                                                                                <img src=""navbar_files/V502/Images/donut-chart.png"" />&nbsp; Doughnut Chart</a>
                                                                                        </li>
                                                                                    </ul>
                                                                                </div>
                                                                            </div>
                                                                        </td>
                                                                    </tr>
                                                                </table>
                                   " +
                    @"                         </div>
                                                        </div>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 138704, 3783, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control202() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens the panel-body div and places three elements client script can find by id:
            // lblFilter13, LoaderChart13 and divChart13. The ids are fixed strings in markup, so
            // they are not prefixed with naming-container ids.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <div class=""panel-body cPanelBody"" style=""min-height: 100px; height: auto;"">
                                                            <span class=""lblFilter"" id=""lblFilter13""></span>
                                                            <div id=""LoaderChart13"" class=""cLoader cChart13""></div>
                                                            <center><div id=""divChart13""></div></center>
                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 142501, 529, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates Literal12, which sits inside the panel body after the chart placeholders. The
        /// page field gives code a place to write markup into the panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral12() {
            System.Web.UI.WebControls.Literal @__ctrl;
            
@__ctrl = Literal12 = new System.Web.UI.WebControls.Literal();

            
    @__ctrl.ID = "Literal12";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143030, 119, false });

            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the panel-body div opened in __BuildControl__control202. It must come after
            // Literal12 so that the literal renders inside the body.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                  " +
                    "                                  ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143149, 118, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds divGrowth, a server-side div that holds the heading, chart menu, chart area and
        /// Literal12. Because it is an HtmlGenericControl, it renders its own opening and closing
        /// div tags around these children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivGrowth() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
@__ctrl = divGrowth = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

            
// Sets this page as the div's template control, as several builders here do for the controls they
// create.
@__ctrl.TemplateControl = this;

            
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "panel panel-default col-md-12 cPan12");
            
// __ctrl here and @__ctrl elsewhere name the same local. The @ verbatim prefix does not change the
// identifier, so this sets divGrowth's ID.
__ctrl.ID = "divGrowth";
((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "min-height: 152px; margin-bottom: 1.8%");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control199();
            // The seven children go in strict order: heading open, label, span close, menu with
            // heading close, body open, Literal12, body close. Each literal assumes the tags left
            // open by the one before it.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblGroupTitle1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control200();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control201();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control202();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Literal __ctrl6;
            __ctrl6 = this.__BuildControlLiteral12();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control203();
            __parser.AddParsedSubObject(__ctrl7);
            // The div is traced only after all its children are attached, then it is returned to
            // __BuildControl__control197.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 138263, 5010, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control204() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143273, 46, true });
            return @__ctrl;
        }

        /// <summary>
        /// Fills UpdatePanel2's content: the row-div fragment, divGrowth, then trailing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control197(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control198();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControldivGrowth();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control204();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Creates UpdatePanel2, which wraps the growth chart panel. Like UpdatePanel1, its content
        /// is built lazily through a template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            
 // The instance is shared with the page field UpdatePanel2.
 UpdatePanel2 = @__ctrl = new System.Web.UI.UpdatePanel();

            
    // __BuildControl__control197 runs when the panel instantiates its template, so divGrowth and
    // lblGroupTitle1 are assigned at that point, not when UpdatePanel2 is constructed.
    @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control197));
    @__ctrl.ID = "UpdatePanel2";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 138029, 5368, false });

            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control205() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143397, 38, true });
            return @__ctrl;
        }

        /// <summary>
        /// Cell for the third tblGrowth row: whitespace, UpdatePanel2, then whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control195() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control196();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlUpdatePanel2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control205();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 137983, 5457, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control194(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control195();
            @__ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Third and last row of tblGrowth, holding the chart panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control193() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control194(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 137941, 5538, false });
            return @__ctrl;
        }

        /// <summary>
        /// Adds the rows in display order: filters in UpdatePanel1, then the hr separator, then the
        /// chart in UpdatePanel2. Reordering these Add calls reorders the rendered rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control166(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control167();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control189();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control193();
            @__ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Builds tblGrowth, the server-side table that makes up the whole Growth tab body.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblGrowth() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            
@__ctrl = tblGrowth = new System.Web.UI.HtmlControls.HtmlTable();

            
@__ctrl.TemplateControl = this;

            
                    // The width is a string, so it renders verbatim as 100%.
                    @__ctrl.Width = "100%";
            
    @__ctrl.ID = "tblGrowth";
    // Rows are attached after the ID is set; the table renders its own table tags around them.
    this.__BuildControl__control166(@__ctrl.Rows);
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 135015, 8502, false });

            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control206() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143517, 26, true });
            return @__ctrl;
        }

        /// <summary>
        /// Content template of TabPanel3: leading whitespace from __BuildControl__control165,
        /// tblGrowth, then trailing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control164(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control165();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            __ctrl2 = this.__BuildControltblGrowth();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control206();
            __parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Creates TabPanel3, the Growth tab. It is the third child panel added to TabContainer1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel3() {
            AjaxControlToolkit.TabPanel @__ctrl;
            
 TabPanel3 = @__ctrl = new AjaxControlToolkit.TabPanel();

            
((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this.Page)));
            
    // The tab body is built by __BuildControl__control164 when the tab instantiates its content
    // template.
    @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control164));
    @__ctrl.ID = "TabPanel3";
    // HeaderText holds raw anchor markup pointing at #tabs-3 with a normal font weight. Any change
    // must stay valid HTML, because it is markup rather than plain text.
    @__ctrl.HeaderText = "<a style=\'font-weight:normal\' href=\'#tabs-3\'>Growth</a>";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 134829, 8769, false });

            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control207() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143598, 18, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates TabContainer1 and adds its three tab panels, TabPanel1, TabPanel2 and TabPanel3,
        /// each separated by a whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {
            AjaxControlToolkit.TabContainer @__ctrl;
            
 TabContainer1 = @__ctrl = new AjaxControlToolkit.TabContainer();

            
     // The container's template control is set with an explicit cast to TemplateControl, unlike
     // the other builders, which assign this directly.
     @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));

            
((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this.Page)));
            // The width is set as a typed Unit, 100 of UnitType.Percentage, rather than a string.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
    @__ctrl.ID = "TabContainer1";
    // Index 0 selects TabPanel1 on first render. TabPanel3, the Growth tab, is index 2 because
    // panels are counted in the order they are added below.
    @__ctrl.ActiveTabIndex = 0;
    System.Web.UI.LiteralControl __ctrl1;
    __ctrl1 = this.__BuildControl__control32();
    // Panels are added through the parser accessor in order, which fixes their tab indexes.
    // Inserting a panel before TabPanel3 shifts its index and changes what ActiveTabIndex values
    // mean.
    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
    __parser.AddParsedSubObject(__ctrl1);
    AjaxControlToolkit.TabPanel __ctrl2;
    __ctrl2 = this.__BuildControlTabPanel1();
    __parser.AddParsedSubObject(__ctrl2);
    System.Web.UI.LiteralControl __ctrl3;
    __ctrl3 = this.__BuildControl__control105();
    __parser.AddParsedSubObject(__ctrl3);
    AjaxControlToolkit.TabPanel __ctrl4;
    __ctrl4 = this.__BuildControlTabPanel2();
    __parser.AddParsedSubObject(__ctrl4);
    System.Web.UI.LiteralControl __ctrl5;
    __ctrl5 = this.__BuildControl__control163();
    __parser.AddParsedSubObject(__ctrl5);
    AjaxControlToolkit.TabPanel __ctrl6;
    __ctrl6 = this.__BuildControlTabPanel3();
    __parser.AddParsedSubObject(__ctrl6);
    System.Web.UI.LiteralControl __ctrl7;
    __ctrl7 = this.__BuildControl__control207();
    __parser.AddParsedSubObject(__ctrl7);
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41846, 101789, false });

            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control208() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the cell and row that hold TabContainer1 and opens a new row and cell for
            // SqlDataSource1.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                \r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            " +
                    "<td>\r\n                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143635, 102, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates SqlDataSource1. Only its ID is assigned in this builder, so any connection or
        /// command settings it needs are applied at another point.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            
@__ctrl = SqlDataSource1 = new System.Web.UI.WebControls.SqlDataSource();

            
@__ctrl.TemplateControl = this;

            
    @__ctrl.ID = "SqlDataSource1";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143737, 74, false });

            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control209() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the data-source row and opens a row styled display: none with a 20px height.
            // This row holds the hidden field.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr style=\"height: 20px; " +
                    "display: none\">\r\n            <td>\r\n                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143811, 120, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates hdnHR_GRBRFilter. Its value is sent back with each postback and is readable from
        /// page code through the field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnHR_GRBRFilter() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            
@__ctrl = hdnHR_GRBRFilter = new System.Web.UI.WebControls.HiddenField();

            
@__ctrl.TemplateControl = this;

            
    @__ctrl.ID = "hdnHR_GRBRFilter";
    __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143931, 56, false });

            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control210() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the last cell, row and the table that the body content's earlier fragments
            // opened.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 143987, 50, true });
            return @__ctrl;
        }

        /// <summary>
        /// Fills the BodyContentPlaceHolder content in render order. The opening fragment comes
        /// first, then ScriptManager1, the title label, rblViewBy and a run of markup literals.
        /// After those come TabContainer1, SqlDataSource1 and the hidden field, each framed by the
        /// table fragments described above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.ScriptManager __ctrl2;
            // ScriptManager1 is added before any UpdatePanel or toolkit control in the tree.
            // UpdatePanel and TabContainer need a ScriptManager on the page to handle partial
            // rendering and client scripts.
            __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlLabeltitle();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.RadioButtonList __ctrl7;
            __ctrl7 = this.__BuildControlrblViewBy();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(__ctrl19);
            AjaxControlToolkit.TabContainer __ctrl20;
            __ctrl20 = this.__BuildControlTabContainer1();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control208();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.SqlDataSource __ctrl22;
            __ctrl22 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control209();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.HiddenField __ctrl24;
            __ctrl24 = this.__BuildControlhdnHR_GRBRFilter();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control210();
            __parser.AddParsedSubObject(__ctrl25);
        }

        /// <summary>
        /// Sets page-level options and registers the two content templates. Only whitespace
        /// literals are added to the page itself, because a master page renders the content through
        /// its placeholders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(hrdash_aspx @__ctrl) {
            
// The content is merged into ~/MasterPg.master. Both template keys below must match
// ContentPlaceHolder IDs in that master page.
this.MasterPageFile = "~/MasterPg.master";

            
// View state is always encrypted for this page, whether or not a control asks for it.
this.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;

            
            // The browser's scroll position is restored after a full postback.
            this.MaintainScrollPositionOnPostBack = true;
            
    
           // Culture setup runs during tree building, before the content templates are registered.
           InitializeCulture();

            
    // Registers the head content builder under HeadContentPlaceHolder. The template runs when the
    // master page instantiates that placeholder.
    this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));

            
    // Registers __BuildControlBodyContent under BodyContentPlaceHolder, so the body controls are
    // built when the master page fills that placeholder, not here.
    this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));

            
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace from between the Content blocks, kept as two literal children of the
            // page.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// Entry point for building the page. It runs the base setup, builds the control tree,
        /// registers dependencies, then turns off request validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Runs the base setup first so page-level state exists before the tree and master page
            // settings are applied.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the page's file dependencies stored in __fileDependencies.
            this.AddWrappedFileDependencies(__fileDependencies);
            // ASP.NET request validation is disabled for this page. Posted form values and query
            // strings reach the page and its controls without that check, and child controls
            // inherit the setting unless they set their own.
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a constant hash for this page's control hierarchy. View state posted back is
        /// checked against it, so it stays the same across requests for the same page layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1610696804;
        }

        /// <summary>
        /// Handles the request through the IHttpHandler path by passing the context straight to the
        /// base page pipeline.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// Loaded once per type by name through __PageInspector_LoadHelper and shared by every
        /// instance. It backs the __PageInspector_SetTraceData calls made by each builder.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP {
    
    /// <summary>
    /// FastObjectFactory_app_web_hrdash_aspx_cdcab7d2
    /// </summary>
    internal class FastObjectFactory_app_web_hrdash_aspx_cdcab7d2 {
        
        /// <summary>
        /// The private constructor means the type cannot be instantiated from outside; it exposes
        /// only a static factory.
        /// </summary>
        private FastObjectFactory_app_web_hrdash_aspx_cdcab7d2() {
        }

        /// <summary>
        /// Returns a new hrdash_aspx on each call, with no caching. The page's FrameworkInitialize
        /// then builds the tree for that instance.
        /// </summary>
        private static object Create_ASP_hrdash_aspx() {
            return new ASP.hrdash_aspx();
        }
    }
}
#pragma warning restore 1591
