/*
 * Builds part of the attendance dashboard's control tree: the panel holding UpdatePanel6 and its
 * filter controls, the current-month "Total Working Hrs Vs. OT" chart panel, and the start of the
 * past-12-months panel. Each builder creates one control, stores it in the page field of the same
 * name, applies the page's style sheet skin, sets its ID and returns it. A parent builder then
 * appends the children through IParserAccessor.AddParsedSubObject, and that call order is the
 * render order. LiteralControls carry the static HTML between server controls, so their opening
 * and closing tags only balance when the calls stay in this order. Each chart panel pairs a
 * main-filter dropdown with a dependent filter dropdown, both filled by AjaxControlToolkit
 * CascadingDropDown extenders through a web service.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class atten_attendashboard_aspx : global::AttenDashBoard, System.Web.IHttpHandler
    {
        /// <summary>
        /// Content builder for UpdatePanel6. The CompiledTemplateBuilder set on the panel calls it
        /// when the ContentTemplate is instantiated, passing the template container as the parent.
        /// The children render in the order they are added here, so reordering these calls reorders
        /// the output.
        /// </summary>
        private void __BuildControl__control90(Control container)
        {
            // For a Control, AddParsedSubObject appends the given control to its Controls
            // collection, the same way parsed markup children are attached.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control91());
            parser.AddParsedSubObject(__BuildControl__control92());
            parser.AddParsedSubObject(__BuildControllblCh4Msg());
            parser.AddParsedSubObject(__BuildControl__control94());
            parser.AddParsedSubObject(__BuildControllblChart4Filter());
            parser.AddParsedSubObject(__BuildControl__control95());
            parser.AddParsedSubObject(__BuildControlpnlEmpInfo());
            parser.AddParsedSubObject(__BuildControl__control111());
        }

        /// <summary>
        /// Trigger for the filter button. ControlID is matched by ID, so it has to stay equal to
        /// the ID set in __BuildControlbtnFilter4. Renaming that button without changing this
        /// string stops the trigger from finding its control.
        /// </summary>
        private AsyncPostBackTrigger __BuildControl__control113()
        {
            // Because the trigger is asynchronous, a click on btnFilter4 is sent as a partial
            // postback that re-renders only this panel's content, not a full page reload.
            return new AsyncPostBackTrigger { ControlID = "btnFilter4" };
        }

        /// <summary>
        /// Same as the filter trigger, but for btnReset4. Its ID string has to match the ID set in
        /// __BuildControlbtnReset4.
        /// </summary>
        private AsyncPostBackTrigger __BuildControl__control114()
        {
            return new AsyncPostBackTrigger { ControlID = "btnReset4" };
        }

        /// <summary>
        /// Fills the Triggers collection passed in by __BuildControlUpdatePanel6. Both buttons are
        /// built outside the panel's template, in divTop10EmpLateMarks, so explicit triggers are
        /// the only way they refresh this panel.
        /// </summary>
        private void __BuildControl__control112(UpdatePanelTriggerCollection triggers)
        {
            triggers.Add(__BuildControl__control113());
            triggers.Add(__BuildControl__control114());
        }

        /// <summary>
        /// Creates the UpdatePanel that wraps the template content built by
        /// __BuildControl__control90 and wires it to the reset and filter buttons.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanel6()
        {
            UpdatePanel panel = new UpdatePanel();
            // The field is assigned before configuration, so the page can reach UpdatePanel6 (for
            // example, to call Update()) once the tree exists.
            UpdatePanel6 = panel;
            // The content is not built here. The template builder defers __BuildControl__control90
            // until the panel instantiates its template.
            panel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control90);
            panel.ID = "UpdatePanel6";
            // With Conditional mode the panel re-renders only for its triggers, for postbacks from
            // its own children (ChildrenAsTriggers defaults to true), or for an explicit Update()
            // call. Unrelated async postbacks on the page leave its content unchanged.
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            __BuildControl__control112(panel.Triggers);
            return panel;
        }

        private LiteralControl __BuildControl__control115()
        {
            // Closes a div with trailing whitespace. It has to be added after UpdatePanel6 so that
            // the panel's output falls inside that div.
            return new LiteralControl("\r\n                        </div>\r\n                    ");
        }

        /// <summary>
        /// Builds the panel div that holds a cascading main/sub filter pair, a text box
        /// (txtEmpCnt), the filter and reset buttons, and UpdatePanel6. The filter controls sit
        /// outside the update panel, so a partial refresh replaces only UpdatePanel6's content, and
        /// the dropdowns and text box keep their state in the browser.
        /// </summary>
        private HtmlGenericControl __BuildControldivTop10EmpLateMarks()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            divTop10EmpLateMarks = div;
            // Setting TemplateControl ties the div to this page, so URL resolution and
            // template-relative lookups go through the page.
            div.TemplateControl = this;
            // col-md-6 makes the panel take half a row on medium and larger screens, so two cPan6
            // panels sit side by side.
            div.Attributes["class"] = "panel panel-default col-md-6 cPan6";
            div.ID = "divTop10EmpLateMarks";
            IParserAccessor parser = div;
            parser.AddParsedSubObject(__BuildControl__control77());
            parser.AddParsedSubObject(__BuildControl__control78());
            parser.AddParsedSubObject(__BuildControlCascadingDropDown11());
            parser.AddParsedSubObject(__BuildControl__control79());
            parser.AddParsedSubObject(__BuildControlCascadingDropDown12());
            parser.AddParsedSubObject(__BuildControl__control80());
            parser.AddParsedSubObject(__BuildControllblMsgFilter4());
            parser.AddParsedSubObject(__BuildControl__control81());
            parser.AddParsedSubObject(__BuildControlLabel9());
            parser.AddParsedSubObject(__BuildControl__control82());
            parser.AddParsedSubObject(__BuildControltxtEmpCnt());
            parser.AddParsedSubObject(__BuildControl__control83());
            parser.AddParsedSubObject(__BuildControlLabel10());
            parser.AddParsedSubObject(__BuildControl__control84());
            parser.AddParsedSubObject(__BuildControlddlMainFilter4());
            parser.AddParsedSubObject(__BuildControl__control85());
            parser.AddParsedSubObject(__BuildControlLabel13());
            parser.AddParsedSubObject(__BuildControl__control86());
            parser.AddParsedSubObject(__BuildControlddlFilter4());
            parser.AddParsedSubObject(__BuildControl__control87());
            parser.AddParsedSubObject(__BuildControlbtnFilter4());
            parser.AddParsedSubObject(__BuildControl__control88());
            parser.AddParsedSubObject(__BuildControlbtnReset4());
            parser.AddParsedSubObject(__BuildControl__control89());
            // Added after the filter controls. It is the only part of this panel that async
            // postbacks from btnFilter4 or btnReset4 redraw.
            parser.AddParsedSubObject(__BuildControlUpdatePanel6());
            parser.AddParsedSubObject(__BuildControl__control115());
            return div;
        }

        private LiteralControl __BuildControl__control116()
        {
            // Whitespace separating this panel from the next in the rendered HTML. Its
            // TemplateControl is set to the page like the panel divs around it.
            LiteralControl literal = new LiteralControl("\r\n\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control117()
        {
            // Opens the panel heading, a pull-right div, a table and a row, and leaves them open.
            // The matching closing tags come at the end of __BuildControl__control128, so
            // everything added in between renders inside that header row.
            return new LiteralControl("\r\n                        <div class=\"panel-heading\">\r\n                            <span class=\"cTopLabel \">Total Working Hrs Vs. OT (Current Month)</span>\r\n                            <div class=\" pull-right\">\r\n                                <table>\r\n                                    <tr>\r\n                                        ");
        }

        private LiteralControl __BuildControl__control118()
        {
            // The Filter5 class on this div is the same string the filter and reset buttons pass
            // to getLoadGraph5 as their second argument.
            return new LiteralControl("\r\n                                        <td>\r\n                                            <div class=\"cFilterPnl dropdown Filter5\">\r\n                                                ");
        }

        /// <summary>
        /// Extender for ddlMainFilter5. On the client it calls GetMasterValues at ServicePath with
        /// category "MainFilter" and fills the target list with the returned name/value pairs.
        /// LoadingText shows while the call is pending, and PromptText is the first, empty-valued
        /// choice.
        /// </summary>
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown7()
        {
            AjaxControlToolkit.CascadingDropDown dropDown = new AjaxControlToolkit.CascadingDropDown();
            CascadingDropDown7 = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "CascadingDropDown7";
            dropDown.TargetControlID = "ddlMainFilter5";
            dropDown.Category = "MainFilter";
            // A relative path, resolved against the page's URL, so the service has to live one
            // folder above this page. Moving the page changes which URL is called.
            dropDown.ServicePath = "../GarsaLinService.asmx";
            dropDown.ServiceMethod = "GetMasterValues";
            dropDown.LoadingText = "[Loading Main Filter]";
            dropDown.PromptText = "--Select--";
            return dropDown;
        }

        private LiteralControl __BuildControl__control119()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Dependent extender for ddlFilter5. ParentControlID makes it wait until ddlMainFilter5
        /// has a selection. It then calls GetMasterDetails with the known category values, which
        /// include the parent's choice tagged "MainFilter". A new parent selection clears and
        /// refills this list.
        /// </summary>
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown8()
        {
            AjaxControlToolkit.CascadingDropDown dropDown = new AjaxControlToolkit.CascadingDropDown();
            CascadingDropDown8 = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "CascadingDropDown8";
            dropDown.TargetControlID = "ddlFilter5";
            dropDown.Category = "Filter";
            dropDown.ServicePath = "../GarsaLinService.asmx";
            dropDown.ServiceMethod = "GetMasterDetails";
            // Must match the TargetControlID of CascadingDropDown7. Otherwise the child list has
            // no parent to cascade from, and GetMasterDetails is never given a main-filter value.
            dropDown.ParentControlID = "ddlMainFilter5";
            dropDown.PromptText = "--Select--";
            return dropDown;
        }

        private LiteralControl __BuildControl__control120()
        {
            // Opens the filter dropdown menu, the divSettings5 container and its settings table.
            // The closing tags are in __BuildControl__control127, so lblMsgFilter5 through
            // btnReset5 all render inside this menu.
            return new LiteralControl("\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fa fa-filter \"></i>\r\n                                                </a>\r\n                                                <div class=\"dropdown-menu pull-right \">\r\n                                                    <div class=\"divSettings\" id=\"divSettings5\">\r\n                                                        <table class=\"divSettings-Table\">\r\n                                                            <tr>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
        }

        /// <summary>
        /// Message label at the top of the filter menu. It starts with no text, so it renders empty
        /// until Text is assigned.
        /// </summary>
        private Label __BuildControllblMsgFilter5()
        {
            Label label = new Label();
            lblMsgFilter5 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblMsgFilter5";
            return label;
        }

        private LiteralControl __BuildControl__control121()
        {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
        }

        /// <summary>
        /// Static caption for the main-filter dropdown. Its text is fixed here and can be
        /// overridden only by a skin or by later code.
        /// </summary>
        private Label __BuildControlLabel7()
        {
            Label label = new Label();
            Label7 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label7";
            label.Text = "Filter Head";
            return label;
        }

        private LiteralControl __BuildControl__control122()
        {
            return new LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
        }

        /// <summary>
        /// Target of CascadingDropDown7. No items are added on the server, so its options come
        /// entirely from the service call on the client.
        /// </summary>
        private DropDownList __BuildControlddlMainFilter5()
        {
            DropDownList list = new DropDownList();
            ddlMainFilter5 = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlMainFilter5";
            return list;
        }

        private LiteralControl __BuildControl__control123()
        {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    <span class=\"filterLabel\">\r\n                                                                        ");
        }

        private Label __BuildControlLabel8()
        {
            Label label = new Label();
            Label8 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label8";
            label.Text = "Filter By";
            return label;
        }

        private LiteralControl __BuildControl__control124()
        {
            return new LiteralControl("\r\n                                                                    </span>\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
        }

        /// <summary>
        /// Target of CascadingDropDown8. Like the main list, it starts with no server-side items.
        /// </summary>
        private DropDownList __BuildControlddlFilter5()
        {
            DropDownList list = new DropDownList();
            ddlFilter5 = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlFilter5";
            return list;
        }

        private LiteralControl __BuildControl__control125()
        {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td>\r\n                                                                    ");
        }

        /// <summary>
        /// The submit button for the chart filter.
        /// </summary>
        private Button __BuildControlbtnFilter5()
        {
            Button button = new Button();
            btnFilter5 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnFilter5";
            button.Text = "Filter";
            // Because the script returns getLoadGraph5's result, a false return cancels the
            // button's postback, and any other value lets the normal submit go ahead. The empty
            // first argument passes no chart type, unlike the chart-type menu links.
            button.OnClientClick = "return getLoadGraph5('','Filter5')";
            return button;
        }

        private LiteralControl __BuildControl__control126()
        {
            return new LiteralControl("\r\n                                                                    ");
        }

        private Button __BuildControlbtnReset5()
        {
            Button button = new Button();
            btnReset5 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnReset5";
            button.Text = "Reset";
            // Same call as the filter button, plus a third argument, true. Its return value
            // controls the postback in the same way.
            button.OnClientClick = "return getLoadGraph5('','Filter5',true);";
            return button;
        }

        private LiteralControl __BuildControl__control127()
        {
            // Closes the settings table, the divSettings5 and dropdown-menu divs, the Filter5 div
            // and its cell, leaving the header row open for the chart-type menu that follows.
            return new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        </td>\r\n                                        ");
        }

        private LiteralControl __BuildControl__control128()
        {
            // The chart-type menu uses plain anchors whose onclick calls getLoadGraph5 with a type
            // name (bar, horizontalBar, line, pie, doughnut) and no postback. The closing tags
            // then finish the header opened by __BuildControl__control117. The body holds
            // lblFilter5, the LoaderChart5 element and divChart5, whose data-charttype starts as
            // doughnut.
            return new LiteralControl("\r\n                                        <td>\r\n                                            <div class=\" dropdown\">\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fas fa-grip-horizontal\"></i>\r\n                                                </a>\r\n                                                <ul class=\"dropdown dropdown-menu pull-right\">\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph5('bar')\"><i class=\"fa fa-bar-chart\"></i>&nbsp; Bar\r\n                                        Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph5('horizontalBar')\"><i class=\"fa fa-bar-chart\"\r\n                                                            style=\"transform: rotate(90deg);\"></i>&nbsp; Horizontal Bar Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph5('line')\"><i class=\"fa fa-line-chart\"></i>&nbsp; Line\r\n                                        Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph5('pie')\"><i class=\"fa fa-pie-chart\"></i>&nbsp; Pie\r\n                                        Chart</a>\r\n                                                    </li>\r\n                                                    <li>\r\n                                                        <a onclick=\"getLoadGraph5('doughnut')\">\r\n                                                            <img src=\"../navbar_files/V502/Images/donut-chart.png\" />&nbsp; Doughnut\r\n                                        Chart</a>\r\n                                                    </li>\r\n                                                </ul>\r\n                                            </div>\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </div>\r\n                        </div>\r\n                        <div class=\"panel-body cPanelBody\" style=\"min-height: 100px; height: auto;\">\r\n                            <span class=\"lblFilter\" id=\"lblFilter5\"></span>\r\n                            <div id=\"LoaderChart5\" class=\"cLoader cChart5\"></div>\r\n                            <div data-charttype=\"doughnut\" id=\"divChart5\">\r\n                            </div>\r\n                        </div>\r\n                    ");
        }

        /// <summary>
        /// Builds the current-month working hours vs. OT panel. Unlike divTop10EmpLateMarks, it has
        /// no UpdatePanel. The chart target divChart5 is plain HTML inside a literal, so drawing
        /// into it happens on the client and is not a server control.
        /// </summary>
        private HtmlGenericControl __BuildControldivChartTotWorkVsOT()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            divChartTotWorkVsOT = div;
            div.TemplateControl = this;
            div.Attributes["class"] = "panel panel-default col-md-6 cPan6";
            div.ID = "divChartTotWorkVsOT";
            IParserAccessor parser = div;
            parser.AddParsedSubObject(__BuildControl__control117());
            parser.AddParsedSubObject(__BuildControl__control118());
            parser.AddParsedSubObject(__BuildControlCascadingDropDown7());
            parser.AddParsedSubObject(__BuildControl__control119());
            parser.AddParsedSubObject(__BuildControlCascadingDropDown8());
            parser.AddParsedSubObject(__BuildControl__control120());
            parser.AddParsedSubObject(__BuildControllblMsgFilter5());
            parser.AddParsedSubObject(__BuildControl__control121());
            parser.AddParsedSubObject(__BuildControlLabel7());
            parser.AddParsedSubObject(__BuildControl__control122());
            parser.AddParsedSubObject(__BuildControlddlMainFilter5());
            parser.AddParsedSubObject(__BuildControl__control123());
            parser.AddParsedSubObject(__BuildControlLabel8());
            parser.AddParsedSubObject(__BuildControl__control124());
            parser.AddParsedSubObject(__BuildControlddlFilter5());
            parser.AddParsedSubObject(__BuildControl__control125());
            parser.AddParsedSubObject(__BuildControlbtnFilter5());
            parser.AddParsedSubObject(__BuildControl__control126());
            parser.AddParsedSubObject(__BuildControlbtnReset5());
            parser.AddParsedSubObject(__BuildControl__control127());
            // Has to stay last. This literal closes the header markup that
            // __BuildControl__control117 opened, so adding anything after it would render outside
            // the panel heading.
            parser.AddParsedSubObject(__BuildControl__control128());
            return div;
        }

        private LiteralControl __BuildControl__control129()
        {
            // Whitespace between the current-month panel and the 12-month panel. Like the other
            // separator, it has the page as its TemplateControl.
            LiteralControl literal = new LiteralControl("\r\n\r\n                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control130()
        {
            // Heading for the past-12-months panel. It opens the same unclosed pull-right table
            // structure as the current-month heading, and every control and id inside uses the
            // suffix 6 instead of 5.
            return new LiteralControl("\r\n                        <div class=\"panel-heading\">\r\n                            <span class=\"cTopLabel \">Total Working Hrs Vs. OT (Past 12 Months)</span>\r\n                            <div class=\" pull-right\">\r\n                                <table>\r\n                                    <tr>\r\n                                        ");
        }

        private LiteralControl __BuildControl__control131()
        {
            return new LiteralControl("\r\n                                        <td>\r\n                                            <div class=\"cFilterPnl dropdown Filter6\">\r\n                                                ");
        }

        /// <summary>
        /// Main-filter extender for ddlMainFilter6. It is configured identically to
        /// CascadingDropDown7 (same service, method, category and texts), so both panels offer the
        /// same main-filter choices.
        /// </summary>
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown9()
        {
            AjaxControlToolkit.CascadingDropDown dropDown = new AjaxControlToolkit.CascadingDropDown();
            CascadingDropDown9 = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "CascadingDropDown9";
            dropDown.TargetControlID = "ddlMainFilter6";
            dropDown.Category = "MainFilter";
            dropDown.ServicePath = "../GarsaLinService.asmx";
            dropDown.ServiceMethod = "GetMasterValues";
            dropDown.LoadingText = "[Loading Main Filter]";
            dropDown.PromptText = "--Select--";
            return dropDown;
        }

        private LiteralControl __BuildControl__control132()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Dependent extender for ddlFilter6, cascading from ddlMainFilter6 through
        /// GetMasterDetails. If ParentControlID pointed at the other panel's list, this panel's
        /// sub-filter would follow that panel's main filter.
        /// </summary>
        private AjaxControlToolkit.CascadingDropDown __BuildControlCascadingDropDown10()
        {
            AjaxControlToolkit.CascadingDropDown dropDown = new AjaxControlToolkit.CascadingDropDown();
            CascadingDropDown10 = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "CascadingDropDown10";
            dropDown.TargetControlID = "ddlFilter6";
            dropDown.Category = "Filter";
            dropDown.ServicePath = "../GarsaLinService.asmx";
            dropDown.ServiceMethod = "GetMasterDetails";
            dropDown.ParentControlID = "ddlMainFilter6";
            dropDown.PromptText = "--Select--";
            return dropDown;
        }

        private LiteralControl __BuildControl__control133()
        {
            // Opens the filter menu, divSettings6 and its table for the 12-month panel. The
            // matching closing tags must come from literals added after the controls placed in
            // this menu.
            return new LiteralControl("\r\n                                                <a data-toggle=\"dropdown\">\r\n                                                    <i class=\"fa fa-filter \"></i>\r\n                                                </a>\r\n                                                <div class=\"dropdown-menu pull-right \">\r\n                                                    <div class=\"divSettings\" id=\"divSettings6\">\r\n                                                        <table class=\"divSettings-Table\">\r\n                                                            <tr>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
        }

        /// <summary>
        /// Message label for the 12-month filter menu. It starts empty, like lblMsgFilter5, and its
        /// page field is assigned here so it can be set later.
        /// </summary>
        private Label __BuildControllblMsgFilter6()
        {
            Label label = new Label();
            lblMsgFilter6 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblMsgFilter6";
            return label;
        }
    }
}
