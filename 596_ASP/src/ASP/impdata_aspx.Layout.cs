/*
 * Builds the control tree for the data import page's step-three section in code: a scrolling panel
 * holding a three-column GridView bound to SqlDataSource1, an UpdatePanel with Previous, Import
 * and Home buttons, and raw HTML fragments that close and open table cells. Each Build method
 * creates a control, stores it in the page's field where one exists, sets its properties and
 * attaches the impData handlers. Child content is appended through
 * IParserAccessor.AddParsedSubObject, so it enters the control tree in call order, as parsed
 * markup would. Template methods receive the container they are instantiated into, so the grid
 * runs them once per row rather than once per page. Indent literals keep the newline-and-spaces
 * whitespace between controls in the rendered HTML.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class impdata_aspx : global::impData
    {
        /// <summary>
        /// Returns a literal of CRLF followed by the given number of spaces; for example,
        /// Indent(72) renders as a line break plus 72 spaces.
        /// </summary>
        private static LiteralControl Indent(int spaces)
        {
            return new LiteralControl("\r\n" + new string(' ', spaces));
        }

        /// <summary>
        /// Wraps one control in whitespace: a 72-space indent before it and a 68-space indent after
        /// it. Every grid column template shares this, so their cells render the same way. The
        /// three calls must stay in this order because AddParsedSubObject appends children in call
        /// order.
        /// </summary>
        private static void AddIndented(Control container, Control control)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(Indent(72));
            parser.AddParsedSubObject(control);
            parser.AddParsedSubObject(Indent(68));
        }

        #region Empty data template
        /// <summary>
        /// Message label for the grid's empty-data template. Its text is added as a parsed child
        /// from BuildEmptyDataMessageText rather than set through the Text property.
        /// </summary>
        private Label BuildEmptyDataMessageLabel()
        {
            Label label = new Label();
            label.ID = "lblMsg";
            label.Font.Bold = false;
            label.ForeColor = Color.FromArgb(0, 102, 153);
            label.Height = Unit.Pixel(18);
            IParserAccessor parser = label;
            parser.AddParsedSubObject(BuildEmptyDataMessageText());
            return label;
        }

        /// <summary>
        /// Empty-data template: a leading literal, the message label, then a 60-space indent. The
        /// grid instantiates it only when its data source returns no rows.
        /// </summary>
        private void BuildEmptyDataTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildEmptyDataLeadingLiteral());
            parser.AddParsedSubObject(BuildEmptyDataMessageLabel());
            parser.AddParsedSubObject(Indent(60));
        }
        #endregion

        #region Grid columns
        /// <summary>
        /// Creates a new CheckBox with ID chkItem for each row. GridView1_RowDataBound sets its
        /// Text and ToolTip from the row data, and btnStep3_Click finds it by this ID to read
        /// Checked and ToolTip, so the ID must not change.
        /// </summary>
        private void BuildSelectItemTemplate(Control container)
        {
            CheckBox chkItem = new CheckBox();
            chkItem.ID = "chkItem";
            AddIndented(container, chkItem);
        }

        /// <summary>
        /// Selection column, 30 pixels wide, with no header template. The bindable template builder
        /// gets a null extraction delegate, so no two-way bound values are read back from the row.
        /// </summary>
        private TemplateField BuildSelectField()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildSelectItemTemplate, null);
            field.ItemStyle.Width = Unit.Pixel(30);
            return field;
        }

        /// <summary>
        /// Per-row link with ID lnkFile. RowDataBound hides it when its NavigateUrl is empty, and
        /// btnStep3_Click reads that NavigateUrl as the path of the file to import, so both depend
        /// on this ID.
        /// </summary>
        private void BuildFileItemTemplate(Control container)
        {
            HyperLink lnkFile = new HyperLink();
            lnkFile.ID = "lnkFile";
            lnkFile.Text = "LinkButton";
            AddIndented(container, lnkFile);
        }

        /// <summary>
        /// Header cell for the file column.
        /// </summary>
        private void BuildFileHeaderTemplate(Control container)
        {
            Label header = new Label();
            header.ID = "Label11";
            header.Text = "Uploaded File";
            AddIndented(container, header);
        }

        /// <summary>
        /// File column: a bindable item template, a compiled header template and a fixed 80-pixel
        /// width.
        /// </summary>
        private TemplateField BuildFileField()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildFileItemTemplate, null);
            field.HeaderTemplate = new CompiledTemplateBuilder(BuildFileHeaderTemplate);
            field.ItemStyle.Width = Unit.Pixel(80);
            return field;
        }

        /// <summary>
        /// Per-row link with ID lnkErrorLog; RowDataBound hides it when its NavigateUrl is empty.
        /// </summary>
        private void BuildErrorLogItemTemplate(Control container)
        {
            HyperLink lnkErrorLog = new HyperLink();
            lnkErrorLog.ID = "lnkErrorLog";
            lnkErrorLog.Text = "LinkButton";
            AddIndented(container, lnkErrorLog);
        }

        private void BuildErrorLogHeaderTemplate(Control container)
        {
            Label header = new Label();
            header.ID = "Label12";
            header.Text = "Error Log";
            AddIndented(container, header);
        }

        /// <summary>
        /// Error log column, built the same way as the file column.
        /// </summary>
        private TemplateField BuildErrorLogField()
        {
            TemplateField field = new TemplateField();
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildErrorLogItemTemplate, null);
            field.HeaderTemplate = new CompiledTemplateBuilder(BuildErrorLogHeaderTemplate);
            field.ItemStyle.Width = Unit.Pixel(80);
            return field;
        }
        #endregion

        #region Grid and panel
        /// <summary>
        /// Assigns GridView1 before configuring it, because btnStep3_Click walks GridView1.Rows.
        /// Rows come from the control whose ID matches DataSourceID, so the data source must keep
        /// the ID SqlDataSource1.
        /// </summary>
        private GridView BuildGridView1()
        {
            GridView grid = new GridView();
            GridView1 = grid;
            grid.EmptyDataTemplate = new CompiledTemplateBuilder(BuildEmptyDataTemplate);
            grid.ID = "GridView1";
            grid.DataSourceID = "SqlDataSource1";
            grid.CellPadding = 4;
            grid.ForeColor = Color.FromArgb(51, 51, 51);
            grid.GridLines = GridLines.None;
            grid.BorderStyle = BorderStyle.Solid;
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderWidth = Unit.Pixel(1);
            grid.Width = Unit.Pixel(730);
            grid.PageSize = 15;
            grid.CssClass = "SpineGrid";

            grid.HeaderStyle.CssClass = "themeColor";
            grid.HeaderStyle.Font.Bold = true;
            grid.HeaderStyle.ForeColor = Color.White;

            grid.AlternatingRowStyle.BackColor = Color.White;
            grid.AlternatingRowStyle.ForeColor = Color.FromArgb(40, 71, 117);

            // Columns are added in display order: select checkbox, uploaded file link, error log
            // link.
            grid.Columns.Add(BuildSelectField());
            grid.Columns.Add(BuildFileField());
            grid.Columns.Add(BuildErrorLogField());

            grid.EditRowStyle.BackColor = Color.FromArgb(153, 153, 153);

            grid.FooterStyle.BackColor = Color.FromArgb(93, 123, 157);
            grid.FooterStyle.Font.Bold = true;
            grid.FooterStyle.ForeColor = Color.White;

            grid.PagerStyle.BackColor = Color.FromArgb(40, 71, 117);
            grid.PagerStyle.ForeColor = Color.White;
            grid.PagerStyle.HorizontalAlign = HorizontalAlign.Center;

            grid.RowStyle.CssClass = "tablerow";
            grid.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";

            // RowDataBound fires for every row the grid creates, including header and footer rows;
            // the handler itself filters to data rows.
            grid.RowDataBound += GridView1_RowDataBound;
            return grid;
        }

        /// <summary>
        /// Fixed 350-pixel panel with automatic scrollbars, so a long grid scrolls inside it
        /// instead of stretching the page. The grid is its only control child, placed between a
        /// leading literal and a 52-space indent.
        /// </summary>
        private Panel BuildPnlScroll()
        {
            Panel panel = new Panel();
            pnlScroll = panel;
            panel.ID = "pnlScroll";
            panel.Height = Unit.Pixel(350);
            panel.ScrollBars = ScrollBars.Auto;
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(BuildPanelLeadingLiteral());
            parser.AddParsedSubObject(BuildGridView1());
            parser.AddParsedSubObject(Indent(52));
            return panel;
        }

        /// <summary>
        /// Raw HTML that closes the current cell and row, then opens a new row with a cell padded
        /// 10 pixels on top, so whatever is added after it renders in its own table row.
        /// </summary>
        private LiteralControl BuildButtonRowLiteral()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"padding-top: 10px;\">\r\n                                                    ");
        }
        #endregion

        #region Buttons
        /// <summary>
        /// Previous button; its handler redirects to the page stored in Session["sRedirectPage"].
        /// </summary>
        private Button BuildBtnStep3Prev()
        {
            Button button = new Button();
            btnStep3Prev = button;
            button.ID = "btnStep3Prev";
            button.Text = "Previous";
            button.Click += btnStep3Prev_Click;
            return button;
        }

        /// <summary>
        /// Import button. OnClientClick runs validateData() in the browser when the button is
        /// clicked, and the server then runs btnStep3_Click on postback.
        /// </summary>
        private Button BuildBtnStep3()
        {
            Button button = new Button();
            btnStep3 = button;
            button.ID = "btnStep3";
            button.OnClientClick = "validateData()";
            button.Text = "Import data";
            button.Click += btnStep3_Click;
            return button;
        }

        /// <summary>
        /// Home button; its handler clears Session["paraText"] and redirects to the validation
        /// page.
        /// </summary>
        private Button BuildBtnHomePage()
        {
            Button button = new Button();
            btnHomePage = button;
            button.ID = "btnHomePage";
            button.Text = "Home Page";
            button.Click += btnHomePage_Click;
            return button;
        }

        /// <summary>
        /// Button row content: Previous, Import and Home in that order, each preceded by a 60-space
        /// indent, and closed by a 56-space indent.
        /// </summary>
        private void BuildButtonPanelContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(Indent(60));
            parser.AddParsedSubObject(BuildBtnStep3Prev());
            parser.AddParsedSubObject(Indent(60));
            parser.AddParsedSubObject(BuildBtnStep3());
            parser.AddParsedSubObject(Indent(60));
            parser.AddParsedSubObject(BuildBtnHomePage());
            parser.AddParsedSubObject(Indent(56));
        }

        /// <summary>
        /// Hosts the buttons. They are created when the panel instantiates the content template
        /// compiled from BuildButtonPanelContent, not when this method runs.
        /// </summary>
        private UpdatePanel BuildUpdatePanel3()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel3 = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildButtonPanelContent);
            panel.ID = "UpdatePanel3";
            return panel;
        }
        #endregion

        #region Data source
        /// <summary>
        /// Whitespace emitted before the data source control.
        /// </summary>
        private LiteralControl BuildDataSourceLeadingLiteral()
        {
            return Indent(52);
        }

        /// <summary>
        /// Only the ID is set here; GridView1 locates this control through its DataSourceID.
        /// </summary>
        private SqlDataSource BuildSqlDataSource1()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource1 = dataSource;
            dataSource.ID = "SqlDataSource1";
            return dataSource;
        }

        /// <summary>
        /// Raw HTML that closes the current cell, its row and the enclosing table.
        /// </summary>
        private LiteralControl BuildTableEndLiteral()
        {
            return new LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ");
        }
        #endregion
    }
}
