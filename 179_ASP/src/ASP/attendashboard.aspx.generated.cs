/*
 * Builds part of the attendance dashboard page's control tree: the last rows and chart area of
 * panel 6's filter dropdown, then the top of panel 7, which lists employees with a latemark and
 * adds date and shift inputs. Each private builder creates one control, stores server controls in
 * the page field of the same name, sets properties, hands the control to
 * __PageInspector_SetTraceData with two integers and a flag, and returns it.
 * __BuildControldivChartTotWorkVsOTLast12Mnth calls builders in a fixed sequence and appends each
 * result to a panel div, so that sequence is the order the HTML renders in. Client behaviour hangs
 * on string IDs: the Ajax extenders find their targets by ID, and the buttons and chart menu links
 * call the getLoadGraph6 script.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using AjaxControlToolkit;

    public partial class atten_attendashboard_aspx : global::AttenDashBoard, System.Web.IHttpHandler {

        /// <summary>
        /// Returns a raw HTML fragment that closes the row holding panel 6's message label and
        /// opens the next row up to an open filterLabel span. Label11 is appended right after it
        /// and control135 closes the span, so these three must stay together to keep the tags
        /// balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control134() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");

            // The trace array keeps the control in slot 0, leaves slot 1 null, and puts two
            // integers in slots 2 and 3 and a flag in slot 4. In this class the flag is true for
            // every LiteralControl fragment and false for every other control. The same pattern
            // repeats in each builder below.
            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=74160; __o1[3]=444;__o1[4]=true;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Builds the "Filter Head" caption that sits inside the span opened by control134 and
        /// labels panel 6's main filter dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = __ctrl;
            // The page's stylesheet skin is applied before ID and Text are set, so these explicit
            // values win over any matching skin property. If the order were swapped, a skin could
            // overwrite them.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label11";
            __ctrl.Text = "Filter Head";

            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=74604; __o1[3]=144;__o1[4]=false;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Closes the caption span and its cell, then opens the cell that receives ddlMainFilter6.
        /// The indentation whitespace is part of the literal and goes to the browser unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control135() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");

            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=74748; __o1[3]=288;__o1[4]=true;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Creates panel 6's top-level filter dropdown with no items. Its options must come from
        /// elsewhere, such as an extender whose TargetControlID equals this ID. Because extenders
        /// find their target by that string, renaming the ID here without renaming it in the
        /// extender cuts the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMainFilter6() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMainFilter6 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlMainFilter6";

            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=75036; __o1[3]=142;__o1[4]=false;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Same row-break fragment as control134: it ends the main filter row and opens the "Filter
        /// By" row up to its caption span, which Label12 fills next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control136() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");

            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=75178; __o1[3]=444;__o1[4]=true;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Caption for the second dropdown row of panel 6. Like Label11, it is skinned before its
        /// text is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label12";
            __ctrl.Text = "Filter By";

            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=75622; __o1[3]=68;__o1[4]=false;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Closes the "Filter By" caption span and cell and opens the cell that receives
        /// ddlFilter6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");

            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=75690; __o1[3]=288;__o1[4]=true;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Second-level filter dropdown for panel 6. It keeps the inherited ClientIDMode, so its
        /// rendered id can carry naming-container prefixes, unlike ddlFilter7, which forces a
        /// static id. Client script must use the rendered ClientID here, not the bare "ddlFilter6".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlFilter6() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFilter6 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlFilter6";

            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=75978; __o1[3]=138;__o1[4]=false;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Ends the "Filter By" row and opens a row whose first cell is empty. This places the
        /// Filter and Reset buttons in the second column, under the dropdowns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td>\r\n                                                                    ");

            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=76116; __o1[3]=419;__o1[4]=true;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Builds panel 6's Filter button. It still renders as a submit button, so its server-side
        /// postback only runs when the client script lets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnFilter6() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnFilter6 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnFilter6";
            __ctrl.Text = "Filter";
            // The handler returns the script's result. A false result stops the form submit, so
            // the filter can be applied in the browser without a round trip, while a true result
            // lets the normal postback go ahead.
            __ctrl.OnClientClick = "return getLoadGraph6('','Filter6')";

            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=76535; __o1[3]=183;__o1[4]=false;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Whitespace between the Filter and Reset buttons. Both render as inline elements, so this
        /// run of spaces and newlines shows as a visible gap; removing it pushes the buttons
        /// together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control139() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");

            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=76718; __o1[3]=70;__o1[4]=true;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Builds panel 6's Reset button. It calls the same script with the same empty first
        /// argument and 'Filter6' key as btnFilter6; the only difference is a third argument of
        /// true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset6() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset6 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnReset6";
            __ctrl.Text = "Reset";
            // As with btnFilter6, the returned value decides whether the postback is cancelled.
            // The trailing semicolon makes no difference to that.
            __ctrl.OnClientClick = "return getLoadGraph6('','Filter6',true);";

            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=76788; __o1[3]=187;__o1[4]=false;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Closes the button cell and row, then the settings table and the three nested div levels
        /// opened earlier in panel 6's header markup, and finally the header cell. Adding or
        /// removing a wrapper div in those earlier fragments means changing this count to match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        </td>\r\n                                        ");

            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=76975; __o1[3]=461;__o1[4]=true;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Static markup for panel 6's chart-type menu. Each link calls getLoadGraph6 with a chart
        /// type name: bar, horizontalBar, line, pie or doughnut. Because this is plain HTML, the
        /// ids here are sent exactly as written and are not rewritten by ASP.NET.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control141() {
            System.Web.UI.LiteralControl __ctrl;
            // After the menu, the fragment closes the header table and divs and opens the panel
            // body. The body holds the lblFilter6 span, the LoaderChart6 div and the divChart6
            // container, whose data-charttype starts as pie. Scripts that look these elements up
            // by id depend on these literal ids.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        <td>\r\n                                            <div class=\" dropdown\">\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fas fa-grip-horizontal\"></i>\r\n                                                </a>\r\n                                                <ul class=\"dropdown dropdown-menu pull-right\">\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph6('bar')\"><i class=\"fa fa-bar-chart\"></i>&nbsp; Bar\r\n                                        Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph6('horizontalBar')\"><i class=\"fa fa-bar-chart\"\r\n                                                            style=\"transform: rotate(90deg);\"></i>&nbsp; Horizontal Bar Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph6('line')\"><i class=\"fa fa-line-chart\"></i>&nbsp; Line\r\n                                        Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph6('pie')\"><i class=\"fa fa-pie-chart\"></i>&nbsp; Pie\r\n                                        Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph6('doughnut')\">\r\n                                                            <img src=\"../navbar_files/V502/Images/donut-chart.png\" />&nbsp; Doughnut\r\n                                        Chart</a>\r\n                                                    </li>\r\n                                                </ul>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </div>\r\n                        </div>\r\n                        <div class=\"panel-body cPanelBody\" style=\"min-height: 100px; height: auto;\">\r\n                            <span class=\"lblFilter\" id=\"lblFilter6\"></span>\r\n                            <div id=\"LoaderChart6\" class=\"cLoader cChart6\"></div>\r\n                            <div data-charttype=\"pie\" id=\"divChart6\">\r\n                            </div>\r\n                        </div>\r\n                    ");

            object[] __o1 = new object[5];
            __o1[0] = __ctrl;
             __o1[2]=77458; __o1[3]=2844;__o1[4]=true;
            __PageInspector_SetTraceData(__o1);

            return __ctrl;
        }

        /// <summary>
        /// Assembles the whole panel 6 block as a server-side div. The div is stored in the page
        /// field so page code can reach it, for example to show or hide the panel, and its children
        /// are filled in from the builders below in markup order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivChartTotWorkVsOTLast12Mnth() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divChartTotWorkVsOTLast12Mnth = @__ctrl1;
            // The div is given the page as its TemplateControl directly. The nested literals and
            // controls are not; they get their context when they are added under this div.
            @__ctrl1.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl1)).SetAttribute("class", "panel panel-default col-md-6 cPan6");
            // The class list goes through IAttributeAccessor, so it is written to the output
            // verbatim. cPan6 sits alongside the Bootstrap-style panel and column classes.
            @__ctrl1.ID = "divChartTotWorkVsOTLast12Mnth";

            // AddParsedSubObject appends each child to the div's Controls in call order. The
            // literals hold the raw tags between the server controls, so reordering any pair of
            // calls below would split opening and closing tags across the wrong controls and
            // produce broken HTML.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl1));

            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control130();
            __parser.AddParsedSubObject(__ctrl2);

            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(__ctrl3);

            // The cascading extenders are added ahead of the dropdowns they target. That works
            // because extenders find their target by ID in the same naming container rather than
            // by position in the tree.
            AjaxControlToolkit.CascadingDropDown __ctrl4 = this.__BuildControlCascadingDropDown9();
            __parser.AddParsedSubObject(__ctrl4);

            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(__ctrl5);

            AjaxControlToolkit.CascadingDropDown __ctrl6 = this.__BuildControlCascadingDropDown10();
            __parser.AddParsedSubObject(__ctrl6);

            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control133();
            __parser.AddParsedSubObject(__ctrl7);

            // The message label is the first server control inside the settings table; control134
            // then closes its row.
            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControllblMsgFilter6();
            __parser.AddParsedSubObject(__ctrl8);

            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control134();
            __parser.AddParsedSubObject(__ctrl9);

            // From here on, the calls alternate strictly: a literal opens a cell or span, a server
            // control fills it, and the next literal closes it.
            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControlLabel11();
            __parser.AddParsedSubObject(__ctrl10);

            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control135();
            __parser.AddParsedSubObject(__ctrl11);

            System.Web.UI.WebControls.DropDownList __ctrl12 = this.__BuildControlddlMainFilter6();
            __parser.AddParsedSubObject(__ctrl12);

            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control136();
            __parser.AddParsedSubObject(__ctrl13);

            System.Web.UI.WebControls.Label __ctrl14 = this.__BuildControlLabel12();
            __parser.AddParsedSubObject(__ctrl14);

            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control137();
            __parser.AddParsedSubObject(__ctrl15);

            System.Web.UI.WebControls.DropDownList __ctrl16 = this.__BuildControlddlFilter6();
            __parser.AddParsedSubObject(__ctrl16);

            System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control138();
            __parser.AddParsedSubObject(__ctrl17);

            // The two buttons are separated only by the whitespace literal control139, and
            // control140 then closes every open filter-panel element.
            System.Web.UI.WebControls.Button __ctrl18 = this.__BuildControlbtnFilter6();
            __parser.AddParsedSubObject(__ctrl18);

            System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control139();
            __parser.AddParsedSubObject(__ctrl19);

            System.Web.UI.WebControls.Button __ctrl20 = this.__BuildControlbtnReset6();
            __parser.AddParsedSubObject(__ctrl20);

            System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control140();
            __parser.AddParsedSubObject(__ctrl21);

            // The chart menu and body come last, so the chart container sits after the filter
            // panel markup inside this div.
            System.Web.UI.LiteralControl __ctrl22 = this.__BuildControl__control141();
            __parser.AddParsedSubObject(__ctrl22);

            // The same trace hand-off as the child builders, this time for the whole panel div,
            // with the flag false as for the other server controls.
            object[] __o89 = new object[5];
            __o89[0] = @__ctrl1;
             __o89[2]=71861; __o89[3]=8447;__o89[4]=false;
            __PageInspector_SetTraceData(__o89);

            return @__ctrl1;
        }

        /// <summary>
        /// Whitespace between panel 6 and the next panel. Like the div builder, it sets
        /// TemplateControl itself, which points to it being added at a higher level than the nested
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control142() {
            System.Web.UI.LiteralControl __ctrl;
            // The blank lines render as whitespace only.
            __ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                    ");
            __ctrl.TemplateControl = this;

            object[] __o92 = new object[5];
            __o92[0] = __ctrl;
             __o92[2]=80308; __o92[3]=24;__o92[4]=true;
            __PageInspector_SetTraceData(__o92);

            return __ctrl;
        }

        /// <summary>
        /// Opens panel 7's heading with the caption "List of Employee(s) With Latemark" and a
        /// right-floated table. The fragment ends by opening an HTML comment, so whatever follows
        /// stays commented out in the browser until the comment is closed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"panel-heading\">\r\n                            <span class=\"cTopLabel\">List of Employee(s) With Latemark</span>\r\n                            <div class=\"pull-right\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <!-- ");

            object[] __o93 = new object[5];
            __o93[0] = __ctrl;
             __o93[2]=80419; __o93[3]=331;__o93[4]=true;
            __PageInspector_SetTraceData(__o93);

            return __ctrl;
        }

        /// <summary>
        /// Starts by closing the HTML comment opened at the end of control143. It then opens the
        /// header cell and the div with classes cFilterPnl, dropdown and Filter7 that wraps panel
        /// 7's filter controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control144() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl(" -->\r\n                                        <td>\r\n                                            <div class=\"cFilterPnl dropdown Filter7\">\r\n                                                ");

            object[] __o94 = new object[5];
            __o94[0] = __ctrl;
             __o94[2]=80773; __o94[3]=187;__o94[4]=true;
            __PageInspector_SetTraceData(__o94);

            return __ctrl;
        }

        /// <summary>
        /// Extender that fills ddlMainFilter7 from a web service, sending the category "MainFilter"
        /// to GetMasterValues. LoadingText is shown while the call is pending, and PromptText is
        /// offered as the first choice so nothing is selected by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown13() {
            AjaxControlToolkit.CascadingDropDown __ctrl;
            __ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown13 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CascadingDropDown13";
            __ctrl.TargetControlID = "ddlMainFilter7";
            __ctrl.Category = "MainFilter";
            // The relative path points one folder above the page, so moving the page to a
            // different folder depth breaks the call unless this path is changed with it.
            __ctrl.ServicePath = "../GarsaLinService.asmx";
            __ctrl.ServiceMethod = "GetMasterValues";
            __ctrl.LoadingText = "[Loading Main Filter]";
            __ctrl.PromptText = "--Select--";

            object[] __o95 = new object[5];
            __o95[0] = __ctrl;
             __o95[2]=80960; __o95[3]=427;__o95[4]=false;
            __PageInspector_SetTraceData(__o95);

            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control145() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");

            object[] __o96 = new object[5];
            __o96[0] = __ctrl;
             __o96[2]=81387; __o96[3]=50;__o96[4]=true;
            __PageInspector_SetTraceData(__o96);

            return __ctrl;
        }

        /// <summary>
        /// Child extender chained to ddlMainFilter7 through ParentControlID. It stays disabled
        /// until a parent value is chosen, then calls GetMasterDetails with the parent's choice in
        /// the known category values. For example, choosing value V in the main filter sends
        /// "MainFilter:V;". Unlike CascadingDropDown13, it sets no LoadingText, so the toolkit's
        /// default is used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown14() {
            AjaxControlToolkit.CascadingDropDown __ctrl;
            __ctrl = new AjaxControlToolkit.CascadingDropDown();
            this.CascadingDropDown14 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CascadingDropDown14";
            __ctrl.TargetControlID = "ddlFilter7";
            __ctrl.Category = "Filter";
            __ctrl.ServicePath = "../GarsaLinService.asmx";
            __ctrl.ServiceMethod = "GetMasterDetails";
            // Must equal CascadingDropDown13's TargetControlID and ddlMainFilter7's ID, since all
            // three are matched by string.
            __ctrl.ParentControlID = "ddlMainFilter7";
            __ctrl.PromptText = "--Select--";

            object[] __o97 = new object[5];
            __o97[0] = __ctrl;
             __o97[2]=81437; __o97[3]=417;__o97[4]=false;
            __PageInspector_SetTraceData(__o97);

            return __ctrl;
        }

        /// <summary>
        /// Markup for the filter icon that toggles panel 7's dropdown menu. The menu holds the
        /// settings table with the literal id divSettings7 and opens a two-column-wide cell for
        /// lblMsgFilter7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control146() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fa fa-filter\"></i>\r\n                                                </a>\r\n                                                <div class=\"dropdown-menu pull-right\">\r\n                                                    <div class=\"divSettings\" id=\"divSettings7\">\r\n                                                        <table class=\"divSettings-Table\">\r\n                                                            <tr>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");

            object[] __o98 = new object[5];
            __o98[0] = __ctrl;
             __o98[2]=81854; __o98[3]=706;__o98[4]=true;
            __PageInspector_SetTraceData(__o98);

            return __ctrl;
        }

        /// <summary>
        /// Panel 7's message label, created with no text so it renders an empty span until its Text
        /// is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgFilter7() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgFilter7 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblMsgFilter7";

            object[] __o102 = new object[5];
            __o102[0] = __ctrl;
             __o102[2]=82560; __o102[3]=127;__o102[4]=false;
            __PageInspector_SetTraceData(__o102);

            return __ctrl;
        }

        /// <summary>
        /// Ends the message row and opens panel 7's main filter row up to its caption span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control147() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");

            object[] __o103 = new object[5];
            __o103[0] = __ctrl;
             __o103[2]=82687; __o103[3]=444;__o103[4]=true;
            __PageInspector_SetTraceData(__o103);

            return __ctrl;
        }

        /// <summary>
        /// "Filter Head" caption for panel 7, matching Label11's text in panel 6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel14() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label14 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label14";
            __ctrl.Text = "Filter Head";

            object[] __o108 = new object[5];
            __o108[0] = __ctrl;
             __o108[2]=83131; __o108[3]=144;__o108[4]=false;
            __PageInspector_SetTraceData(__o108);

            return __ctrl;
        }

        /// <summary>
        /// Closes the caption span and opens the cell that receives ddlMainFilter7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control148() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");

            object[] __o109 = new object[5];
            __o109[0] = __ctrl;
             __o109[2]=83275; __o109[3]=288;__o109[4]=true;
            __PageInspector_SetTraceData(__o109);

            return __ctrl;
        }

        /// <summary>
        /// Target of CascadingDropDown13 and parent of CascadingDropDown14. Its items come from the
        /// service, not from this method, so it starts empty on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlMainFilter7() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlMainFilter7 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlMainFilter7";

            object[] __o114 = new object[5];
            __o114[0] = __ctrl;
             __o114[2]=83563; __o114[3]=142;__o114[4]=false;
            __PageInspector_SetTraceData(__o114);

            return __ctrl;
        }

        /// <summary>
        /// Opens the "Filter By" row for panel 7. Unlike panel 6's matching row, this row carries
        /// the class adb_HODHide, so any style or script rule keyed on that class hides or shows
        /// both Label15 and ddlFilter7 together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control149() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr class=\"adb_HODHide\">\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");

            object[] __o115 = new object[5];
            __o115[0] = __ctrl;
             __o115[2]=83705; __o115[3]=464;__o115[4]=true;
            __PageInspector_SetTraceData(__o115);

            return __ctrl;
        }

        /// <summary>
        /// Caption for panel 7's second-level filter, placed inside the adb_HODHide row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel15() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label15 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label15";
            __ctrl.Text = "Filter By";

            object[] __o120 = new object[5];
            __o120[0] = __ctrl;
             __o120[2]=84169; __o120[3]=142;__o120[4]=false;
            __PageInspector_SetTraceData(__o120);

            return __ctrl;
        }

        /// <summary>
        /// Closes the "Filter By" caption span and opens the cell for ddlFilter7 and its hidden
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control150() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");

            object[] __o121 = new object[5];
            __o121[0] = __ctrl;
             __o121[2]=84311; __o121[3]=288;__o121[4]=true;
            __PageInspector_SetTraceData(__o121);

            return __ctrl;
        }

        /// <summary>
        /// Dependent dropdown that CascadingDropDown14 fills once a main filter value is chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlFilter7() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFilter7 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlFilter7";
            // Static mode renders the id as exactly "ddlFilter7", whatever containers wrap it.
            // Script can then find it by that literal id, but the id must be unique on the page,
            // or two elements will share it.
            __ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;

            object[] __o126 = new object[5];
            __o126[0] = __ctrl;
             __o126[2]=84599; __o126[3]=160;__o126[4]=false;
            __PageInspector_SetTraceData(__o126);

            return __ctrl;
        }

        /// <summary>
        /// Whitespace between ddlFilter7 and the hidden field in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control151() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");

            object[] __o130 = new object[5];
            __o130[0] = __ctrl;
             __o130[2]=84759; __o130[3]=70;__o130[4]=true;
            __PageInspector_SetTraceData(__o130);

            return __ctrl;
        }

        /// <summary>
        /// Renders an input of type hidden whose value travels with the form on postback. Unlike
        /// the other server controls here, no stylesheet skin is applied to it, and nothing in this
        /// class sets its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnddlFilter7() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnddlFilter7 = __ctrl;
            __ctrl.ID = "hdnddlFilter7";

            object[] __o135 = new object[5];
            __o135[0] = __ctrl;
             __o135[2]=84829; __o135[3]=53;__o135[4]=false;
            __PageInspector_SetTraceData(__o135);

            return __ctrl;
        }

        /// <summary>
        /// Ends the "Filter By" row and opens the date row up to its caption span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control152() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");

            object[] __o136 = new object[5];
            __o136[0] = __ctrl;
             __o136[2]=84882; __o136[3]=444;__o136[4]=true;
            __PageInspector_SetTraceData(__o136);

            return __ctrl;
        }

        /// <summary>
        /// Caption for the date input. The asterisk in the text is only visible text; this class
        /// adds no validator to enforce it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel16() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label16 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label16";
            __ctrl.Text = "Date *";

            object[] __o141 = new object[5];
            __o141[0] = __ctrl;
             __o141[2]=85326; __o141[3]=139;__o141[4]=false;
            __PageInspector_SetTraceData(__o141);

            return __ctrl;
        }

        /// <summary>
        /// Closes the date caption span and opens the cell holding the textbox, calendar button and
        /// extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");

            object[] __o142 = new object[5];
            __o142[0] = __ctrl;
             __o142[2]=85465; __o142[3]=288;__o142[4]=true;
            __PageInspector_SetTraceData(__o142);

            return __ctrl;
        }

        /// <summary>
        /// Date textbox that CalendarExtender2 attaches to through its TargetControlID. Its width
        /// is set with a raw Style attribute rather than the Width property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmpLateDate() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmpLateDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtEmpLateDate";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "width: 110px");
            // The limit fits the extender's dd-MMM-yy format exactly: two-digit day, hyphen,
            // three-letter month, hyphen, two-digit year gives 2+1+3+1+2 = 9 characters. A longer
            // format here would be cut off as the user types.
            __ctrl.MaxLength = 9;

            object[] __o147 = new object[5];
            __o147[0] = __ctrl;
             __o147[2]=85753; __o147[3]=167;__o147[4]=false;
            __PageInspector_SetTraceData(__o147);

            return __ctrl;
        }

        /// <summary>
        /// Whitespace between the textbox and the calendar image button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");

            object[] __o151 = new object[5];
            __o151[0] = __ctrl;
             __o151[2]=85920; __o151[3]=70;__o151[4]=true;
            __PageInspector_SetTraceData(__o151);

            return __ctrl;
        }

        /// <summary>
        /// Image button that opens the calendar popup, linked by CalendarExtender2's PopupButtonID.
        /// The negative vertical margin nudges it in line with the textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgEmpLateDate() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgEmpLateDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "imgEmpLateDate";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "margin: -2px 7px !important");
            // The leading "~/" is resolved against the application root, so the image path stays
            // valid whatever folder the page sits in.
            __ctrl.ImageUrl = "~/Images/dates.gif";

            object[] __o156 = new object[5];
            __o156[0] = __ctrl;
             __o156[2]=85990; __o156[3]=193;__o156[4]=false;
            __PageInspector_SetTraceData(__o156);

            return __ctrl;
        }

        /// <summary>
        /// Whitespace between the image button and the calendar extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control155() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");

            object[] __o160 = new object[5];
            __o160[0] = __ctrl;
             __o160[2]=86183; __o160[3]=70;__o160[4]=true;
            __PageInspector_SetTraceData(__o160);

            return __ctrl;
        }

        /// <summary>
        /// Calendar popup for txtEmpLateDate. Both the target and the popup button are matched by
        /// ID string, so renaming either control means updating this extender too.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {
            AjaxControlToolkit.CalendarExtender __ctrl;
            __ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "CalendarExtender2";
            __ctrl.Enabled = true;
            // Picked dates are written in this pattern: two-digit day, abbreviated month name and
            // two-digit year, joined by hyphens. Any server code that parses the textbox has to
            // expect the same pattern.
            __ctrl.Format = "dd-MMM-yy";
            __ctrl.PopupButtonID = "imgEmpLateDate";
            __ctrl.TargetControlID = "txtEmpLateDate";

            object[] __o161 = new object[5];
            __o161[0] = __ctrl;
             __o161[2]=86253; __o161[3]=397;__o161[4]=false;
            __PageInspector_SetTraceData(__o161);

            return __ctrl;
        }

        /// <summary>
        /// Ends the date row and opens the shift row up to its caption span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control156() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");

            object[] __o162 = new object[5];
            __o162[0] = __ctrl;
             __o162[2]=86650; __o162[3]=444;__o162[4]=true;
            __PageInspector_SetTraceData(__o162);

            return __ctrl;
        }

        /// <summary>
        /// Caption for the shift dropdown in panel 7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel18() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label18 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label18";
            __ctrl.Text = "Shift";

            object[] __o167 = new object[5];
            __o167[0] = __ctrl;
             __o167[2]=87094; __o167[3]=138;__o167[4]=false;
            __PageInspector_SetTraceData(__o167);

            return __ctrl;
        }

        /// <summary>
        /// Closes the shift caption span and opens the cell for drpShiftsLate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");

            object[] __o168 = new object[5];
            __o168[0] = __ctrl;
             __o168[2]=87232; __o168[3]=288;__o168[4]=true;
            __PageInspector_SetTraceData(__o168);

            return __ctrl;
        }

        /// <summary>
        /// Shift dropdown for the latemark list, bound to a data source rather than to a service.
        /// Each item shows ShiftCode as its text and carries ShiftId as its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpShiftsLate() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpShiftsLate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "drpShiftsLate";
            // The data source is found by ID when the dropdown binds, so a data source control
            // with ID SqlDataSource1 must exist in the same naming scope, or data binding fails.
            __ctrl.DataSourceID = "SqlDataSource1";
            __ctrl.DataTextField = "ShiftCode";
            __ctrl.DataValueField = "ShiftId";

            object[] __o173 = new object[5];
            __o173[0] = __ctrl;
             __o173[2]=87520; __o173[3]=368;__o173[4]=false;
            __PageInspector_SetTraceData(__o173);

            return __ctrl;
        }

        /// <summary>
        /// Whitespace after the shift dropdown inside the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");

            object[] __o177 = new object[5];
            __o177[0] = __ctrl;
             __o177[2]=87888; __o177[3]=70;__o177[4]=true;
            __PageInspector_SetTraceData(__o177);

            return __ctrl;
        }
    }
}
