/*
 * Builds the per-row editing grid for interviews: a GridView fed by SqlDataSource4, template
 * columns holding an interviewer list, a numeric score box, a yes/no status list, a recommendation
 * list and a multi-line remark, then hidden fields. Each TemplateField gets a
 * CompiledBindableTemplateBuilder whose delegate fills one cell's container with indentation
 * literals around a single input, so a fresh input is created for every data row. The panel
 * builder adds the grid, and the grid builder applies its styles, adds its columns and wires its
 * events. Builders that build named controls also store them in page fields so InterviewMast can
 * reach them.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class recr_interviewmast_aspx : global::InterviewMast, System.Web.IHttpHandler
    {
        /// <summary>
        /// Returns a line break followed by `indent` spaces, used to pad inputs inside row
        /// templates; for example, indent 64 gives "\r\n" plus 64 spaces before the input, and 60
        /// gives the shorter padding after it.
        /// </summary>
        private LiteralControl CreateTemplateLiteral(int indent)
        {
            LiteralControl literal = new LiteralControl("\r\n" + new string(' ', indent));
            // Assigning TemplateControl makes this page the literal's owning template, as is done
            // for the other template-hosted controls here.
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Page-level padding of a line break and 44 spaces; unlike CreateTemplateLiteral it sets
        /// no TemplateControl and needs no instance.
        /// </summary>
        private static LiteralControl CreatePageLiteral()
        {
            return new LiteralControl("\r\n" + new string(' ', 44));
        }

        /// <summary>
        /// Centers a cell both ways; each template column built in this file passes its ItemStyle
        /// here.
        /// </summary>
        private static void ApplyCenteredStyle(TableItemStyle style)
        {
            style.HorizontalAlign = HorizontalAlign.Center;
            style.VerticalAlign = VerticalAlign.Middle;
        }

        /// <summary>
        /// Fills one Mode cell by adding three child controls in order; that order is their render
        /// order.
        /// </summary>
        private void __BuildControl__control215(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control216());
            parser.AddParsedSubObject(__BuildControl__control217());
            parser.AddParsedSubObject(__BuildControl__control223());
        }

        private void __BuildControl__control224(TableItemStyle style)
        {
            ApplyCenteredStyle(style);
        }

        /// <summary>
        /// The null second builder argument means no values are extracted from this template for
        /// two-way binding, which is also true of every other template column here.
        /// </summary>
        private TemplateField __BuildControl__control214()
        {
            TemplateField modeField = new TemplateField();
            modeField.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control215, null);
            modeField.HeaderText = "Mode";
            __BuildControl__control224(modeField.ItemStyle);
            return modeField;
        }

        /// <summary>
        /// The ID "drpEmpName" repeats in every row, but each GridView row is a naming container,
        /// so client IDs stay distinct. No items are added here. AutoPostBack makes each change
        /// post the form and run drpEmpName_SelectedIndexChanged.
        /// </summary>
        private DropDownList __BuildControl__control228()
        {
            DropDownList employeeList = new DropDownList();
            employeeList.TemplateControl = this;
            // The skin is applied before the explicit settings below, so those settings take
            // precedence over it.
            employeeList.ApplyStyleSheetSkin(this);
            employeeList.ID = "drpEmpName";
            employeeList.AutoPostBack = true;
            employeeList.SelectedIndexChanged += drpEmpName_SelectedIndexChanged;
            return employeeList;
        }

        /// <summary>
        /// Renders 64 spaces of padding, then the interviewer list, then 60 spaces; the score,
        /// status, recommendation and remark cells follow the same pattern.
        /// </summary>
        private void __BuildControl__control226(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateTemplateLiteral(64));
            parser.AddParsedSubObject(__BuildControl__control228());
            parser.AddParsedSubObject(CreateTemplateLiteral(60));
        }

        private TemplateField __BuildControl__control225()
        {
            TemplateField interviewerField = new TemplateField();
            interviewerField.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control226, null);
            interviewerField.HeaderText = "Interviewer";
            ApplyCenteredStyle(interviewerField.ItemStyle);
            return interviewerField;
        }

        /// <summary>
        /// The score is a plain HTML input with no server events. Keypress and change run the
        /// client functions CheckNumber1 and GetScoreTotal in the browser.
        /// </summary>
        private HtmlInputText __BuildControl__control234()
        {
            HtmlInputText scoreInput = new HtmlInputText();
            scoreInput.TemplateControl = this;
            scoreInput.Attributes["type"] = "text";
            scoreInput.ID = "txtScore";
            scoreInput.Attributes["onkeypress"] = "CheckNumber1();";
            scoreInput.Attributes["style"] = "width: 70px; text-align: right;";
            // The browser enforces the six-character limit, which fits a value such as "100.50".
            scoreInput.MaxLength = 6;
            scoreInput.Attributes["onchange"] = "GetScoreTotal();";
            return scoreInput;
        }

        private void __BuildControl__control232(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateTemplateLiteral(64));
            parser.AddParsedSubObject(__BuildControl__control234());
            parser.AddParsedSubObject(CreateTemplateLiteral(60));
        }

        /// <summary>
        /// The column is fixed at 60 pixels while the input inside it is styled 70 pixels wide.
        /// </summary>
        private TemplateField __BuildControl__control231()
        {
            TemplateField scoreField = new TemplateField();
            scoreField.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control232, null);
            scoreField.HeaderText = "Score";
            ApplyCenteredStyle(scoreField.ItemStyle);
            scoreField.ItemStyle.Width = Unit.Pixel(60);
            return scoreField;
        }

        /// <summary>
        /// Values are "1" for Yes and "2" for No. With no selection set, the first item, Yes, shows
        /// by default. Changing it posts back to drpStatus_SelectedIndexChanged.
        /// </summary>
        private DropDownList __BuildControl__control240()
        {
            DropDownList statusList = new DropDownList();
            statusList.TemplateControl = this;
            statusList.ApplyStyleSheetSkin(this);
            statusList.ID = "drpStatus";
            statusList.AutoPostBack = true;
            statusList.Items.Add(new ListItem { Value = "1", Text = "Yes" });
            statusList.Items.Add(new ListItem { Value = "2", Text = "No" });
            statusList.SelectedIndexChanged += drpStatus_SelectedIndexChanged;
            return statusList;
        }

        private void __BuildControl__control238(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateTemplateLiteral(64));
            parser.AddParsedSubObject(__BuildControl__control240());
            parser.AddParsedSubObject(CreateTemplateLiteral(60));
        }

        private TemplateField __BuildControl__control237()
        {
            TemplateField statusField = new TemplateField();
            statusField.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control238, null);
            statusField.HeaderText = "Interview Taken?";
            ApplyCenteredStyle(statusField.ItemStyle);
            return statusField;
        }

        /// <summary>
        /// This list has no AutoPostBack, so a choice is only read on a later postback. Its leading
        /// item has no text, so no recommendation appears chosen until the user picks value 1, 2 or
        /// 3.
        /// </summary>
        private DropDownList __BuildControl__control249()
        {
            DropDownList recommendationList = new DropDownList();
            recommendationList.TemplateControl = this;
            recommendationList.ApplyStyleSheetSkin(this);
            recommendationList.ID = "drpRecommendation";
            recommendationList.Items.Add(new ListItem { Value = "" });
            recommendationList.Items.Add(new ListItem { Value = "1", Text = "Potential Candidate" });
            recommendationList.Items.Add(new ListItem { Value = "2", Text = "As Backup Recommended" });
            recommendationList.Items.Add(new ListItem { Value = "3", Text = "Not Recommended" });
            return recommendationList;
        }

        private void __BuildControl__control247(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateTemplateLiteral(64));
            parser.AddParsedSubObject(__BuildControl__control249());
            parser.AddParsedSubObject(CreateTemplateLiteral(60));
        }

        private TemplateField __BuildControl__control246()
        {
            TemplateField recommendationField = new TemplateField();
            recommendationField.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control247, null);
            recommendationField.HeaderText = "Recommendation";
            ApplyCenteredStyle(recommendationField.ItemStyle);
            return recommendationField;
        }

        /// <summary>
        /// A free-text remark styled by the input1 class, with no server events attached.
        /// </summary>
        private TextBox __BuildControl__control260()
        {
            TextBox remarkBox = new TextBox();
            remarkBox.TemplateControl = this;
            remarkBox.ApplyStyleSheetSkin(this);
            remarkBox.CssClass = "input1";
            remarkBox.ID = "txtRemark";
            remarkBox.TextMode = TextBoxMode.MultiLine;
            return remarkBox;
        }

        private void __BuildControl__control258(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(CreateTemplateLiteral(64));
            parser.AddParsedSubObject(__BuildControl__control260());
            parser.AddParsedSubObject(CreateTemplateLiteral(60));
        }

        private TemplateField __BuildControl__control257()
        {
            TemplateField remarkField = new TemplateField();
            remarkField.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control258, null);
            remarkField.HeaderText = "Remark";
            ApplyCenteredStyle(remarkField.ItemStyle);
            return remarkField;
        }

        /// <summary>
        /// Columns display in the order they are added, so the six template columns defined above
        /// come after the first five.
        /// </summary>
        private void __BuildControl__control141(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control142());
            columns.Add(__BuildControl__control151());
            columns.Add(__BuildControl__control193());
            columns.Add(__BuildControl__control201());
            columns.Add(__BuildControl__control208());
            columns.Add(__BuildControl__control214());
            columns.Add(__BuildControl__control225());
            columns.Add(__BuildControl__control231());
            columns.Add(__BuildControl__control237());
            columns.Add(__BuildControl__control246());
            columns.Add(__BuildControl__control257());
        }

        /// <summary>
        /// The pager gets a white background, dark blue text (RGB 0,0,102) and left alignment.
        /// </summary>
        private void __BuildControl__control263(TableItemStyle pagerStyle)
        {
            pagerStyle.BackColor = Color.White;
            pagerStyle.ForeColor = Color.FromArgb(0, 0, 102);
            pagerStyle.HorizontalAlign = HorizontalAlign.Left;
        }

        private void __BuildControl__control264(TableItemStyle selectedRowStyle)
        {
            selectedRowStyle.CssClass = "SpineSelectorRowstyle";
        }

        private void __BuildControl__control265(TableItemStyle headerStyle)
        {
            headerStyle.Font.Bold = true;
            headerStyle.CssClass = "SpineTDLight";
            headerStyle.ForeColor = Color.White;
            headerStyle.Height = Unit.Pixel(25);
        }

        /// <summary>
        /// The grid is stored in GridView2 before it is configured, so page code and handlers reach
        /// this same instance. DataKeyNames makes DataKeys[rowIndex] give that row's TransId.
        /// AllowPaging is false, so every row from SqlDataSource4 renders on one page.
        /// </summary>
        private GridView __BuildControlGridView2()
        {
            GridView grid = new GridView();
            GridView2 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView2";
            grid.AllowPaging = false;
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = Unit.Pixel(1);
            grid.CellPadding = 3;
            grid.DataKeyNames = new string[] { "TransId" };
            grid.DataSourceID = "SqlDataSource4";
            grid.Height = Unit.Pixel(1);
            grid.Attributes["Style"] = "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid";
            grid.Width = Unit.Pixel(700);
            grid.CssClass = "tblGrid2";
            // The footer, row, pager, selected-row and header styles are filled in, and the
            // columns are added, before the four event handlers are attached.
            __BuildControl__control139(grid.FooterStyle);
            __BuildControl__control140(grid.RowStyle);
            __BuildControl__control141(grid.Columns);
            __BuildControl__control263(grid.PagerStyle);
            __BuildControl__control264(grid.SelectedRowStyle);
            __BuildControl__control265(grid.HeaderStyle);
            grid.DataBound += GridView2_DataBound;
            grid.PageIndexChanged += GridView2_PageIndexChanged;
            grid.RowDataBound += GridView2_RowDataBound;
            grid.Load += GridView2_Load;
            return grid;
        }

        /// <summary>
        /// Children are added in render order: the first child control, then the grid, then
        /// trailing padding.
        /// </summary>
        private Panel __BuildControlPanel1()
        {
            Panel panel = new Panel();
            Panel1 = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "Panel1";
            panel.CssClass = "gridwidth1";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control138());
            parser.AddParsedSubObject(__BuildControlGridView2());
            parser.AddParsedSubObject(CreatePageLiteral());
            return panel;
        }

        /// <summary>
        /// Each call returns a new literal because a control instance can belong to only one
        /// parent.
        /// </summary>
        private LiteralControl __BuildControl__control267()
        {
            return CreatePageLiteral();
        }

        /// <summary>
        /// The hidden field's value round-trips with each postback. It is stored in
        /// hdnTempIndexGird2, whose name is used as spelled.
        /// </summary>
        private HiddenField __BuildControlhdnTempIndexGird2()
        {
            HiddenField hidden = new HiddenField();
            hdnTempIndexGird2 = hidden;
            hidden.ID = "hdnTempIndexGird2";
            return hidden;
        }

        private LiteralControl __BuildControl__control268()
        {
            return CreatePageLiteral();
        }

        private LiteralControl __BuildControl__control269()
        {
            return CreatePageLiteral();
        }

        /// <summary>
        /// Stored in hdnGUID so server code can read or set the value carried across postbacks.
        /// </summary>
        private HiddenField __BuildControlhdnGUID()
        {
            HiddenField hidden = new HiddenField();
            hdnGUID = hidden;
            hidden.ID = "hdnGUID";
            return hidden;
        }

        private LiteralControl __BuildControl__control270()
        {
            return CreatePageLiteral();
        }

        /// <summary>
        /// Stored in hdnFillQAS, with the same postback round-trip as the other hidden fields.
        /// </summary>
        private HiddenField __BuildControlhdnFillQAS()
        {
            HiddenField hidden = new HiddenField();
            hdnFillQAS = hidden;
            hidden.ID = "hdnFillQAS";
            return hidden;
        }

        private LiteralControl __BuildControl__control271()
        {
            return CreatePageLiteral();
        }

        /// <summary>
        /// Stored in hdnRowIndex, which gives server code a field for a row index that persists
        /// across postbacks.
        /// </summary>
        private HiddenField __BuildControlhdnRowIndex()
        {
            HiddenField hidden = new HiddenField();
            hdnRowIndex = hidden;
            hidden.ID = "hdnRowIndex";
            return hidden;
        }
    }
}
