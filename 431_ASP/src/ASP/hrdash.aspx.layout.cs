/*
 * Assembles the "Distribution-Area" tab of the HR dashboard page as a tree of server controls,
 * together with three auto-posting drop-down lists. Each builder creates a control, stores it in
 * the matching protected field of `HRDash`, sets its ID and attributes, and then appends children
 * through `IParserAccessor.AddParsedSubObject`. The order of those calls is the order in which the
 * markup renders. The category and division panels carry client-side chart menus and empty chart
 * containers. A server-side `Literal` sits inside each of those panels, and the drop-downs route
 * their changes back to the page's `SelectedIndexChanged` handlers.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class hrdash_aspx : global::HRDash, System.Web.IHttpHandler
    {
        /// <summary>
        /// Builds the category chart panel and stores it in `tbDACategory` before adding any
        /// children, so page code reaches the same instance the tree renders. Its children are a
        /// heading, a chart-type menu, and a body holding the chart container and `Literal10`.
        /// </summary>
        private HtmlGenericControl BuildCategoryPanel()
        {
            HtmlGenericControl panel = new HtmlGenericControl("div");
            tbDACategory = panel;
            panel.Attributes["class"] = "panel panel-default col-md-12 cPan12";
            panel.ID = "tbDACategory";
            panel.Attributes["style"] = "min-height: 152px;";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control144());
            parser.AddParsedSubObject(__BuildControllblCategoryTitle());
            parser.AddParsedSubObject(__BuildControl__control145());
            // The trailing `</div>` closes the panel heading that the preceding children open, as
            // in the division panel where that opening tag is visible. Each menu item calls
            // `GetCategory` with one of the chart type strings `bar`, `horizontalBar`, `line`,
            // `pie` or `doughnut`. The horizontal bar entry reuses the bar icon rotated 90
            // degrees.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        <div class=\"pull-right\">\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        <div class=\"cFilterPnl dropdown Filter11\">\r\n                                                            <div class=\" dropdown\">\r\n                                                                <a data-toggle=\"dropdown\">\r\n                                                                    <i class=\"fas fa-grip-horizontal\"></i>\r\n                                                                </a>\r\n                                                                <ul class=\"dropdown dropdown-menu pull-right\">\r\n                                                                    <li>\r\n                                                                        <a onclick=\"GetCategory('bar')\"><i class=\"fa fa-bar-chart\"></i>&nbsp; Bar Chart</a>\r\n                                                                    </li>\r\n                                                                    <li>\r\n                                                                        <a onclick=\"GetCategory('horizontalBar')\"><i class=\"fa fa-bar-chart\"\r\n                                                                            style=\"transform: rotate(90deg);\"></i>&nbsp; Horizontal Bar Chart</a>\r\n                                                                    </li>\r\n                                                                    <li>\r\n                                                                        <a onclick=\"GetCategory('line')\"><i class=\"fa fa-line-chart\"></i>&nbsp; Line Chart</a>\r\n                                                                    </li>\r\n                                                                    <li>\r\n                                                                        <a onclick=\"GetCategory('pie')\"><i class=\"fa fa-pie-chart\"></i>&nbsp; Pie Chart</a>\r\n                                                                    </li>\r\n                                                                    <li>\r\n                                                                        <a onclick=\"GetCategory('doughnut')\">\r\n                                                                            <img src=\"navbar_files/V502/Images/donut-chart.png\" />&nbsp; Doughnut Chart</a>\r\n                                                                    </li>\r\n                                                                </ul>\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </div>\r\n                                    </div>\r\n                                    "));
            // Element IDs here end in 11 (`lblFilter11`, `LoaderChart11`, `divChart11`) to match
            // the `Filter11` menu class. The division panel uses 12, so the two panels keep
            // distinct IDs on the same page.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <div class=\"panel-body cPanelBody\" style=\"min-height: 100px; height: auto;\">\r\n                                        <span class=\"lblFilter\" id=\"lblFilter11\"></span>\r\n                                        <div id=\"LoaderChart11\" class=\"cLoader cChart11\"></div>\r\n                                        <center><div id=\"divChart11\"></div></center>\r\n                                        "));
            // `Literal10` goes inside the panel body, after the chart container and before the
            // body closes. Any text the page assigns to it therefore renders under the chart.
            Literal10 = new Literal();
            Literal10.ID = "Literal10";
            parser.AddParsedSubObject(Literal10);
            // Closes both the panel body and the outer panel `div` opened above.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </div>\r\n                                "));
            return panel;
        }

        /// <summary>
        /// Same layout as the category panel, but it adds a 1.8% bottom margin, uses the suffix 12
        /// and the `GetDivision` script calls, and builds its heading inline. The result is stored
        /// in `tbDADivision`.
        /// </summary>
        private HtmlGenericControl BuildDivisionPanel()
        {
            HtmlGenericControl panel = new HtmlGenericControl("div");
            tbDADivision = panel;
            panel.Attributes["class"] = "panel panel-default col-md-12 cPan12";
            panel.ID = "tbDADivision";
            panel.Attributes["style"] = "min-height: 152px; margin-bottom: 1.8%";
            IParserAccessor parser = panel;
            // Opens the heading `div` and a `cTopLabel` span. The span closes in the literal after
            // `lblDivisionTitle`, so the label text renders inside it.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <div class=\"panel-heading\">\r\n                                        <span class=\"cTopLabel \">"));
            lblDivisionTitle = new Label();
            lblDivisionTitle.ID = "lblDivisionTitle";
            parser.AddParsedSubObject(lblDivisionTitle);
            parser.AddParsedSubObject(new LiteralControl("</span>\r\n                                        "));
            // Ends by closing the heading `div` opened at the start of the panel.
            parser.AddParsedSubObject(new LiteralControl("\r\n                                        <div class=\"pull-right\">\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        <div class=\"cFilterPnl dropdown Filter12\">\r\n                                                            <div class=\" dropdown\">\r\n                                                                <a data-toggle=\"dropdown\">\r\n                                                                    <i class=\"fas fa-grip-horizontal\"></i>\r\n                                                                </a>\r\n                                                                <ul class=\"dropdown dropdown-menu pull-right\">\r\n                                                                    <li>\r\n                                                                        <a onclick=\"GetDivision('bar')\"><i class=\"fa fa-bar-chart\"></i>&nbsp; Bar Chart</a>\r\n                                                                    </li>\r\n                                                                    <li>\r\n                                                                        <a onclick=\"GetDivision('horizontalBar')\"><i class=\"fa fa-bar-chart\"\r\n                                                                            style=\"transform: rotate(90deg);\"></i>&nbsp; Horizontal Bar Chart</a>\r\n                                                                    </li>\r\n                                                                    <li>\r\n                                                                        <a onclick=\"GetDivision('line')\"><i class=\"fa fa-line-chart\"></i>&nbsp; Line Chart</a>\r\n                                                                    </li>\r\n                                                                    <li>\r\n                                                                        <a onclick=\"GetDivision('pie')\"><i class=\"fa fa-pie-chart\"></i>&nbsp; Pie Chart</a>\r\n                                                                    </li>\r\n                                                                    <li>\r\n                                                                        <a onclick=\"GetDivision('doughnut')\">\r\n                                                                            <img src=\"navbar_files/V502/Images/donut-chart.png\" />&nbsp; Doughnut Chart</a>\r\n                                                                    </li>\r\n                                                                </ul>\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </div>\r\n                                    </div>\r\n                                    "));
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    <div class=\"panel-body cPanelBody\" style=\"min-height: 100px; height: auto;\">\r\n                                        <span class=\"lblFilter\" id=\"lblFilter12\"></span>\r\n                                        <div id=\"LoaderChart12\" class=\"cLoader cChart12\"></div>\r\n                                        <center><div id=\"divChart12\"></div></center>\r\n                                        "));
            Literal11 = new Literal();
            Literal11.ID = "Literal11";
            parser.AddParsedSubObject(Literal11);
            parser.AddParsedSubObject(new LiteralControl("\r\n                                    </div>\r\n                                "));
            return panel;
        }

        /// <summary>
        /// Build method for the tab's content template; `container` is the control the template is
        /// instantiated into. It adds, in fixed order, a literal followed by a section for grade,
        /// branch, department, design, group and unit, then the category and division panels.
        /// </summary>
        private void BuildDistributionAreaContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control107());
            parser.AddParsedSubObject(__BuildControltbDAGrade());
            parser.AddParsedSubObject(__BuildControl__control113());
            parser.AddParsedSubObject(__BuildControltbDABranch());
            parser.AddParsedSubObject(__BuildControl__control119());
            parser.AddParsedSubObject(__BuildControltbDADept());
            parser.AddParsedSubObject(__BuildControl__control125());
            parser.AddParsedSubObject(__BuildControltbDADesign());
            parser.AddParsedSubObject(__BuildControl__control131());
            parser.AddParsedSubObject(__BuildControltbDAGroup());
            parser.AddParsedSubObject(__BuildControl__control137());
            parser.AddParsedSubObject(__BuildControltbDAUnit());
            parser.AddParsedSubObject(__BuildControl__control143());
            parser.AddParsedSubObject(BuildCategoryPanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n                                "));
            parser.AddParsedSubObject(BuildDivisionPanel());
            // Closes a wrapper `div` whose opening tag comes from one of the earlier children.
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </div>\r\n                            "));
            // Adds six identical whitespace literals. They change only whitespace in the rendered
            // output.
            for (int i = 0; i < 6; i++)
            {
                parser.AddParsedSubObject(new LiteralControl("\r\n                            "));
            }
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
        }

        private AjaxControlToolkit.TabPanel __BuildControlTabPanel2()
        {
            AjaxControlToolkit.TabPanel tabPanel = new AjaxControlToolkit.TabPanel();
            TabPanel2 = tabPanel;
            // `CompiledTemplateBuilder` calls `BuildDistributionAreaContent` when the template is
            // instantiated, not when this panel is constructed. Fields such as `tbDACategory` and
            // `Literal10` stay null until that happens.
            tabPanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildDistributionAreaContent));
            tabPanel.ID = "TabPanel2";
            // The header text is raw HTML: an anchor linking to `#tabs-2`, with its weight forced
            // to normal.
            tabPanel.HeaderText = "<a style='font-weight:normal'  href='#tabs-2'>Distribution-Area</a>";
            return tabPanel;
        }

        private LiteralControl __BuildControl__control163()
        {
            return new LiteralControl("\r\n                    ");
        }

        private LiteralControl __BuildControl__control165()
        {
            return new LiteralControl("\r\n                            ");
        }

        private LiteralControl __BuildControl__control170()
        {
            return new LiteralControl("\r\n                                        ");
        }

        private LiteralControl __BuildControl__control172()
        {
            // Opens a padded `div` that holds the three drop-downs. The literal returned by
            // `__BuildControl__control187` closes it.
            return new LiteralControl("\r\n                                                <div style=\"padding: 1.8% 0 0 1.8%;\">\r\n\r\n                                                    ");
        }

        /// <summary>
        /// Adds display text paired with a posted value, for example "Monthly" shown and
        /// `StrengthMnth` submitted. With no explicit selection, the first item (Monthly) is
        /// selected by default.
        /// </summary>
        private void AddStrengthOptions(ListItemCollection items)
        {
            items.Add(new ListItem("Monthly", "StrengthMnth"));
            items.Add(new ListItem("Yearly", "StrengthYear"));
        }

        /// <summary>
        /// `AutoPostBack` makes each selection change submit the form. After the postback,
        /// `drpOption_SelectedIndexChanged` on the page runs.
        /// </summary>
        private DropDownList __BuildControldrpOption()
        {
            DropDownList dropDown = new DropDownList();
            drpOption = dropDown;
            dropDown.ID = "drpOption";
            dropDown.AutoPostBack = true;
            AddStrengthOptions(dropDown.Items);
            dropDown.SelectedIndexChanged += new EventHandler(drpOption_SelectedIndexChanged);
            return dropDown;
        }

        private LiteralControl __BuildControl__control176()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Adds eight items. "All" uses the single-argument constructor, so its value equals its
        /// text "All". The others map a display name to a code, for example Branch to `br_code` and
        /// Grade to `gr_code`. The first item, All, is the default selection.
        /// </summary>
        private void AddMasterTypes(ListItemCollection items)
        {
            items.Add(new ListItem("All"));
            items.Add(new ListItem("Branch", "br_code"));
            items.Add(new ListItem("Department", "dept"));
            items.Add(new ListItem("Unit", "unitid"));
            items.Add(new ListItem("Group", "groupid"));
            items.Add(new ListItem("Category", "categoryid"));
            items.Add(new ListItem("Grade", "gr_code"));
            items.Add(new ListItem("Division", "divisionid"));
        }

        /// <summary>
        /// Created the same way as `drpOption`: it auto-posts back, and changes go to
        /// `drpMasterType_SelectedIndexChanged`.
        /// </summary>
        private DropDownList __BuildControldrpMasterType()
        {
            DropDownList dropDown = new DropDownList();
            drpMasterType = dropDown;
            dropDown.ID = "drpMasterType";
            dropDown.AutoPostBack = true;
            AddMasterTypes(dropDown.Items);
            dropDown.SelectedIndexChanged += new EventHandler(drpMasterType_SelectedIndexChanged);
            return dropDown;
        }

        private LiteralControl __BuildControl__control186()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Created without any items, so it renders no options until items are added to it. It also
        /// auto-posts, with changes going to `drpFieldValue_SelectedIndexChanged`.
        /// </summary>
        private DropDownList __BuildControldrpFieldValue()
        {
            DropDownList dropDown = new DropDownList();
            drpFieldValue = dropDown;
            dropDown.ID = "drpFieldValue";
            dropDown.AutoPostBack = true;
            dropDown.SelectedIndexChanged += new EventHandler(drpFieldValue_SelectedIndexChanged);
            return dropDown;
        }

        private LiteralControl __BuildControl__control187()
        {
            // Renders a hidden "Show Chart" button whose click returns the value of
            // `Button1_onclick()`. A false return cancels the click's default action. The literal
            // also closes the padded `div` opened before the drop-downs.
            return new LiteralControl("\r\n                                                    <input id=\"Button1\" onclick=\"return Button1_onclick()\" style=\"display: none\" type=\"button\" value=\"Show Chart\" />\r\n                                                </div>\r\n\r\n                                            ");
        }
    }
}
