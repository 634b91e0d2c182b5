using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class atten_shiftroster_aspx
    {
        private void BuildGridView1Columns(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control289());
            columns.Add(__BuildControl__control300());
            columns.Add(__BuildControl__control302());
            columns.Add(__BuildControl__control303());
            columns.Add(__BuildControl__control304());
            columns.Add(__BuildControl__control315());
            columns.Add(__BuildControl__control326());
            columns.Add(__BuildControl__control337());
            columns.Add(__BuildControl__control348());
            columns.Add(__BuildControl__control359());
            columns.Add(__BuildControl__control370());
            columns.Add(__BuildControl__control381());
            columns.Add(__BuildControl__control392());
            columns.Add(__BuildControl__control403());
            columns.Add(__BuildControl__control414());
            columns.Add(__BuildControl__control425());
            columns.Add(__BuildControl__control436());
            columns.Add(__BuildControl__control447());
            columns.Add(__BuildControl__control458());
            columns.Add(__BuildControl__control469());
            columns.Add(__BuildControl__control480());
            columns.Add(__BuildControl__control491());
            columns.Add(__BuildControl__control502());
            columns.Add(__BuildControl__control513());
            columns.Add(__BuildControl__control524());
            columns.Add(__BuildControl__control535());
            columns.Add(__BuildControl__control546());
            columns.Add(__BuildControl__control557());
            columns.Add(__BuildControl__control568());
            columns.Add(__BuildControl__control579());
            columns.Add(__BuildControl__control590());
            columns.Add(__BuildControl__control601());
            columns.Add(__BuildControl__control612());
            columns.Add(__BuildControl__control623());
            columns.Add(__BuildControl__control634());
            columns.Add(__BuildControl__control645());
            columns.Add(__BuildControl__control656());
            columns.Add(__BuildControl__control667());
            columns.Add(__BuildControl__control678());
            columns.Add(__BuildControl__control689());
        }

        private void BuildGridView1PagerStyle(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
            style.HorizontalAlign = HorizontalAlign.Left;
            style.CssClass = "Cust-Pager";
        }

        private void BuildGridView1SelectedRowStyle(TableItemStyle style)
        {
            style.CssClass = "SpineSelectorRowstyle";
        }

        private void BuildGridView1HeaderStyle(TableItemStyle style)
        {
            style.CssClass = "SpineTDLight GridViewScrollHeader";
            style.Font.Bold = true;
            style.ForeColor = Color.White;
        }

        private GridView BuildGridView1()
        {
            GridView grid = new GridView();
            GridView1 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView1";
            grid.AllowPaging = true;
            grid.AutoGenerateColumns = false;
            grid.CssClass = "tblGrid2 cFreezeTbl";
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = Unit.Pixel(1);
            grid.CellPadding = 2;
            grid.DataKeyNames = new string[] { "emp_code" };
            grid.DataSourceID = "SqlDataSource2";
            grid.Height = Unit.Pixel(1);
            grid.PageSize = 50;
            grid.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid; white-space: initial;";
            __BuildControl__control286(grid.FooterStyle);
            __BuildControl__control287(grid.RowStyle);
            BuildGridView1Columns(grid.Columns);
            BuildGridView1PagerStyle(grid.PagerStyle);
            BuildGridView1SelectedRowStyle(grid.SelectedRowStyle);
            BuildGridView1HeaderStyle(grid.HeaderStyle);
            grid.DataBound += GridView1_DataBound;
            grid.PageIndexChanged += GridView1_PageIndexChanged;
            grid.RowDataBound += GridView1_RowDataBound;
            grid.SelectedIndexChanged += GridView1_SelectedIndexChanged;
            return grid;
        }

        private LiteralControl BuildPanel1Closing()
        {
            return new LiteralControl("\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </div>\r\n                                                ");
        }

        private Panel BuildPanel1()
        {
            Panel panel = new Panel();
            Panel1 = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "Panel1";
            panel.CssClass = "gridwidth1";
            panel.Height = Unit.Pixel(600);
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control285());
            parser.AddParsedSubObject(BuildGridView1());
            parser.AddParsedSubObject(BuildPanel1Closing());
            return panel;
        }

        private LiteralControl BuildErrorRowOpening()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"height: 10px\" colspan=\"2\"></td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"height: 40px\" colspan=\"2\">\r\n                                                ");
        }

        private Label BuildLblErr1()
        {
            Label label = new Label();
            lblErr1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblErr1";
            label.ForeColor = Color.FromArgb(0, 102, 153);
            label.CssClass = "spnMsg";
            return label;
        }

        private LiteralControl BuildButtonRowOpening()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"2\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td class=\"tdNoLeft\">\r\n                                                            ");
        }

        private Button BuildBtnSave()
        {
            Button button = new Button();
            btnSave = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnSave";
            button.Text = "Save";
            button.OnClientClick = "DisableSave()";
            button.Click += btnSave_Click;
            return button;
        }

        private LiteralControl BuildButtonSpacer()
        {
            return new LiteralControl("\r\n                                                            ");
        }

        private Button BuildBtnCancel1()
        {
            Button button = new Button();
            btnCancel1 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCancel1";
            button.Text = "Cancel";
            button.Click += btnCancel1_Click;
            return button;
        }

        private LiteralControl BuildProgressCellOpening()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
        }

        private LiteralControl BuildProgressContent()
        {
            LiteralControl content = new LiteralControl("\r\n                                                                    <img src=\"../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                                                    <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n                                                                ");
            content.TemplateControl = this;
            return content;
        }

        private void BuildProgressTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildProgressContent());
        }

        private UpdateProgress BuildUpdateProgress2()
        {
            UpdateProgress progress = new UpdateProgress();
            UpdateProgress2 = progress;
            progress.ProgressTemplate = new CompiledTemplateBuilder(BuildProgressTemplate);
            progress.ID = "UpdateProgress2";
            progress.AssociatedUpdatePanelID = "UpdatePanelMain";
            progress.DisplayAfter = 500;
            return progress;
        }

        private LiteralControl BuildDataSourceRowOpening()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private SqlDataSource BuildSqlDataSource1()
        {
            SqlDataSource source = new SqlDataSource();
            SqlDataSource1 = source;
            source.ID = "SqlDataSource1";
            return source;
        }

        private LiteralControl BuildView2Closing()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
        }

        private View __BuildControlView2()
        {
            View view = new View();
            View2 = view;
            view.ID = "View2";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control275());
            parser.AddParsedSubObject(__BuildControllblErr0());
            parser.AddParsedSubObject(__BuildControl__control276());
            parser.AddParsedSubObject(__BuildControlpnlNote());
            parser.AddParsedSubObject(__BuildControl__control278());
            parser.AddParsedSubObject(__BuildControllblDateDisp());
            parser.AddParsedSubObject(__BuildControl__control279());
            parser.AddParsedSubObject(__BuildControllblShift());
            parser.AddParsedSubObject(__BuildControl__control280());
            parser.AddParsedSubObject(__BuildControldrpShifts());
            parser.AddParsedSubObject(__BuildControl__control281());
            parser.AddParsedSubObject(__BuildControllblShiftDetails());
            parser.AddParsedSubObject(__BuildControl__control282());
            parser.AddParsedSubObject(__BuildControllblEmpDisp());
            parser.AddParsedSubObject(__BuildControl__control283());
            parser.AddParsedSubObject(__BuildControl__control284());
            parser.AddParsedSubObject(BuildPanel1());
            parser.AddParsedSubObject(BuildErrorRowOpening());
            parser.AddParsedSubObject(BuildLblErr1());
            parser.AddParsedSubObject(BuildButtonRowOpening());
            parser.AddParsedSubObject(BuildBtnSave());
            parser.AddParsedSubObject(BuildButtonSpacer());
            parser.AddParsedSubObject(BuildBtnCancel1());
            parser.AddParsedSubObject(BuildProgressCellOpening());
            parser.AddParsedSubObject(BuildUpdateProgress2());
            parser.AddParsedSubObject(BuildDataSourceRowOpening());
            parser.AddParsedSubObject(BuildSqlDataSource1());
            parser.AddParsedSubObject(BuildView2Closing());
            return view;
        }

        private LiteralControl __BuildControl__control712()
        {
            return new LiteralControl("\r\n                                ");
        }

        private LiteralControl __BuildControl__control713()
        {
            return new LiteralControl("\r\n                                    <table width=\"100%\">\r\n                                        <tr>\r\n                                            <td align=\"right\">\r\n                                                ");
        }

        private Button __BuildControlbtnExportShiftListing()
        {
            Button button = new Button();
            btnExportShiftListing = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnExportShiftListing";
            button.Visible = false;
            button.Text = "Export";
            button.OnClientClick = "return ExportJQ();";
            return button;
        }

        private LiteralControl __BuildControl__control714()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private Button __BuildControlbtnBack()
        {
            Button button = new Button();
            btnBack = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnBack";
            button.Text = "Back";
            button.Click += btnBack_Click;
            return button;
        }

        private LiteralControl __BuildControl__control715()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"padding-left: 0px\">\r\n                                                ");
        }

        private LiteralControl BuildGridContainerOpening()
        {
            return new LiteralControl("\r\n                                                    <div class=\"container-table100\">\r\n                                                        <div class=\"wrap-table100\">\r\n                                                            <div class=\"table100 ver1 m-b-110\">\r\n                                                                ");
        }

        private void BuildGridView2FooterStyle(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
        }

        private void BuildGridView2RowStyle(TableItemStyle style)
        {
            style.CssClass = "tablerow";
        }

        private void BuildGridView2SelectedRowStyle(TableItemStyle style)
        {
            style.CssClass = "SpineSelectorRowstyle";
        }

        private void BuildGridView2PagerStyle(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        private void BuildGridView2HeaderStyle(TableItemStyle style)
        {
            style.CssClass = "SpineTDLight";
            style.Font.Bold = true;
            style.Height = Unit.Pixel(25);
            style.ForeColor = Color.White;
        }

        private GridView BuildGridView2()
        {
            GridView grid = new GridView();
            GridView2 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView2";
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = Unit.Pixel(1);
            grid.CellPadding = 3;
            grid.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid";
            grid.Height = Unit.Pixel(1);
            grid.CssClass = "tblGrid3";
            BuildGridView2FooterStyle(grid.FooterStyle);
            BuildGridView2RowStyle(grid.RowStyle);
            BuildGridView2SelectedRowStyle(grid.SelectedRowStyle);
            BuildGridView2PagerStyle(grid.PagerStyle);
            BuildGridView2HeaderStyle(grid.HeaderStyle);
            grid.RowDataBound += GridView2_RowDataBound;
            grid.DataBound += GridView2_DataBound;
            return grid;
        }

        private LiteralControl BuildGridContainerClosing()
        {
            return new LiteralControl("\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </div>\r\n                                                ");
        }

        private Panel __BuildControlpnlGrid()
        {
            Panel panel = new Panel();
            pnlGrid = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlGrid";
            panel.ScrollBars = ScrollBars.Auto;
            panel.Height = Unit.Pixel(500);
            panel.Width = Unit.Pixel(1050);
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(BuildGridContainerOpening());
            parser.AddParsedSubObject(BuildGridView2());
            parser.AddParsedSubObject(BuildGridContainerClosing());
            return panel;
        }
    }
}
