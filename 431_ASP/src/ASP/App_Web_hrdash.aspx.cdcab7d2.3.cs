/*
 * Builds the server control tree for a run of dashboard chart panels: one each for department,
 * designation, group and unit, plus the heading pieces of a category panel. Each panel is a div
 * HtmlGenericControl whose builder calls small factory methods in a fixed sequence and appends
 * each result through IParserAccessor.AddParsedSubObject. Static HTML fragments are interleaved
 * with a title Label and an empty Literal that other members of the class can fill. Each factory
 * creates one control, stores the named ones in the class's fields, hands it with a few fixed
 * values to __PageInspector_SetTraceData and returns it. Append order matters because the
 * fragments open and close tags that the neighbouring server controls render inside.
 */
namespace ASP {
    using Array = System.Array;
    using ArrayList = System.Collections.ArrayList;
    using BitArray = System.Collections.BitArray;
    using BridaFen;
    
    
    public partial class hrdash_aspx : global::HRDash, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the right-hand part of the department panel heading. It is a dropdown whose five
        /// items each call the page script GetDepartment with a chart type string: 'bar',
        /// 'horizontalBar', 'line', 'pie' or 'doughnut'. The fragment ends with the closing div of
        /// the panel heading. It must therefore be appended after the title label and its closing
        /// span, and before the panel-body fragment. DebuggerNonUserCodeAttribute makes the
        /// debugger step over this method, like every builder here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            // The class Filter7 tags this dropdown, and the number 7 recurs in lblFilter7,
            // LoaderChart7 and divChart7 in the body fragment, so renumbering one of them means
            // renumbering all four. The horizontal-bar item reuses the bar icon, turned by an
            // inline 90 degree rotation. The doughnut item uses an image path relative to the page
            // instead of an icon font.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""pull-right"">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <div class=""cFilterPnl dropdown Filter7"">
                                                            <div class="" dropdown"">
                                                                <a data-toggle=""dropdown"">
                                                                    <i class=""fas fa-grip-horizontal""></i>
                                                                </a>
                                                                <ul class=""dropdown dropdown-menu pull-right"">
                                                                    <li>
                                                                        <a onclick=""GetDepartment('bar')""><i class=""fa fa-bar-chart""></i>&nbsp;
                                            Bar Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetDepartment('horizontalBar')""><i class=""fa fa-bar-chart""
                                                                            style=""transform: rotate(90deg);""></i>&nbsp; Horizontal Bar Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetDepartment('line')""><i class=""fa fa-line-chart""></i>&nbsp;
                                            Line Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetDepartment('pie')""><i class=""fa fa-pie-chart""></i>&nbsp;
                                            Pie Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetDepartment('doughnut')"">
                                                                            <img src=""navbar_files/V502/Images/donut-chart.png"" />&nbsp; Doughnut
                                            Chart</a>
                                                                    </li>
                                                                </ul>
                                                            </div>
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                    </div>
                                    ");
            // The array holds the control, a null, two fixed integers and a flag. Checked across
            // this class, each LiteralControl builder passes true as the flag, while the Label,
            // Literal and div builders pass false.
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    98068,
                    3264,
                    true});
            // The caller, not this method, attaches the control to a parent, so calling the
            // builder alone adds nothing to the page.
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the department panel body, which holds a filter span lblFilter7, a loader div
        /// LoaderChart7 and the centred chart container divChart7. The div with class panel-body is
        /// left open here. Literal6 is placed inside it next, and the fragment from
        /// __BuildControl__control124 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            // These ids are plain HTML attributes inside a static string, so the server never sees
            // them as controls and cannot find them with FindControl.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <div class=""panel-body cPanelBody"" style=""min-height: 100px; height: auto;"">
                                        <span class=""lblFilter"" id=""lblFilter7""></span>
                                        <div id=""LoaderChart7"" class=""cLoader cChart7""></div>
                                        <center><div id=""divChart7""></div></center>
                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    101346,
                    425,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the server Literal Literal6, which sits inside the department panel body after
        /// the chart container. No Text is set here, so it renders the Literal's default empty text
        /// until some other member of the class assigns one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral6() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Assigning the field as soon as the control exists makes it reachable as Literal6
            // from the rest of the class once the tree has been built.
            Literal6 = @__ctrl;
            // The server ID is what lets the rest of the page identify this control. The
            // surrounding markup only places it.
            @__ctrl.ID = "Literal6";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    101771,
                    98,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the department panel-body div opened by __BuildControl__control123. The trailing
        /// line break and indentation only format the emitted HTML source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </div>
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    101869,
                    78,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the department panel as a div with the panel classes and a minimum height of
        /// 152px. Its seven children are added in this sequence: __BuildControl__control120, the
        /// lblDepartmentTitle label, __BuildControl__control121, the dropdown, the body opening,
        /// Literal6 and the body close. Each child is built immediately before it is appended, so
        /// the fields tbDADept, lblDepartmentTitle and Literal6 are set in that same sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltbDADept() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // The field is set before any children are built, so tbDADept refers to this div even
            // while its children are still being attached.
            tbDADept = @__ctrl;
            // TemplateControl is set to the page here, as it is in the other panel divs and the
            // blank-line spacers, whereas the fragments nested inside a panel do not set it.
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "panel panel-default col-md-12 cPan12");
            // The server ID is assigned separately from the class and style attributes that
            // SetAttribute writes straight into the rendered tag.
            @__ctrl.ID = "tbDADept";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "min-height: 152px;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control120();
            // AddParsedSubObject is how each parsed child joins the div's children. The accessor
            // is cast once and reused, so all seven children land on the same parent.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children render in the order they are appended, so each fragment must follow the one
            // whose open tags it continues.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            // The title label is placed between two literal fragments and, being a Label, renders
            // as its own span element at that point.
            @__ctrl2 = this.@__BuildControllblDepartmentTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control121();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            // The dropdown comes after the title and before the body fragment, because it carries
            // the close of the heading div that the body must follow.
            @__ctrl4 = this.@__BuildControl__control122();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control123();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Literal @__ctrl6;
            // Literal6 goes in after the body-opening fragment and before the body-closing one, so
            // any text it is given renders inside the panel body, below divChart7.
            @__ctrl6 = this.@__BuildControlLiteral6();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control124();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The false flag here matches the other div, Label and Literal builders. The
            // LiteralControl fragments pass true instead.
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    97704,
                    4249,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A spacer LiteralControl holding only a line break and indentation between the department
        /// and designation panels. Unlike the fragments inside panels, it sets TemplateControl to
        /// the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    101953,
                    36,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the designation panel heading and the span with class cTopLabel that
        /// lblDesignationTitle renders into. The span stays open until __BuildControl__control127.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <div class=""panel-heading"">
                                        <span class=""cTopLabel "">");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    102097,
                    132,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the designation title label and stores it in lblDesignationTitle. No text is set
        /// here, so the title shows only what other members of the class put in Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDesignationTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblDesignationTitle = @__ctrl;
            // ApplyStyleSheetSkin(this) applies the page's style sheet theme skin for Label, if
            // one is set, and it runs before the ID is assigned. Properties set later in code
            // override skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDesignationTitle";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    102229,
                    63,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cTopLabel span around lblDesignationTitle and indents the next fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    102292,
                    49,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The designation counterpart of the department dropdown, tagged Filter8. Its items call
        /// GetDesignation with the same five chart type strings, and it also closes the designation
        /// panel heading div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control128() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""pull-right"">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <div class=""cFilterPnl dropdown Filter8"">
                                                            <div class="" dropdown"">
                                                                <a data-toggle=""dropdown"">
                                                                    <i class=""fas fa-grip-horizontal""></i>
                                                                </a>
                                                                <ul class=""dropdown dropdown-menu pull-right"">
                                                                    <li>
                                                                        <a onclick=""GetDesignation('bar')""><i class=""fa fa-bar-chart""></i>&nbsp;
                                            Bar Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetDesignation('horizontalBar')""><i class=""fa fa-bar-chart""
                                                                            style=""transform: rotate(90deg);""></i>&nbsp; Horizontal Bar Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetDesignation('line')""><i class=""fa fa-line-chart""></i>&nbsp;
                                            Line Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetDesignation('pie')""><i class=""fa fa-pie-chart""></i>&nbsp;
                                            Pie Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetDesignation('doughnut')"">
                                                                            <img src=""navbar_files/V502/Images/donut-chart.png"" />&nbsp; Doughnut
                                            Chart</a>
                                                                    </li>
                                                                </ul>
                                                            </div>
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                    </div>
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    102356,
                    3269,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the designation panel body with lblFilter8, LoaderChart8 and divChart8. These are
        /// numbered to match Filter8 in the heading, and the body div stays open so Literal7 can go
        /// inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <div class=""panel-body cPanelBody"" style=""min-height: 100px; height: auto;"">
                                        <span class=""lblFilter"" id=""lblFilter8""></span>
                                        <div id=""LoaderChart8"" class=""cLoader cChart8""></div>
                                        <center><div id=""divChart8""></div></center>
                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    105639,
                    425,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Literal7 for the designation panel body and stores it in the field of that name.
        /// It has no Text of its own, so it renders nothing until some member sets one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral7() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            Literal7 = @__ctrl;
            @__ctrl.ID = "Literal7";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    106064,
                    98,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the designation panel-body div opened by __BuildControl__control129.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </div>
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    106162,
                    78,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the designation panel tbDADesign in the same seven-step order as the
        /// department panel, using builders 126 to 130, lblDesignationTitle and Literal7. Traced
        /// through, it renders the outer div, then a panel-heading div, a cTopLabel span, the
        /// label's own span, a closing span, the pull-right dropdown, the close of the heading div,
        /// the panel-body div with its three placeholders, Literal7, and finally the close of the
        /// body div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltbDADesign() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            tbDADesign = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "panel panel-default col-md-12 cPan12");
            @__ctrl.ID = "tbDADesign";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "min-height: 152px;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control126();
            // This is the same cast as in the department panel; every child below is attached to
            // tbDADesign through this one accessor.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            // The label must come between __BuildControl__control126 and
            // __BuildControl__control127. Moving it anywhere else would put the title outside the
            // cTopLabel span.
            @__ctrl2 = this.@__BuildControllblDesignationTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control127();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control128();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control129();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Literal @__ctrl6;
            // Literal7 must be appended before __BuildControl__control130, whose closing div ends
            // the panel body.
            @__ctrl6 = this.@__BuildControlLiteral7();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control130();
            @__parser.AddParsedSubObject(@__ctrl7);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    101989,
                    4257,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A spacer between the designation and group panels. Like the other spacers, it sets
        /// TemplateControl to the page and emits only whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control131() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    106246,
                    36,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the group panel heading and its cTopLabel span for lblGroupTitle. The span is
        /// closed by __BuildControl__control133.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <div class=""panel-heading"">
                                        <span class=""cTopLabel "">");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    106389,
                    132,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblGroupTitle, applies the page skin before its ID is assigned, and stores the
        /// label in its field so other members can set the title text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGroupTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblGroupTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGroupTitle";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    106521,
                    57,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the span around lblGroupTitle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    106578,
                    49,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The group dropdown, tagged Filter9, whose items call GetGroup with 'bar',
        /// 'horizontalBar', 'line', 'pie' or 'doughnut'. Here each item's caption sits on one line,
        /// unlike the department and designation versions, which changes only the whitespace inside
        /// the links. The fragment ends by closing the group heading div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control134() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""pull-right"">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <div class=""cFilterPnl dropdown Filter9"">
                                                            <div class="" dropdown"">
                                                                <a data-toggle=""dropdown"">
                                                                    <i class=""fas fa-grip-horizontal""></i>
                                                                </a>
                                                                <ul class=""dropdown dropdown-menu pull-right"">
                                                                    <li>
                                                                        <a onclick=""GetGroup('bar')""><i class=""fa fa-bar-chart""></i>&nbsp; Bar Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetGroup('horizontalBar')""><i class=""fa fa-bar-chart""
                                                                            style=""transform: rotate(90deg);""></i>&nbsp; Horizontal Bar Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetGroup('line')""><i class=""fa fa-line-chart""></i>&nbsp; Line Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetGroup('pie')""><i class=""fa fa-pie-chart""></i>&nbsp; Pie Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetGroup('doughnut')"">
                                                                            <img src=""navbar_files/V502/Images/donut-chart.png"" />&nbsp; Doughnut Chart</a>
                                                                    </li>
                                                                </ul>
                                                            </div>
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                    </div>
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    106642,
                    3059,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the group panel body with lblFilter9, LoaderChart9 and divChart9, leaving the body
        /// div open for Literal8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control135() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <div class=""panel-body cPanelBody"" style=""min-height: 100px; height: auto;"">
                                        <span class=""lblFilter"" id=""lblFilter9""></span>
                                        <div id=""LoaderChart9"" class=""cLoader cChart9""></div>
                                        <center><div id=""divChart9""></div></center>
                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    109715,
                    425,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Literal8 and stores it in its field. It renders empty until some member sets
        /// Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral8() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            Literal8 = @__ctrl;
            @__ctrl.ID = "Literal8";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    110140,
                    98,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the group panel-body div opened by __BuildControl__control135.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control136() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </div>
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    110238,
                    78,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the group panel tbDAGroup from builders 132 to 136, lblGroupTitle and
        /// Literal8. The append order is heading, title, span close, dropdown with heading close,
        /// body opening, literal, body close. Its classes and the 152px minimum height are
        /// identical to the other panels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltbDAGroup() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            tbDAGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "panel panel-default col-md-12 cPan12");
            @__ctrl.ID = "tbDAGroup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "min-height: 152px;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control132();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            // The title must again sit between the opening fragment and the span-closing fragment,
            // so that it renders inside cTopLabel.
            @__ctrl2 = this.@__BuildControllblGroupTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control133();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control134();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control135();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Literal @__ctrl6;
            // Literal8 lands inside the group panel body because it comes after the body-opening
            // fragment.
            @__ctrl6 = this.@__BuildControlLiteral8();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control136();
            @__parser.AddParsedSubObject(@__ctrl7);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    106282,
                    4040,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A spacer between the group and unit panels, with TemplateControl set to the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control137() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    110322,
                    36,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the unit panel heading and its cTopLabel span for lblUnitTitle, which
        /// __BuildControl__control139 closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control138() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <div class=""panel-heading"">
                                        <span class=""cTopLabel "">");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    110464,
                    132,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblUnitTitle with the page skin applied before its ID, and stores it in its
        /// field for later text assignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUnitTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblUnitTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUnitTitle";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    110596,
                    56,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the span around lblUnitTitle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control139() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    110652,
                    49,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The unit dropdown, tagged Filter10, whose items call GetUnit with the five chart type
        /// strings. It closes the unit heading div, so it must be appended after the title's
        /// closing span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            // Filter10 is the first two-digit index in this set. The matching body ids are
            // lblFilter10, LoaderChart10 and divChart10, not a single-digit form.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        <div class=""pull-right"">
                                            <table>
                                                <tr>
                                                    <td>
                                                        <div class=""cFilterPnl dropdown Filter10"">
                                                            <div class="" dropdown"">
                                                                <a data-toggle=""dropdown"">
                                                                    <i class=""fas fa-grip-horizontal""></i>
                                                                </a>
                                                                <ul class=""dropdown dropdown-menu pull-right"">
                                                                    <li>
                                                                        <a onclick=""GetUnit('bar')""><i class=""fa fa-bar-chart""></i>&nbsp; Bar Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetUnit('horizontalBar')""><i class=""fa fa-bar-chart""
                                                                            style=""transform: rotate(90deg);""></i>&nbsp; Horizontal Bar Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetUnit('line')""><i class=""fa fa-line-chart""></i>&nbsp; Line Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetUnit('pie')""><i class=""fa fa-pie-chart""></i>&nbsp; Pie Chart</a>
                                                                    </li>
                                                                    <li>
                                                                        <a onclick=""GetUnit('doughnut')"">
                                                                            <img src=""navbar_files/V502/Images/donut-chart.png"" />&nbsp; Doughnut Chart</a>
                                                                    </li>
                                                                </ul>
                                                            </div>
                                                        </div>
                                                    </td>
                                                </tr>
                                            </table>
                                        </div>
                                    </div>
                                    ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    110716,
                    3055,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the unit panel body with lblFilter10, LoaderChart10 and divChart10, leaving the
        /// body div open for Literal9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <div class=""panel-body cPanelBody"" style=""min-height: 100px; height: auto;"">
                                        <span class=""lblFilter"" id=""lblFilter10""></span>
                                        <div id=""LoaderChart10"" class=""cLoader cChart10""></div>
                                        <center><div id=""divChart10""></div></center>
                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    113785,
                    429,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Literal9 for the unit panel body and stores it in its field. It has no Text
        /// until another member sets one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral9() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            Literal9 = @__ctrl;
            @__ctrl.ID = "Literal9";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    114214,
                    98,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the unit panel-body div opened by __BuildControl__control141.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control142() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </div>
                                ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    114312,
                    78,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the unit panel tbDAUnit from builders 138 to 142, lblUnitTitle and Literal9,
        /// in the same order as the other panels. Changing the sequence of the seven appends would
        /// leave tags unbalanced, for example the heading div would close before the title.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltbDAUnit() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            // The field is assigned before the children are built, as in the other panel builders.
            tbDAUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "panel panel-default col-md-12 cPan12");
            @__ctrl.ID = "tbDAUnit";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "min-height: 152px;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control138();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            // The title label sits between the fragments that open and close the cTopLabel span.
            @__ctrl2 = this.@__BuildControllblUnitTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control139();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control140();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control141();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Literal @__ctrl6;
            // Literal9 goes between the body-opening and body-closing fragments, so its output
            // stays inside the unit panel body.
            @__ctrl6 = this.@__BuildControlLiteral9();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control142();
            @__parser.AddParsedSubObject(@__ctrl7);
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    110358,
                    4038,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A spacer after the unit panel, with TemplateControl set to the page like the other
        /// spacers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"

                                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    114396,
                    36,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a category panel heading and its span for lblCategoryTitle. The class here is
        /// "cTopLabel" without the trailing space the other headings carry, which does not change
        /// how CSS matches the class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control144() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <div class=""panel-heading"">
                                        <span class=""cTopLabel"">");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    114542,
                    131,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblCategoryTitle, applies the page skin before the ID, and stores the label in
        /// its field so its text can be set elsewhere in the class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategoryTitle() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblCategoryTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCategoryTitle";
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    114673,
                    60,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the span around lblCategoryTitle and indents whatever fragment is appended next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control145() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"</span>
                                        ");
            this.__PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    114733,
                    49,
                    true});
            return @__ctrl;
        }
    }
}
