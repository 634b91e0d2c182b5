using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP {

    public partial class updateempdetails_aspx : global::UpdateEmpDetails, System.Web.IHttpHandler {

        private LiteralControl __BuildControl__control41() {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td></td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
        }

        private View __BuildControlView1() {
            View view = new View();
            View1 = view;
            view.ID = "View1";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control35());
            parser.AddParsedSubObject(__BuildControllbl1());
            parser.AddParsedSubObject(__BuildControl__control36());
            parser.AddParsedSubObject(__BuildControlcboFields());
            parser.AddParsedSubObject(__BuildControl__control37());
            parser.AddParsedSubObject(__BuildControlLabel3());
            parser.AddParsedSubObject(__BuildControl__control38());
            parser.AddParsedSubObject(__BuildControltxtSearch());
            parser.AddParsedSubObject(__BuildControl__control39());
            parser.AddParsedSubObject(__BuildControlImageButton1());
            parser.AddParsedSubObject(__BuildControl__control40());
            parser.AddParsedSubObject(__BuildControlLabel4());
            parser.AddParsedSubObject(__BuildControl__control41());
            return view;
        }

        private LiteralControl __BuildControl__control42() {
            return new LiteralControl("\r\n                                            ");
        }

        private MultiView __BuildControlMultiView2() {
            MultiView multiView = new MultiView();
            MultiView2 = multiView;
            multiView.ID = "MultiView2";
            IParserAccessor parser = multiView;
            parser.AddParsedSubObject(__BuildControl__control34());
            parser.AddParsedSubObject(__BuildControlView1());
            parser.AddParsedSubObject(__BuildControl__control42());
            return multiView;
        }

        private LiteralControl __BuildControl__control43() {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private LiteralControl __BuildControl__control44() {
            return new LiteralControl("\r\n                                            ");
        }

        private LiteralControl __BuildControl__control45() {
            return new LiteralControl("\r\n                                                <div class=\"container-table100\">\r\n                                                    <div class=\"wrap-table100\">\r\n                                                        <div class=\"table100 ver1 m-b-110\">\r\n                                                            ");
        }

        private LiteralControl __BuildControl__control49() {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private CheckBox __BuildControl__control50() {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkItem";
            return checkBox;
        }

        private LiteralControl __BuildControl__control51() {
            LiteralControl literal = new LiteralControl("\r\n                                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        private void __BuildControl__control48(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control49());
            parser.AddParsedSubObject(__BuildControl__control50());
            parser.AddParsedSubObject(__BuildControl__control51());
        }

        private LiteralControl __BuildControl__control53() {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private CheckBox __BuildControl__control54() {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAll";
            ((IAttributeAccessor)checkBox).SetAttribute("onclick", "chkAll(this, 'GridView1')");
            return checkBox;
        }

        private LiteralControl __BuildControl__control55() {
            LiteralControl literal = new LiteralControl("\r\n                                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        private void __BuildControl__control52(Control container) {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control53());
            parser.AddParsedSubObject(__BuildControl__control54());
            parser.AddParsedSubObject(__BuildControl__control55());
        }

        private TemplateField __BuildControl__control47() {
            return new TemplateField() {
                ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control48), null),
                HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control52))
            };
        }

        private CommandField __BuildControl__control56() {
            return new CommandField() {
                ButtonType = ButtonType.Image,
                HeaderText = "Edit",
                SelectImageUrl = "Images/Edit2.png",
                SelectText = " Edit ",
                ShowSelectButton = true
            };
        }

        private void __BuildControl__control46(DataControlFieldCollection columns) {
            columns.Add(__BuildControl__control47());
            columns.Add(__BuildControl__control56());
        }

        private void __BuildControl__control57(TableItemStyle style) {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
        }

        private void __BuildControl__control58(TableItemStyle style) {
            style.CssClass = "tablerow";
        }

        private void __BuildControl__control59(TableItemStyle style) {
            style.CssClass = "SpineSelectorRowstyle";
        }

        private void __BuildControl__control60(TableItemStyle style) {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        private void __BuildControl__control61(TableItemStyle style) {
            style.CssClass = "SpineTDLight";
            style.Font.Bold = true;
            style.Height = new Unit(25d, UnitType.Pixel);
            style.ForeColor = Color.White;
        }

        private GridView __BuildControlGridView1() {
            GridView grid = new GridView();
            GridView1 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView1";
            grid.AllowPaging = false;
            grid.BackColor = Color.White;
            grid.CssClass = "tblGrid";
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = new Unit(1d, UnitType.Pixel);
            grid.CellPadding = 3;
            ((IAttributeAccessor)grid).SetAttribute("Style", "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            grid.Height = new Unit(1d, UnitType.Pixel);
            grid.Width = new Unit(735d, UnitType.Pixel);
            grid.DataSourceID = "SqlDataSource1";
            grid.PageSize = 50;
            __BuildControl__control46(grid.Columns);
            __BuildControl__control57(grid.FooterStyle);
            __BuildControl__control58(grid.RowStyle);
            __BuildControl__control59(grid.SelectedRowStyle);
            __BuildControl__control60(grid.PagerStyle);
            __BuildControl__control61(grid.HeaderStyle);
            grid.DataBound += new System.EventHandler(GridView1_DataBound);
            grid.RowDataBound += new GridViewRowEventHandler(GridView1_RowDataBound);
            grid.SelectedIndexChanged += new System.EventHandler(GridView1_SelectedIndexChanged);
            grid.PageIndexChanged += new System.EventHandler(GridView1_PageIndexChanged);
            return grid;
        }

        private LiteralControl __BuildControl__control62() {
            return new LiteralControl("\r\n                                                        </div>\r\n                                                    </div>\r\n                                                </div>\r\n                                            ");
        }

        private Panel __BuildControlpnlGrid() {
            Panel panel = new Panel();
            pnlGrid = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlGrid";
            panel.CssClass = "gridwidth1";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control45());
            parser.AddParsedSubObject(__BuildControlGridView1());
            parser.AddParsedSubObject(__BuildControl__control62());
            return panel;
        }

        private LiteralControl __BuildControl__control63() {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 30;\">\r\n                                        <td></td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 40px\">\r\n                                        <td>\r\n                                            ");
        }

        private Label __BuildControllblErrMsgF() {
            Label label = new Label();
            lblErrMsgF = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblErrMsgF";
            label.ForeColor = Color.Red;
            return label;
        }

        private LiteralControl __BuildControl__control64() {
            return new LiteralControl("\r\n                                            ");
        }

        private Label __BuildControllblMsgF() {
            Label label = new Label();
            lblMsgF = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblMsgF";
            label.ForeColor = Color.FromArgb(0, 102, 153);
            return label;
        }

        private LiteralControl __BuildControl__control65() {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private Label __BuildControllblMainGV1() {
            Label label = new Label();
            lblMainGV1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblMainGV1";
            label.Text = "Manager Remark :";
            return label;
        }

        private LiteralControl __BuildControl__control66() {
            return new LiteralControl("\r\n                                            ");
        }

        private TextBox __BuildControltxtRemark() {
            TextBox textBox = new TextBox();
            txtRemark = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtRemark";
            textBox.CssClass = "input350";
            return textBox;
        }

        private LiteralControl __BuildControl__control67() {
            return new LiteralControl("\r\n                                            ");
        }

        private Button __BuildControlbtnAccept() {
            Button button = new Button();
            btnAccept = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnAccept";
            button.CssClass = "input1";
            button.Text = "Accept";
            button.Click += new System.EventHandler(btnAccept_Click);
            return button;
        }

        private LiteralControl __BuildControl__control68() {
            return new LiteralControl("\r\n                                            ");
        }

        private Button __BuildControlbtnReject() {
            Button button = new Button();
            btnReject = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnReject";
            button.CssClass = "input1";
            button.Text = "Reject";
            button.Click += new System.EventHandler(btnReject_Click);
            return button;
        }

        private LiteralControl __BuildControl__control69() {
            return new LiteralControl("\r\n                                            ");
        }

        private SqlDataSource __BuildControlSqlDataSource1() {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource1 = dataSource;
            dataSource.ID = "SqlDataSource1";
            return dataSource;
        }

        private LiteralControl __BuildControl__control70() {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
        }

        private View __BuildControlListView() {
            View view = new View();
            ListView = view;
            view.ID = "ListView";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control14());
            parser.AddParsedSubObject(__BuildControlpnlNote());
            parser.AddParsedSubObject(__BuildControl__control18());
            parser.AddParsedSubObject(__BuildControl__control19());
            parser.AddParsedSubObject(__BuildControlMenu1());
            parser.AddParsedSubObject(__BuildControl__control25());
            parser.AddParsedSubObject(__BuildControlMenu2());
            parser.AddParsedSubObject(__BuildControl__control28());
            parser.AddParsedSubObject(__BuildControlLabel6());
            parser.AddParsedSubObject(__BuildControl__control29());
            parser.AddParsedSubObject(__BuildControlcboModule());
            parser.AddParsedSubObject(__BuildControl__control30());
            parser.AddParsedSubObject(__BuildControlLabel2());
            parser.AddParsedSubObject(__BuildControlcboStatus());
            parser.AddParsedSubObject(__BuildControl__control31());
            parser.AddParsedSubObject(__BuildControllblErrMsg());
            parser.AddParsedSubObject(__BuildControl__control32());
            parser.AddParsedSubObject(__BuildControllblMsg());
            parser.AddParsedSubObject(__BuildControl__control33());
            parser.AddParsedSubObject(__BuildControlMultiView2());
            parser.AddParsedSubObject(__BuildControl__control43());
            parser.AddParsedSubObject(__BuildControl__control44());
            parser.AddParsedSubObject(__BuildControlpnlGrid());
            parser.AddParsedSubObject(__BuildControl__control63());
            parser.AddParsedSubObject(__BuildControllblErrMsgF());
            parser.AddParsedSubObject(__BuildControl__control64());
            parser.AddParsedSubObject(__BuildControllblMsgF());
            parser.AddParsedSubObject(__BuildControl__control65());
            parser.AddParsedSubObject(__BuildControllblMainGV1());
            parser.AddParsedSubObject(__BuildControl__control66());
            parser.AddParsedSubObject(__BuildControltxtRemark());
            parser.AddParsedSubObject(__BuildControl__control67());
            parser.AddParsedSubObject(__BuildControlbtnAccept());
            parser.AddParsedSubObject(__BuildControl__control68());
            parser.AddParsedSubObject(__BuildControlbtnReject());
            parser.AddParsedSubObject(__BuildControl__control69());
            parser.AddParsedSubObject(__BuildControlSqlDataSource1());
            parser.AddParsedSubObject(__BuildControl__control70());
            return view;
        }

        private LiteralControl __BuildControl__control71() {
            return new LiteralControl("\r\n                            ");
        }

        private LiteralControl __BuildControl__control72() {
            return new LiteralControl("\r\n                                <table width=\"100%\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private LiteralControl __BuildControl__control73() {
            return new LiteralControl("\r\n                                            ");
        }

        private LiteralControl __BuildControl__control74() {
            return new LiteralControl("\r\n                                            ");
        }

        private LiteralControl __BuildControl__control75() {
            return new LiteralControl("\r\n                                                ");
        }
    }
}
