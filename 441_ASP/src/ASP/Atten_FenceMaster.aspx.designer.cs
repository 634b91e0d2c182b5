using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class atten_fencemasterappr_aspx : global::Atten_FenceMaster, System.Web.IHttpHandler
    {
        private LiteralControl __BuildControl__control138()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private CheckBox __BuildControl__control139()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkItem1";
            return checkBox;
        }

        private void __BuildControl__control137(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control138());
            parser.AddParsedSubObject(__BuildControl__control139());
        }

        private TemplateField __BuildControl__control132()
        {
            TemplateField field = new TemplateField();
            field.HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control133);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control137, null);
            return field;
        }

        private void __BuildControl__control131(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control132());
        }

        private void __BuildControl__control140(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
        }

        private void __BuildControl__control141(TableItemStyle style)
        {
            style.CssClass = "SpineTDLight";
            style.Font.Bold = true;
            style.Height = Unit.Pixel(25);
            style.ForeColor = Color.White;
        }

        private void __BuildControl__control142(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        private void __BuildControl__control143(TableItemStyle style)
        {
            style.CssClass = "tablerow";
        }

        private void __BuildControl__control144(TableItemStyle style)
        {
            style.CssClass = "SpineSelectorRowstyle";
        }

        private GridView __BuildControlGridView3()
        {
            GridView grid = new GridView();
            GridView3 = grid;
            grid.TemplateControl = this;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView3";
            grid.CssClass = "SpineGrid";
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = Unit.Pixel(1);
            grid.CellPadding = 3;
            grid.Attributes["Style"] = "border-right: #cccccc 1px solid;\r\n                                                                                    border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid";
            grid.DataSourceID = "SqlDataSource3";
            grid.Width = Unit.Pixel(720);
            __BuildControl__control131(grid.Columns);
            __BuildControl__control140(grid.FooterStyle);
            __BuildControl__control141(grid.HeaderStyle);
            __BuildControl__control142(grid.PagerStyle);
            __BuildControl__control143(grid.RowStyle);
            __BuildControl__control144(grid.SelectedRowStyle);
            grid.DataBound += GridView3_DataBound;
            grid.RowDataBound += GridView3_RowDataBound;
            return grid;
        }

        private LiteralControl __BuildControl__control145()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private SqlDataSource __BuildControlSqlDataSource3()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource3 = dataSource;
            dataSource.TemplateControl = this;
            dataSource.ID = "SqlDataSource3";
            return dataSource;
        }

        private LiteralControl __BuildControl__control146()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr style=\"height: 5px\">\r\n                                                                            <td>\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td style=\"padding-left: 0px\">\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Button __BuildControlbtnRemove()
        {
            Button button = new Button();
            btnRemove = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnRemove";
            button.CssClass = "input1";
            button.Text = "Remove";
            button.Click += btnRemove_Click;
            return button;
        }

        private LiteralControl __BuildControl__control147()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Button __BuildControlbtnCancelAssigned()
        {
            Button button = new Button();
            btnCancelAssigned = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCancelAssigned";
            button.CssClass = "input1";
            button.Text = "Cancel";
            button.Click += btnCancelAvailable_Click;
            return button;
        }

        private LiteralControl __BuildControl__control148()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                    </table>\r\n                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private void __BuildControl__control127(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control128());
            parser.AddParsedSubObject(__BuildControllblMsg2());
            parser.AddParsedSubObject(__BuildControl__control129());
            parser.AddParsedSubObject(__BuildControllblErrMsg2());
            parser.AddParsedSubObject(__BuildControl__control130());
            parser.AddParsedSubObject(__BuildControlGridView3());
            parser.AddParsedSubObject(__BuildControl__control145());
            parser.AddParsedSubObject(__BuildControlSqlDataSource3());
            parser.AddParsedSubObject(__BuildControl__control146());
            parser.AddParsedSubObject(__BuildControlbtnRemove());
            parser.AddParsedSubObject(__BuildControl__control147());
            parser.AddParsedSubObject(__BuildControlbtnCancelAssigned());
            parser.AddParsedSubObject(__BuildControl__control148());
        }

        private AjaxControlToolkit.TabPanel __BuildControlTabPanel2()
        {
            AjaxControlToolkit.TabPanel panel = new AjaxControlToolkit.TabPanel();
            TabPanel2 = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control127);
            panel.ID = "TabPanel2";
            panel.HeaderText = "Already Assigned";
            panel.TabIndex = 1;
            return panel;
        }

        private LiteralControl __BuildControl__control149()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        private AjaxControlToolkit.TabContainer __BuildControlTabContainer1()
        {
            AjaxControlToolkit.TabContainer container = new AjaxControlToolkit.TabContainer();
            TabContainer1 = container;
            container.ApplyStyleSheetSkin(this);
            container.ID = "TabContainer1";
            container.ActiveTabIndex = 0;
            container.Width = Unit.Percentage(100);
            container.Visible = false;
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control101());
            parser.AddParsedSubObject(__BuildControlTabPanel1());
            parser.AddParsedSubObject(__BuildControl__control126());
            parser.AddParsedSubObject(__BuildControlTabPanel2());
            parser.AddParsedSubObject(__BuildControl__control149());
            return container;
        }

        private LiteralControl __BuildControl__control150()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
        }

        private Panel __BuildControlpnlShiftAssign()
        {
            Panel panel = new Panel();
            pnlShiftAssign = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlShiftAssign";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control97());
            parser.AddParsedSubObject(__BuildControllblShift());
            parser.AddParsedSubObject(__BuildControl__control98());
            parser.AddParsedSubObject(__BuildControltxtShift());
            parser.AddParsedSubObject(__BuildControl__control99());
            parser.AddParsedSubObject(__BuildControlbtnBack());
            parser.AddParsedSubObject(__BuildControl__control100());
            parser.AddParsedSubObject(__BuildControlTabContainer1());
            parser.AddParsedSubObject(__BuildControl__control150());
            return panel;
        }

        private LiteralControl __BuildControl__control151()
        {
            LiteralControl literal = new LiteralControl("\r\n                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control152()
        {
            return new LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        }

        private Label __BuildControlLabel9()
        {
            Label label = new Label();
            Label9 = label;
            label.ApplyStyleSheetSkin(this);
            label.Text = "Select Fence: *";
            label.ID = "Label9";
            return label;
        }

        private LiteralControl __BuildControl__control153()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        }

        private TextBox __BuildControltxtFence()
        {
            TextBox textBox = new TextBox();
            txtFence = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtFence";
            textBox.CssClass = "input350";
            textBox.ReadOnly = true;
            return textBox;
        }

        private LiteralControl __BuildControl__control154()
        {
            return new LiteralControl("\r\n                                                        <a href=\"javascript:openFenceSearch('HdnFence','txtHFld','FenceName')\"><span style=\"color: #000000\">\r\n                                                            <img id=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                style=\"text-decoration: underline\" width=\"16\" height=\"16\" alt=\"shift\" /></span></a>\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        }

        private Button __BuildControlbtnBack1()
        {
            Button button = new Button();
            btnBack1 = button;
            button.ApplyStyleSheetSkin(this);
            button.Text = "Back";
            button.ID = "btnBack1";
            button.Click += btnBack_Click;
            return button;
        }

        private LiteralControl __BuildControl__control155()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                            <table width=\"100%\">\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        }

        private LiteralControl __BuildControl__control156()
        {
            return new LiteralControl("\r\n                                                            ");
        }

        private LiteralControl __BuildControl__control158()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                    Available to Assign\r\n                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private void __BuildControl__control157(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control158());
        }

        private LiteralControl __BuildControl__control160()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                    <table width=\"100%\">\r\n                                                                        <tr style=\"height: 40px\">\r\n                                                                            <td>\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Label __BuildControllblMsg4()
        {
            Label label = new Label();
            lblMsg4 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblMsg4";
            label.ForeColor = Color.FromArgb(0, 102, 153);
            return label;
        }

        private LiteralControl __BuildControl__control161()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Label __BuildControllblErrMsg4()
        {
            Label label = new Label();
            lblErrMsg4 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblErrMsg4";
            label.ForeColor = Color.FromArgb(0, 102, 153);
            return label;
        }

        private LiteralControl __BuildControl__control162()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td style=\"padding-left: 0px\">\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control166()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private CheckBox __BuildControl__control167()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAll";
            checkBox.AutoPostBack = true;
            checkBox.CheckedChanged += chkAll4_CheckedChanged;
            return checkBox;
        }

        private LiteralControl __BuildControl__control168()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private void __BuildControl__control165(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control166());
            parser.AddParsedSubObject(__BuildControl__control167());
            parser.AddParsedSubObject(__BuildControl__control168());
        }

        private LiteralControl __BuildControl__control170()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private CheckBox __BuildControl__control171()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkItem1";
            return checkBox;
        }

        private void __BuildControl__control169(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control170());
            parser.AddParsedSubObject(__BuildControl__control171());
        }

        private TemplateField __BuildControl__control164()
        {
            TemplateField field = new TemplateField();
            field.HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control165);
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control169, null);
            return field;
        }

        private void __BuildControl__control163(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control164());
        }

        private void __BuildControl__control172(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
        }
    }
}
