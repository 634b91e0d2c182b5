/*
 * Builds the goal-task grid and its surrounding view in code instead of markup. GridView1 is bound
 * to SqlDataSource1 and shows a fixed set of columns, two of which are template fields whose
 * header and item content come from builder methods here. Link buttons in those templates copy the
 * row's GoalTaskID into a "goaltaskid" HTML attribute while the row binds, and send their Click to
 * lnkAchivement_Click in the page class. __BuildControlView4 puts the grid, the data source and
 * the other controls into View4 in the order they are rendered.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class pms_goaltask_aspx : global::PMS_GoalTask, System.Web.IHttpHandler
    {
        /// <summary>
        /// Image-style select button. Clicking it selects the row, which raises
        /// SelectedIndexChanged and applies SelectedRowStyle (the SpineSelectorRowstyle class).
        /// </summary>
        private CommandField BuildEditField()
        {
            CommandField field = new CommandField();
            field.ButtonType = ButtonType.Image;
            field.HeaderText = "Edit";
            field.SelectImageUrl = "~/Images/ico_edit16.gif";
            field.SelectText = " Edit ";
            field.ShowSelectButton = true;
            return field;
        }

        /// <summary>
        /// Shows one data-source column as plain text. No HeaderText is set, so these columns get
        /// an empty header cell. Passing false keeps the column defined but hidden.
        /// </summary>
        private BoundField BuildBoundField(string dataField, bool visible)
        {
            BoundField field = new BoundField();
            field.DataField = dataField;
            field.Visible = visible;
            return field;
        }

        /// <summary>
        /// Header content for the hidden Achievement column: a static label between two newline
        /// literals.
        /// </summary>
        private void BuildAchievementMainHeader(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            Label label = new Label();
            label.ID = "Label111";
            label.Text = "Achievement";
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// Link for the hidden Achievement column. It shares lnkAchivement_Click with the link in
        /// the Emp Name column, so that handler cannot tell from the event alone which column
        /// raised it.
        /// </summary>
        private LinkButton BuildAchievementMainLink()
        {
            LinkButton link = new LinkButton();
            link.ID = "lnkAchivementMain";
            link.Text = "Achievement";
            link.DataBinding += new EventHandler(AchievementMainLink_DataBinding);
            link.Click += new EventHandler(lnkAchivement_Click);
            return link;
        }

        /// <summary>
        /// Eval reads from the row currently being bound. Convert.ToString turns a null or DBNull
        /// GoalTaskID into an empty string, so the attribute is still written, with an empty value.
        /// </summary>
        public void AchievementMainLink_DataBinding(object sender, EventArgs e)
        {
            LinkButton target = (LinkButton)sender;
            target.Attributes["goaltaskid"] = Convert.ToString(Eval("GoalTaskID"), CultureInfo.CurrentCulture);
        }

        private void BuildAchievementMainItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildAchievementMainLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// The null second argument means no two-way-binding values are extracted from this
        /// template.
        /// </summary>
        private TemplateField BuildAchievementMainField()
        {
            TemplateField field = new TemplateField();
            field.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildAchievementMainHeader));
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildAchievementMainItem), null);
            field.Visible = false;
            return field;
        }

        private void BuildEmpNameHeader(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            Label label = new Label();
            label.ID = "Label1";
            label.Text = "Emp Name";
            parser.AddParsedSubObject(label);
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        /// <summary>
        /// The text is left empty here and filled per row by EmpNameLabel_DataBinding.
        /// </summary>
        private Label BuildEmpNameLabel()
        {
            Label label = new Label();
            label.ID = "Label17";
            label.DataBinding += new EventHandler(EmpNameLabel_DataBinding);
            return label;
        }

        public void EmpNameLabel_DataBinding(object sender, EventArgs e)
        {
            Label target = (Label)sender;
            // A missing Emp_Name (null or DBNull) gives an empty label instead of an error.
            target.Text = Convert.ToString(Eval("Emp_Name"), CultureInfo.CurrentCulture);
        }

        private LinkButton BuildAchievementLink()
        {
            LinkButton link = new LinkButton();
            link.ID = "lnkAchivement";
            link.Text = "Achievement";
            link.DataBinding += new EventHandler(AchievementLink_DataBinding);
            link.Click += new EventHandler(lnkAchivement_Click);
            return link;
        }

        public void AchievementLink_DataBinding(object sender, EventArgs e)
        {
            LinkButton target = (LinkButton)sender;
            target.Attributes["goaltaskid"] = Convert.ToString(Eval("GoalTaskID"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Renders the employee name, a line break, then an Achievement link under the name in the
        /// same cell.
        /// </summary>
        private void BuildEmpNameItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
            parser.AddParsedSubObject(BuildEmpNameLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n<br />\r\n"));
            parser.AddParsedSubObject(BuildAchievementLink());
            parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }

        private TemplateField BuildEmpNameField()
        {
            TemplateField field = new TemplateField();
            field.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildEmpNameHeader));
            field.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildEmpNameItem), null);
            return field;
        }

        /// <summary>
        /// The order here fixes each column's cell index. GridView1_DataBound reads Cells[2] and
        /// Cells[12] by position, so inserting, removing or reordering columns changes which cells
        /// it searches. Hidden fields still count toward that order.
        /// </summary>
        private void BuildGridColumns(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control49());
            columns.Add(BuildEditField());
            columns.Add(BuildAchievementMainField());
            columns.Add(BuildBoundField("GoalTaskId", true));
            columns.Add(BuildBoundField("AppId", true));
            columns.Add(BuildBoundField("Emp_Code", true));
            columns.Add(BuildBoundField("Emp_T_Code", true));
            columns.Add(BuildEmpNameField());
            columns.Add(BuildBoundField("PeriodAlias", true));
            columns.Add(BuildBoundField("GoalDef", true));
            columns.Add(BuildBoundField("GoalTask", true));
            columns.Add(BuildBoundField("StartDate", true));
            columns.Add(BuildBoundField("TargetDate", false));
            columns.Add(BuildBoundField("TaskCompDate", false));
            columns.Add(BuildBoundField("TargetVal", true));
            columns.Add(BuildBoundField("AchivedVal", false));
            columns.Add(BuildBoundField("VeriaceVal", false));
            columns.Add(BuildBoundField("TaskStatus", true));
            columns.Add(BuildBoundField("WorkingStatus", true));
            columns.Add(BuildBoundField("EntryByEmpCode", true));
            columns.Add(BuildBoundField("EntryByEmpName", true));
        }

        /// <summary>
        /// The new grid is stored in GridView1 before it is configured, so page code can reach it
        /// by that field.
        /// </summary>
        private GridView BuildGridView1()
        {
            GridView grid = new GridView();
            GridView1 = grid;
            grid.ID = "GridView1";
            grid.AllowPaging = false;
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = Unit.Pixel(1);
            grid.CellPadding = 3;
            // The grid finds its data source by this ID when it binds. That happens after the
            // whole View, including SqlDataSource1, has been built, so adding the grid before the
            // data source works.
            grid.DataSourceID = "SqlDataSource1";
            grid.Height = Unit.Pixel(1);
            grid.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid";
            // With generation off, only the columns added by BuildGridColumns appear, in that
            // order.
            grid.AutoGenerateColumns = false;
            grid.CssClass = "tblGrid";
            BuildGridColumns(grid.Columns);

            grid.FooterStyle.BackColor = Color.White;
            grid.FooterStyle.ForeColor = Color.FromArgb(0, 0, 102);

            grid.RowStyle.CssClass = "tablerow";

            grid.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";

            grid.PagerStyle.BackColor = Color.White;
            grid.PagerStyle.ForeColor = Color.FromArgb(0, 0, 102);
            grid.PagerStyle.HorizontalAlign = HorizontalAlign.Left;

            grid.HeaderStyle.CssClass = "SpineTDLight";
            grid.HeaderStyle.Font.Bold = true;
            grid.HeaderStyle.Height = Unit.Pixel(25);
            grid.HeaderStyle.ForeColor = Color.White;

            // DataBound runs once all rows are bound; the page uses it to enable or disable each
            // row's Achievement link.
            grid.DataBound += new EventHandler(GridView1_DataBound);
            grid.PageIndexChanged += new EventHandler(GridView1_PageIndexChanged);
            grid.SelectedIndexChanged += new EventHandler(GridView1_SelectedIndexChanged);
            grid.RowDataBound += new GridViewRowEventHandler(GridView1_RowDataBound);
            return grid;
        }

        /// <summary>
        /// Stored in SqlDataSource1 so page code can reach it. Its ID must stay equal to
        /// GridView1's DataSourceID, or the grid cannot find it.
        /// </summary>
        private SqlDataSource BuildSqlDataSource1()
        {
            SqlDataSource source = new SqlDataSource();
            SqlDataSource1 = source;
            source.ID = "SqlDataSource1";
            return source;
        }

        /// <summary>
        /// Each call adds its control to View4 in the order it will render. The literal after the
        /// grid closes three divs, and the literal after the data source closes the table row, cell
        /// and table. Keeping the calls in this order keeps the markup nested correctly.
        /// </summary>
        private View __BuildControlView4()
        {
            View view = new View();
            View4 = view;
            view.ID = "View4";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control25());
            parser.AddParsedSubObject(__BuildControlMenu1());
            parser.AddParsedSubObject(__BuildControl__control31());
            parser.AddParsedSubObject(__BuildControlLabel3());
            parser.AddParsedSubObject(__BuildControl__control32());
            parser.AddParsedSubObject(__BuildControldrpTaskStatusFilter());
            parser.AddParsedSubObject(__BuildControl__control33());
            parser.AddParsedSubObject(__BuildControlLabel5());
            parser.AddParsedSubObject(__BuildControl__control34());
            parser.AddParsedSubObject(__BuildControldrpWorkingStatusFilter());
            parser.AddParsedSubObject(__BuildControl__control35());
            parser.AddParsedSubObject(__BuildControlLabel17());
            parser.AddParsedSubObject(__BuildControl__control36());
            parser.AddParsedSubObject(__BuildControllblPendingTask());
            parser.AddParsedSubObject(__BuildControl__control37());
            parser.AddParsedSubObject(__BuildControlMultiView3());
            parser.AddParsedSubObject(__BuildControl__control47());
            parser.AddParsedSubObject(BuildGridView1());
            parser.AddParsedSubObject(new LiteralControl("\r\n</div>\r\n</div>\r\n</div>\r\n"));
            parser.AddParsedSubObject(BuildSqlDataSource1());
            parser.AddParsedSubObject(new LiteralControl("\r\n</td>\r\n</tr>\r\n</table>\r\n"));
            return view;
        }

        private LiteralControl __BuildControl__control105()
        {
            return new LiteralControl("\r\n");
        }
    }
}
