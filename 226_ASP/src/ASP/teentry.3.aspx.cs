/*
 * Builds part of a page's control tree: a full-width GridView bound to expense rows, its last five
 * hidden template columns, its row, header, footer, pager and selected-row styles, and the opening
 * of a status row with a caption label, an auto-posting dropdown and a status label. Each template
 * column's ItemTemplate points at a container-filling method, and the grid calls it once per row
 * to create fresh whitespace literals and labels. When the row binds, each label's DataBinding
 * handler pulls one field from that row's data item with Eval. Labels built here take the page's
 * theme skin first and then their own ID and text. The grid, Label11, cboStatus1 and lblStatus1
 * are also stored in page fields, so page code can reach them by name.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using AjaxControlToolkit;
using System.Web.UI.WebControls.Expressions;
using System.Drawing;
using System.Globalization;

namespace ASP
{
    public partial class expense_teentry_aspx : TEEntry, IHttpHandler
    {
        /// <summary>
        /// Creates the label for the UGST amount cell. ApplyStyleSheetSkin runs before ID and
        /// handlers are set, so any skin values come first and the properties set afterwards take
        /// precedence over them.
        /// </summary>
        private Label __BuildControl__control549()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblUGSTAmt";
            // The handler runs when the row's template container is data-bound, not when the label
            // is created, so Eval has a current data item to read from.
            label.DataBinding += new EventHandler(__DataBinding__control549);
            return label;
        }

        /// <summary>
        /// Eval resolves "UGSTAmt" against the data item of the row being bound. Convert.ToString
        /// with the current culture formats numbers by that culture, so 1234.5 appears as "1234.5"
        /// or "1234,5". A DBNull or null value becomes an empty string rather than an error.
        /// </summary>
        public void __DataBinding__control549(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(Eval("UGSTAmt"), CultureInfo.CurrentCulture);
        }

        private LiteralControl __BuildControl__control550()
        {
            // Holds only the line break and indentation that follow the label in the markup. It
            // adds whitespace to the output but no visible content.
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Fills one row's template container and is called once per row, so every row gets new
        /// instances. Each row's label shares the same ID, which stays unique inside that row's
        /// naming container. The order of the AddParsedSubObject calls is the render order:
        /// whitespace, label, whitespace.
        /// </summary>
        private void __BuildControl__control547(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control548());
            parser.AddParsedSubObject(__BuildControl__control549());
            parser.AddParsedSubObject(__BuildControl__control550());
        }

        private TemplateField __BuildControl__control546()
        {
            TemplateField field = new TemplateField();
            // The null second argument means no extract-values method, so this column only
            // displays data one way and sends nothing back through two-way binding.
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control547), null);
            // This column has no header text. It is not shown, but its label still holds the row's
            // UGST value under the ID lblUGSTAmt.
            field.Visible = false;
            return field;
        }

        private LiteralControl __BuildControl__control553()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Label __BuildControl__control554()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTravelTypeid";
            // Bound the same way as the UGST label, but it reads TravelTypeID.
            label.DataBinding += new EventHandler(__DataBinding__control554);
            return label;
        }

        public void __DataBinding__control554(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // An empty string results when the row has no TravelTypeID value.
            label.Text = Convert.ToString(Eval("TravelTypeID"), CultureInfo.CurrentCulture);
        }

        private LiteralControl __BuildControl__control555()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Same whitespace, label, whitespace layout as the other hidden columns, this time for the
        /// travel type ID.
        /// </summary>
        private void __BuildControl__control552(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control553());
            parser.AddParsedSubObject(__BuildControl__control554());
            parser.AddParsedSubObject(__BuildControl__control555());
        }

        private TemplateField __BuildControl__control551()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control552), null);
            // The header text only shows up if the column is made visible.
            field.HeaderText = "TravelTypeID";
            field.Visible = false;
            return field;
        }

        private LiteralControl __BuildControl__control558()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Label __BuildControl__control559()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCityTypeid";
            // Its value comes from CityTypeID when the row binds.
            label.DataBinding += new EventHandler(__DataBinding__control559);
            return label;
        }

        public void __DataBinding__control559(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // Follows the same culture-based conversion as the other ID labels.
            label.Text = Convert.ToString(Eval("CityTypeID"), CultureInfo.CurrentCulture);
        }

        private LiteralControl __BuildControl__control560()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private void __BuildControl__control557(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control558());
            parser.AddParsedSubObject(__BuildControl__control559());
            parser.AddParsedSubObject(__BuildControl__control560());
        }

        private TemplateField __BuildControl__control556()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control557), null);
            // Hidden like the neighbouring ID columns. The header text is there only for the case
            // where it is shown.
            field.HeaderText = "CityTypeID";
            field.Visible = false;
            return field;
        }

        private LiteralControl __BuildControl__control563()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Label __BuildControl__control564()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCityid";
            label.DataBinding += new EventHandler(__DataBinding__control564);
            return label;
        }

        public void __DataBinding__control564(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            // Reads the row's CityID, giving one value per row.
            label.Text = Convert.ToString(Eval("CityID"), CultureInfo.CurrentCulture);
        }

        private LiteralControl __BuildControl__control565()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private void __BuildControl__control562(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control563());
            parser.AddParsedSubObject(__BuildControl__control564());
            parser.AddParsedSubObject(__BuildControl__control565());
        }

        private TemplateField __BuildControl__control561()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control562), null);
            // A hidden CityID column whose label, lblCityid, holds the row's city ID.
            field.HeaderText = "CityID";
            field.Visible = false;
            return field;
        }

        private LiteralControl __BuildControl__control568()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Label __BuildControl__control569()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblProjectName";
            label.DataBinding += new EventHandler(__DataBinding__control569);
            return label;
        }

        /// <summary>
        /// The project cell holds two labels. This one carries the project name.
        /// </summary>
        public void __DataBinding__control569(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(Eval("ProjectName"), CultureInfo.CurrentCulture);
        }

        private LiteralControl __BuildControl__control570()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private Label __BuildControl__control571()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblProjectId";
            label.DataBinding += new EventHandler(__DataBinding__control571);
            return label;
        }

        /// <summary>
        /// The second label in the same cell carries ProjectId, so name and ID come from a single
        /// data item.
        /// </summary>
        public void __DataBinding__control571(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Text = Convert.ToString(Eval("ProjectId"), CultureInfo.CurrentCulture);
        }

        private LiteralControl __BuildControl__control572()
        {
            // Starts with two line breaks, which mirrors a blank line in the markup after the ID
            // label.
            LiteralControl literal = new LiteralControl("\r\n\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Adds five children in render order: whitespace, name label, whitespace, ID label and
        /// closing whitespace.
        /// </summary>
        private void __BuildControl__control567(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control568());
            parser.AddParsedSubObject(__BuildControl__control569());
            parser.AddParsedSubObject(__BuildControl__control570());
            parser.AddParsedSubObject(__BuildControl__control571());
            parser.AddParsedSubObject(__BuildControl__control572());
        }

        private TemplateField __BuildControl__control566()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control567), null);
            field.HeaderText = "Project";
            // The 50 pixel width has an effect only when the column is visible.
            field.ItemStyle.Width = new Unit(50d, UnitType.Pixel);
            field.Visible = false;
            return field;
        }

        /// <summary>
        /// Adds 31 columns in a fixed order, and that order sets each column's index in every row's
        /// Cells collection. Counting from zero, the hidden UGST, travel type, city type, city and
        /// project columns sit at indexes 26 to 30. Inserting or moving a column shifts these
        /// indexes for any code that reads cells by position.
        /// </summary>
        private void __BuildControl__control344(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control345());
            columns.Add(__BuildControl__control355());
            columns.Add(__BuildControl__control356());
            columns.Add(__BuildControl__control361());
            columns.Add(__BuildControl__control372());
            columns.Add(__BuildControl__control391());
            columns.Add(__BuildControl__control398());
            columns.Add(__BuildControl__control407());
            columns.Add(__BuildControl__control412());
            columns.Add(__BuildControl__control417());
            columns.Add(__BuildControl__control426());
            columns.Add(__BuildControl__control439());
            columns.Add(__BuildControl__control454());
            columns.Add(__BuildControl__control467());
            columns.Add(__BuildControl__control476());
            columns.Add(__BuildControl__control481());
            columns.Add(__BuildControl__control492());
            columns.Add(__BuildControl__control497());
            columns.Add(__BuildControl__control502());
            columns.Add(__BuildControl__control511());
            columns.Add(__BuildControl__control516());
            columns.Add(__BuildControl__control521());
            columns.Add(__BuildControl__control526());
            columns.Add(__BuildControl__control531());
            columns.Add(__BuildControl__control536());
            columns.Add(__BuildControl__control541());
            columns.Add(__BuildControl__control546());
            columns.Add(__BuildControl__control551());
            columns.Add(__BuildControl__control556());
            columns.Add(__BuildControl__control561());
            columns.Add(__BuildControl__control566());
        }

        private void __BuildControl__control573(TableItemStyle style)
        {
            // Footer style. The values 0, 0, 102 give dark blue text on white.
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
        }

        private void __BuildControl__control574(TableItemStyle style)
        {
            // Ordinary data rows take their look from the tablerow CSS class.
            style.CssClass = "tablerow";
        }

        private void __BuildControl__control575(TableItemStyle style)
        {
            // Applied to the row at SelectedIndex after a select, in place of the normal row
            // class.
            style.CssClass = "SpineSelectorRowstyle";
        }

        private void __BuildControl__control576(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
            // Pager cells align their contents to the left, with the same colours as the footer.
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        private void __BuildControl__control577(TableItemStyle style)
        {
            style.CssClass = "SpineTDLight";
            // Header cells are bold white text, 25 pixels high, inside the SpineTDLight class.
            style.Font.Bold = true;
            style.Height = new Unit(25d, UnitType.Pixel);
            style.ForeColor = Color.White;
        }

        /// <summary>
        /// Builds GridView3 and stores it in the page field before setting any properties, so the
        /// page's handlers and code see the same instance.
        /// </summary>
        private GridView __BuildControlGridView3()
        {
            GridView grid = new GridView();
            GridView3 = grid;
            grid.TemplateControl = this;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView3";
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = new Unit(1d, UnitType.Pixel);
            // Cells get 3 pixels of padding, and the grid fills the whole width of its container.
            grid.CellPadding = 3;
            grid.Width = new Unit(100d, UnitType.Percentage);
            grid.ShowFooter = true;
            // With auto-generation off, only the 31 listed columns appear. Extra fields in the
            // data source do not become columns.
            grid.AutoGenerateColumns = false;
            ((IAttributeAccessor)grid).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // DataKeys[rowIndex] holds each row's ExpenseName value, which the row and selection
            // handlers can read without a visible cell. The bound data must expose an ExpenseName
            // field.
            grid.DataKeyNames = new string[] { "ExpenseName" };
            grid.CssClass = "tblGrid tblGrid3";
            // The columns and styles are filled into the collections the grid already owns, so
            // they are added only after the grid object exists.
            __BuildControl__control344(grid.Columns);
            __BuildControl__control573(grid.FooterStyle);
            __BuildControl__control574(grid.RowStyle);
            __BuildControl__control575(grid.SelectedRowStyle);
            __BuildControl__control576(grid.PagerStyle);
            __BuildControl__control577(grid.HeaderStyle);
            // RowDataBound fires for each row after that row's labels have bound, and DataBound
            // fires once after all rows. SelectedIndexChanged fires after a row select command
            // changes SelectedIndex.
            grid.RowDataBound += new GridViewRowEventHandler(GridView3_RowDataBound);
            grid.DataBound += new EventHandler(GridView3_DataBound);
            grid.SelectedIndexChanged += new EventHandler(GridView3_SelectedIndexChanged);
            return grid;
        }

        private LiteralControl __BuildControl__control578()
        {
            // Markup text that closes four nested divs, a cell and a row, then opens a new row and
            // cell. It must stay balanced with the markup rendered before the grid.
            LiteralControl literal = new LiteralControl("\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </div>\r\n                                                </div>\r\n                                            </td>\r\n                                        </tr>\r\n\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control583()
        {
            return new LiteralControl("\r\n                                                            ");
        }

        /// <summary>
        /// The caption label's Text is set after the skin is applied, so "Status :" takes
        /// precedence over any skinned text.
        /// </summary>
        private Label __BuildControlLabel11()
        {
            Label label = new Label();
            Label11 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label11";
            label.Text = "Status :";
            return label;
        }

        private LiteralControl __BuildControl__control584()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        /// <summary>
        /// Creates a td cell whose children render in the order they are added: whitespace, the
        /// Label11 caption, then whitespace.
        /// </summary>
        private HtmlTableCell __BuildControl__control582()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control583());
            parser.AddParsedSubObject(__BuildControlLabel11());
            parser.AddParsedSubObject(__BuildControl__control584());
            return cell;
        }

        private LiteralControl __BuildControl__control586()
        {
            return new LiteralControl("\r\n                                                            ");
        }

        /// <summary>
        /// AutoPostBack makes every selection change submit the form right away. The server then
        /// runs cboStatus_SelectedIndexChanged during the postback. No items are added here, so the
        /// list is filled elsewhere before it can offer choices.
        /// </summary>
        private DropDownList __BuildControlcboStatus1()
        {
            DropDownList list = new DropDownList();
            cboStatus1 = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "cboStatus1";
            list.AutoPostBack = true;
            list.SelectedIndexChanged += new EventHandler(cboStatus_SelectedIndexChanged);
            return list;
        }

        private LiteralControl __BuildControl__control587()
        {
            return new LiteralControl("\r\n                                                            ");
        }

        /// <summary>
        /// No Text is set here, so the label stays empty until page code assigns a status to it.
        /// </summary>
        private Label __BuildControllblStatus1()
        {
            Label label = new Label();
            lblStatus1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblStatus1";
            return label;
        }

        private LiteralControl __BuildControl__control588()
        {
            // Only whitespace that follows the status controls in the markup, with nothing
            // visible.
            return new LiteralControl("\r\n                                                        ");
        }
    }
}
