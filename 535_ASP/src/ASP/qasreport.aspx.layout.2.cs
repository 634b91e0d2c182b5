/*
 * Builds the control tree of the QAS report page when the page initializes. FrameworkInitialize
 * calls BuildPageTree, which sets page options and registers templates for the head and body
 * placeholders of the master page. The body template adds a script manager and an UpdatePanel
 * whose content template, BuildUpdatePanelContent, nests the report form, the report viewer panel
 * and the survey chart panel. Most control builders create one control, store it in the page field
 * the event handlers use, apply the skin, set its ID and properties and wire its events. Children
 * are added through IParserAccessor in render order, with literal controls carrying the
 * surrounding HTML, so moving a call moves its output in the page.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class qas_qasreport_aspx : global::QASReport
    {
        /// <summary>
        /// Wraps markup text in a LiteralControl and sets TemplateControl to this page only when
        /// attachToPage is true; callers pass true for literals placed directly in the update panel
        /// and body templates and false for those nested inside panels.
        /// </summary>
        private LiteralControl NewLiteral(string text, bool attachToPage)
        {
            LiteralControl literal = new LiteralControl(text);
            if (attachToPage)
            {
                literal.TemplateControl = this;
            }
            return literal;
        }

        /// <summary>
        /// Creates the survey Export button and stores it in btnSurveyExport before it is added, so
        /// btnBack_Click can restyle it; its ID must stay "btnSurveyExport" because
        /// AddPostBackTriggers refers to it by that string.
        /// </summary>
        private Button BuildSurveyExportButton()
        {
            Button button = new Button();
            btnSurveyExport = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSurveyExport";
            button.Text = "Export";
            button.Click += btnSurveyExport_Click;
            return button;
        }

        /// <summary>
        /// Creates the grid held in gvSurvyReport, which btnViewReport_Click binds and BindExcel
        /// renders inside divSurveyExport.
        /// </summary>
        private GridView BuildSurveyReportGrid()
        {
            GridView grid = new GridView();
            gvSurvyReport = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "gvSurvyReport";
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = new Unit(1d, UnitType.Pixel);
            grid.CellPadding = 3;
            // With paging off every bound row is rendered at once, so the exported sheet holds the
            // whole result rather than one page of it.
            grid.AllowPaging = false;
            grid.Attributes["Style"] = "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; white-space: nowrap; border-bottom: silver 1px solid;";
            grid.CssClass = "tblGrid";

            grid.FooterStyle.BackColor = Color.White;
            grid.FooterStyle.ForeColor = Color.FromArgb(0, 0, 102);

            grid.RowStyle.CssClass = "tablerow";

            grid.HeaderStyle.CssClass = "SpineTDLight";
            grid.HeaderStyle.Height = new Unit(25d, UnitType.Pixel);
            grid.HeaderStyle.Font.Bold = true;
            grid.HeaderStyle.ForeColor = Color.White;

            // Each data row gets its click handlers in gvSurvyReport_RowDataBound as the grid
            // binds.
            grid.RowDataBound += gvSurvyReport_RowDataBound;
            return grid;
        }

        /// <summary>
        /// Builds the div that BindExcel renders into the Excel response; the wrapper divs and the
        /// grid inside it all end up in the exported file, so markup added here changes the export
        /// too.
        /// </summary>
        private HtmlGenericControl BuildSurveyExportDiv()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            divSurveyExport = div;
            div.Attributes["class"] = "container-table100";
            div.Attributes["style"] = "width: 1100px";
            div.ID = "divSurveyExport";

            IParserAccessor parser = div;
            // The two wrapper divs opened here are closed by the literal added after the grid, so
            // the two literals must stay paired around it.
            parser.AddParsedSubObject(NewLiteral("\r\n                                                    <div class=\"wrap-table100\">\r\n                                                        <div class=\"table100 ver1 m-b-110\">\r\n\r\n                                                            ", false));
            parser.AddParsedSubObject(BuildSurveyReportGrid());
            parser.AddParsedSubObject(NewLiteral("\r\n\r\n                                                        </div>\r\n                                                    </div>\r\n                                                ", false));
            return div;
        }

        /// <summary>
        /// Wraps the export div in Panel1 with the gridwidth1 class, between whitespace literals.
        /// </summary>
        private Panel BuildGridPanel()
        {
            Panel panel = new Panel();
            Panel1 = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "Panel1";
            panel.CssClass = "gridwidth1";

            IParserAccessor parser = panel;
            parser.AddParsedSubObject(NewLiteral("\r\n                                                ", false));
            parser.AddParsedSubObject(BuildSurveyExportDiv());
            parser.AddParsedSubObject(NewLiteral("\r\n                                            ", false));
            return panel;
        }

        /// <summary>
        /// Builds the report viewer panel; its children render in the order added, so the survey
        /// Export button and the grid panel come after the report viewer controls.
        /// </summary>
        private Panel BuildReportViewerPanel()
        {
            Panel panel = new Panel();
            pnlReportViewer = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlReportViewer";
            // The panel starts hidden; btnBack_Click is the handler in this class that sets it
            // visible.
            panel.Visible = false;

            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control227());
            parser.AddParsedSubObject(__BuildControllblReportVwHeader());
            parser.AddParsedSubObject(__BuildControl__control228());
            parser.AddParsedSubObject(__BuildControlLabel13());
            parser.AddParsedSubObject(__BuildControl__control229());
            parser.AddParsedSubObject(__BuildControllblMsg());
            parser.AddParsedSubObject(__BuildControl__control230());
            parser.AddParsedSubObject(__BuildControllblCount());
            parser.AddParsedSubObject(__BuildControl__control231());
            parser.AddParsedSubObject(__BuildControl__control232());
            parser.AddParsedSubObject(__BuildControlbtnBack());
            parser.AddParsedSubObject(__BuildControl__control233());
            parser.AddParsedSubObject(__BuildControlbtnExport());
            parser.AddParsedSubObject(__BuildControl__control234());
            parser.AddParsedSubObject(__BuildControldivEmpQASExitReport());
            parser.AddParsedSubObject(__BuildControl__control240());
            parser.AddParsedSubObject(__BuildControl__control241());
            parser.AddParsedSubObject(__BuildControlReportViewer1());
            parser.AddParsedSubObject(__BuildControl__control242());
            // The survey Export button sits outside Panel1 and divSurveyExport, so it is not part
            // of what BindExcel writes to the file.
            parser.AddParsedSubObject(BuildSurveyExportButton());
            parser.AddParsedSubObject(NewLiteral("\r\n                                            ", false));
            parser.AddParsedSubObject(BuildGridPanel());
            // This literal closes the cell, row and table elements and adds a spacer row, so it
            // must remain the last child of the panel.
            parser.AddParsedSubObject(NewLiteral("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                                <tr style=\"height: 20px\">\r\n                                    <td></td>\r\n                                </tr>\r\n                    </table>\r\n                ", false));
            return panel;
        }

        private Label BuildPieChartLabel()
        {
            Label label = new Label();
            lblPieChart = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblPieChart";
            label.Text = "Survey pie Chart";
            return label;
        }

        /// <summary>
        /// The error label starts with no text and shows in red with the spnErrMsg class.
        /// </summary>
        private Label BuildChartErrorLabel()
        {
            Label label = new Label();
            lblChartErr = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblChartErr";
            label.ForeColor = Color.Red;
            label.CssClass = "spnErrMsg";
            return label;
        }

        /// <summary>
        /// This back button is wired to the same btnBack_Click handler; Page_Load hides it with
        /// display:none on first load, and btnBack_Click hides it again.
        /// </summary>
        private Button BuildSurveyBackButton()
        {
            Button button = new Button();
            btnSurveyBack = button;
            button.ApplyStyleSheetSkin(this);
            button.Text = "Back to selection";
            button.ID = "btnSurveyBack";
            button.Click += btnBack_Click;
            return button;
        }

        private Label BuildPieHeaderLabel()
        {
            Label label = new Label();
            lblPieHeader = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblPieHeader";
            return label;
        }

        /// <summary>
        /// Builds the chart panel as a table holding a title label, the error label, a
        /// right-aligned back button, a header label and two empty div elements; its class starts
        /// as hidepiechart, the same value btnBack_Click sets.
        /// </summary>
        private Panel BuildSurveyChartPanel()
        {
            Panel panel = new Panel();
            PnlSurveychart = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "PnlSurveychart";
            panel.CssClass = "hidepiechart";

            IParserAccessor parser = panel;
            parser.AddParsedSubObject(NewLiteral("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"98%\">\r\n                        <tr>\r\n                            <td class=\"SpineTD\">\r\n                                ", false));
            parser.AddParsedSubObject(BuildPieChartLabel());
            parser.AddParsedSubObject(NewLiteral("\r\n                            </td>\r\n                        </tr>\r\n                        <tr style=\"height: 40px\">\r\n                            <td>\r\n                                ", false));
            parser.AddParsedSubObject(BuildChartErrorLabel());
            parser.AddParsedSubObject(NewLiteral("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td align=\"right\">\r\n                                ", false));
            parser.AddParsedSubObject(BuildSurveyBackButton());
            parser.AddParsedSubObject(NewLiteral("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td class=\"SpineTD\">\r\n                                ", false));
            parser.AddParsedSubObject(BuildPieHeaderLabel());
            // SChart1 and SChart2 are plain HTML rather than server controls, so they have no page
            // fields and are reachable only by their id attributes.
            parser.AddParsedSubObject(NewLiteral("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <div id=\"SChart1\" class=\"chartContainer1\">\r\n                                </div>\r\n                                <div id=\"SChart2\" class=\"chartContainer2\">\r\n                                </div>\r\n                            </td>\r\n                        </tr>\r\n                        <tr style=\"height: 20px\">\r\n                            <td></td>\r\n                        </tr>\r\n                    </table>\r\n                    ", false));
            parser.AddParsedSubObject(NewLiteral("\r\n                    ", false));
            parser.AddParsedSubObject(NewLiteral("\r\n                ", false));
            return panel;
        }

        /// <summary>
        /// Fills the UpdatePanel's content template with the report form, the report viewer panel
        /// and the survey chart panel in that order, separated by literals; the template created in
        /// BuildUpdatePanel calls this method with the panel's content container.
        /// </summary>
        private void BuildUpdatePanelContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control8());
            parser.AddParsedSubObject(__BuildControlpnlReportForm());
            parser.AddParsedSubObject(__BuildControl__control226());
            parser.AddParsedSubObject(BuildReportViewerPanel());
            parser.AddParsedSubObject(NewLiteral("\r\n                ", true));
            parser.AddParsedSubObject(BuildSurveyChartPanel());
            parser.AddParsedSubObject(NewLiteral("\r\n            ", true));
        }

        /// <summary>
        /// Each listed button forces a full postback instead of an asynchronous one from inside the
        /// UpdatePanel; the export handlers depend on this because they write a file attachment to
        /// the whole response, which a partial update cannot carry. Each ControlID must match its
        /// control's ID exactly.
        /// </summary>
        private void AddPostBackTriggers(UpdatePanelTriggerCollection triggers)
        {
            triggers.Add(new PostBackTrigger { ControlID = "btnViewReport" });
            triggers.Add(new PostBackTrigger { ControlID = "btnReset" });
            triggers.Add(new PostBackTrigger { ControlID = "btnExport" });
            triggers.Add(new PostBackTrigger { ControlID = "btnSurveyExport" });
        }

        private UpdatePanel BuildUpdatePanel()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel1 = panel;
            panel.TemplateControl = this;
            // The panel gets its children through this template rather than as direct children.
            panel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildUpdatePanelContent));
            panel.ID = "UpdatePanel1";
            AddPostBackTriggers(panel.Triggers);
            return panel;
        }

        /// <summary>
        /// Body template for the master page: the script manager is added before the UpdatePanel
        /// because an UpdatePanel needs a ScriptManager that comes earlier on the page; it is
        /// followed by closing markup and the DataTables script include.
        /// </summary>
        private void BuildBodyContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control5());
            parser.AddParsedSubObject(__BuildControlScriptManager1());
            parser.AddParsedSubObject(__BuildControl__control6());
            parser.AddParsedSubObject(BuildUpdatePanel());
            parser.AddParsedSubObject(NewLiteral("\r\n        ", true));
            parser.AddParsedSubObject(NewLiteral("\r\n    </div>\r\n\r\n    <script src=\"../navbar_files/DataTables/datatables.min.js\" type=\"text/javascript\"></script>\r\n", true));
        }

        /// <summary>
        /// Sets page-level options before any content exists: the master page file, event
        /// validation off, view state always encrypted and scroll position kept across postbacks.
        /// It then calls InitializeCulture and registers the head and body templates by placeholder
        /// name, and these names must match the ContentPlaceHolder IDs in the master page.
        /// </summary>
        private void BuildPageTree(qas_qasreport_aspx page)
        {
            page.MasterPageFile = "~/MasterPg.master";
            page.EnableEventValidation = false;
            page.ViewStateEncryptionMode = ViewStateEncryptionMode.Always;
            page.MaintainScrollPositionOnPostBack = true;
            InitializeCulture();
            AddContentTemplate("HeadContentPlaceHolder", new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControlHeaderContent)));
            AddContentTemplate("BodyContentPlaceHolder", new CompiledTemplateBuilder(new BuildTemplateMethod(BuildBodyContent)));
            IParserAccessor parser = page;
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
        }

        /// <summary>
        /// The whole tree is rebuilt on every request, so the control fields the handlers use are
        /// assigned anew each time.
        /// </summary>
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildPageTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a fixed constant for this page type.
        /// </summary>
        public override int GetTypeHashCode()
        {
            return -857638766;
        }
    }
}
