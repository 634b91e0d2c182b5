/*
 * Builds part of the server control tree for the leave standard setting page in markup order. Each
 * private builder creates one control or one chunk of literal HTML, applies the page's stylesheet
 * theme, sets properties and wires events to handlers inherited from LeaveStdSetting. Builders
 * nest: View1 collects labels, the leave-type list, a button, a menu, a message label, the paged
 * grid and its data source, and the grid builder calls the column and style builders in turn. Many
 * builders store the new control in a page field before configuring it, so handlers can reach it.
 * A second table section lays out white header labels above inputs for leave type, grade, from
 * days and to days, with compare validators in the "grpNum" group.
 */
using System;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler
    {
        /// <summary>
        /// Builds the per-row selection checkbox. It is created once per data row through the item
        /// template, and each GridViewRow is its own naming container, so every row can hold a
        /// control with the same ID "chkItem" and code can look it up by that ID within a row.
        /// </summary>
        private CheckBox __BuildControl__control38()
        {
            CheckBox itemCheckBox = new CheckBox();
            // Ties the checkbox to this page as its template control, because it is created inside
            // a template rather than directly in the page tree.
            itemCheckBox.TemplateControl = this;
            // The skin is applied first so that the property values set after it override the
            // skin's values.
            itemCheckBox.ApplyStyleSheetSkin(this);
            itemCheckBox.ID = "chkItem";
            return itemCheckBox;
        }

        /// <summary>
        /// Whitespace literal that keeps the rendered markup indented after the row checkbox.
        /// </summary>
        private LiteralControl __BuildControl__control39()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Item template body. It runs for each data row when the grid instantiates its
        /// ItemTemplate and fills that row's cell container in order: control37, the "chkItem"
        /// checkbox, then trailing whitespace.
        /// </summary>
        private void __BuildControl__control36(Control container)
        {
            // AddParsedSubObject appends each child in call order, so the order of the three calls
            // below is the render order inside the cell.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control37());
            parser.AddParsedSubObject(__BuildControl__control38());
            parser.AddParsedSubObject(__BuildControl__control39());
        }

        /// <summary>
        /// Leading whitespace literal for the header cell, placed before the "chkAll" checkbox.
        /// </summary>
        private LiteralControl __BuildControl__control41()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Header "select all" checkbox. AutoPostBack makes a click submit the form at once, so
        /// chkAll_CheckedChanged runs on the server right away. Without it, the event would be
        /// raised only on the next postback caused by some other control.
        /// </summary>
        private CheckBox __BuildControl__control42()
        {
            CheckBox allCheckBox = new CheckBox();
            allCheckBox.TemplateControl = this;
            allCheckBox.ApplyStyleSheetSkin(this);
            allCheckBox.ID = "chkAll";
            allCheckBox.AutoPostBack = true;
            allCheckBox.CheckedChanged += new EventHandler(chkAll_CheckedChanged);
            return allCheckBox;
        }

        /// <summary>
        /// Trailing whitespace literal for the header cell.
        /// </summary>
        private LiteralControl __BuildControl__control43()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Header template body. It runs once, when the grid creates its header row, and builds
        /// whitespace, "chkAll" and whitespace into the header cell.
        /// </summary>
        private void __BuildControl__control40(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control41());
            parser.AddParsedSubObject(__BuildControl__control42());
            parser.AddParsedSubObject(__BuildControl__control43());
        }

        /// <summary>
        /// Checkbox column. The item template uses CompiledBindableTemplateBuilder with a null
        /// extract method, so no two-way bound values are read back from the row. The header uses a
        /// plain CompiledTemplateBuilder.
        /// </summary>
        private TemplateField __BuildControl__control35()
        {
            TemplateField checkField = new TemplateField();
            checkField.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control36), null);
            checkField.HeaderTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control40));
            return checkField;
        }

        /// <summary>
        /// Per-row select column, headed "View". Clicking its button selects that row and raises
        /// SelectedIndexChanged, which runs GridView1_SelectedIndexChanged.
        /// </summary>
        private CommandField __BuildControl__control44()
        {
            CommandField selectField = new CommandField();
            // With the Image button type, SelectImageUrl is rendered as the button and SelectText
            // becomes its alternate text.
            selectField.ButtonType = ButtonType.Image;
            selectField.HeaderText = "View";
            selectField.SelectImageUrl = "../Images/ico_edit16.gif";
            selectField.SelectText = " Edit ";
            selectField.ShowSelectButton = true;
            return selectField;
        }

        /// <summary>
        /// Explicit columns are added in this order: checkbox column first, then the select column.
        /// AutoGenerateColumns is not set here, so with its default of true any generated data
        /// columns render after these two.
        /// </summary>
        private void __BuildControl__control34(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control35());
            columns.Add(__BuildControl__control44());
        }

        /// <summary>
        /// Footer style: white background with an RGB(0,0,102) foreground.
        /// </summary>
        private void __BuildControl__control45(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
        }

        /// <summary>
        /// Row style: only the foreground is set, to the same RGB(0,0,102) as the footer.
        /// </summary>
        private void __BuildControl__control46(TableItemStyle style)
        {
            style.ForeColor = Color.FromArgb(0, 0, 102);
        }

        /// <summary>
        /// Selected row style: RGB(216,232,252) background, bold, white foreground. It applies to
        /// the row chosen through the select column.
        /// </summary>
        private void __BuildControl__control47(TableItemStyle style)
        {
            style.BackColor = Color.FromArgb(216, 232, 252);
            style.Font.Bold = true;
            style.ForeColor = Color.White;
        }

        /// <summary>
        /// Pager style: left-aligned pager row, using the same colours as the footer.
        /// </summary>
        private void __BuildControl__control48(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        /// <summary>
        /// Header style: CSS class "SpineTDLight", bold white text and a fixed 25-pixel row height.
        /// </summary>
        private void __BuildControl__control49(TableItemStyle style)
        {
            style.CssClass = "SpineTDLight";
            style.Font.Bold = true;
            style.Height = new Unit(25, UnitType.Pixel);
            style.ForeColor = Color.White;
        }

        /// <summary>
        /// Creates the main grid. It is bound by data source ID, so SqlDataSource1 supplies the
        /// rows and also drives paging.
        /// </summary>
        private GridView __BuildControlGridView1()
        {
            GridView grid = new GridView();
            // The page field GridView1 is assigned before configuration, so the DataBound,
            // RowDataBound and SelectedIndexChanged handlers can reach the same instance.
            GridView1 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView1";
            // With paging on and a data source control attached, page changes are handled without
            // a custom PageIndexChanging handler. The page size stays at the GridView default of
            // 10 because it is not set here.
            grid.AllowPaging = true;
            grid.BackColor = Color.White;
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = new Unit(1, UnitType.Pixel);
            grid.CellPadding = 3;
            // Each row's "SrNo" value is kept in DataKeys, so the selected row's key is available
            // through SelectedDataKey or SelectedValue. If the data source returns no SrNo column,
            // data binding throws.
            grid.DataKeyNames = new string[] { "SrNo" };
            grid.DataSourceID = "SqlDataSource1";
            grid.Font.Size = new FontUnit(new Unit(8, UnitType.Pixel));
            grid.Height = new Unit(1, UnitType.Pixel);
            ((IAttributeAccessor)grid).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; font-size: 8px; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid; font-family: Verdana");
            grid.Width = new Unit(320, UnitType.Pixel);
            grid.CssClass = "tblGrid";
            // Columns are filled before the styles below are set; the two steps do not depend on
            // each other.
            __BuildControl__control34(grid.Columns);
            __BuildControl__control45(grid.FooterStyle);
            __BuildControl__control46(grid.RowStyle);
            __BuildControl__control47(grid.SelectedRowStyle);
            __BuildControl__control48(grid.PagerStyle);
            __BuildControl__control49(grid.HeaderStyle);
            // DataBound fires once after all rows are bound. RowDataBound fires for every row,
            // including the header and footer rows, so its handler needs to check the row type.
            grid.DataBound += new EventHandler(GridView1_DataBound);
            grid.RowDataBound += new GridViewRowEventHandler(GridView1_RowDataBound);
            grid.SelectedIndexChanged += new EventHandler(GridView1_SelectedIndexChanged);
            return grid;
        }

        private LiteralControl __BuildControl__control50()
        {
            // Closing markup that ends three nested div elements around the grid.
            return new LiteralControl("\r\n                                                        </div>\r\n                                                    </div>\r\n                                                </div>\r\n                                                ");
        }

        /// <summary>
        /// Creates the grid's data source and stores it in SqlDataSource1. The grid finds it by the
        /// ID string set here.
        /// </summary>
        private SqlDataSource __BuildControlSqlDataSource1()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource1 = dataSource;
            dataSource.ID = "SqlDataSource1";
            return dataSource;
        }

        private LiteralControl __BuildControl__control51()
        {
            // Closing markup for the View1 layout table, including a 20px spacer row.
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr style=\"height: 20px\">\r\n                                            <td></td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </div>\r\n                            ");
        }

        /// <summary>
        /// Assembles View1. The order of AddParsedSubObject calls is the render order, and the
        /// literal controls between them carry the surrounding HTML. Reordering or dropping a call
        /// therefore moves or breaks the table markup around the controls.
        /// </summary>
        private View __BuildControlView1()
        {
            View view = new View();
            View1 = view;
            view.ID = "View1";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control19());
            parser.AddParsedSubObject(__BuildControlLabel15());
            parser.AddParsedSubObject(__BuildControl__control20());
            parser.AddParsedSubObject(__BuildControllblErrMsg2());
            parser.AddParsedSubObject(__BuildControl__control21());
            parser.AddParsedSubObject(__BuildControlLabel16());
            parser.AddParsedSubObject(__BuildControl__control22());
            parser.AddParsedSubObject(__BuildControldpLeaveType());
            parser.AddParsedSubObject(__BuildControl__control23());
            parser.AddParsedSubObject(__BuildControlLabel27());
            parser.AddParsedSubObject(__BuildControl__control24());
            parser.AddParsedSubObject(__BuildControllblGrade1());
            parser.AddParsedSubObject(__BuildControl__control25());
            parser.AddParsedSubObject(__BuildControlButton1());
            parser.AddParsedSubObject(__BuildControl__control26());
            parser.AddParsedSubObject(__BuildControlMenu1());
            parser.AddParsedSubObject(__BuildControl__control32());
            parser.AddParsedSubObject(__BuildControllblMsg2());
            parser.AddParsedSubObject(__BuildControl__control33());
            // The grid is added before its data source. This works because DataSourceID is looked
            // up by name at bind time within the same naming container.
            parser.AddParsedSubObject(__BuildControlGridView1());
            parser.AddParsedSubObject(__BuildControl__control50());
            parser.AddParsedSubObject(__BuildControlSqlDataSource1());
            parser.AddParsedSubObject(__BuildControl__control51());
            return view;
        }

        private LiteralControl __BuildControl__control52()
        {
            // Whitespace literal between View1's content and the next section.
            return new LiteralControl("\r\n                            ");
        }

        private LiteralControl __BuildControl__control53()
        {
            // Opens a 750px table using the SpineTabBody class; its first cell holds the section
            // title.
            return new LiteralControl("\r\n                                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n                                    <tr>\r\n                                        <td class=\"SpineTD\">\r\n                                            ");
        }

        /// <summary>
        /// Section title label; its text is fixed in markup.
        /// </summary>
        private Label __BuildControlLabel26()
        {
            Label titleLabel = new Label();
            Label26 = titleLabel;
            titleLabel.ApplyStyleSheetSkin(this);
            titleLabel.ID = "Label26";
            titleLabel.Text = "Leave Application Intimation Settings";
            return titleLabel;
        }

        private LiteralControl __BuildControl__control54()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr style=\"height: 40px\">\r\n                                        <td>\r\n                                            ");
        }

        /// <summary>
        /// Error label with a red foreground and no initial text. Anything shown in it comes from
        /// server code setting Text.
        /// </summary>
        private Label __BuildControllblErr1()
        {
            Label errorLabel = new Label();
            lblErr1 = errorLabel;
            errorLabel.ApplyStyleSheetSkin(this);
            errorLabel.ID = "lblErr1";
            errorLabel.ForeColor = Color.Red;
            return errorLabel;
        }

        private LiteralControl __BuildControl__control55()
        {
            // Opens the 400px input table (cellspacing 1 on a grey background) and its first
            // header cell.
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            <table width=\"400px\" cellpadding=\"0\" cellspacing=\"1\" style=\"background-color: #eee;\">\r\n                                                <tr>\r\n                                                    <td style=\"width: 80px; padding-left: 2px\" class=\"SpineTDLight\">\r\n                                                        ");
        }

        /// <summary>
        /// Header captions for the input table use white text so they show on the SpineTDLight
        /// cells.
        /// </summary>
        private Label __BuildControlLabel22()
        {
            Label leaveTypeLabel = new Label();
            Label22 = leaveTypeLabel;
            leaveTypeLabel.ApplyStyleSheetSkin(this);
            leaveTypeLabel.ID = "Label22";
            leaveTypeLabel.ForeColor = Color.White;
            leaveTypeLabel.Text = "Leave Type";
            return leaveTypeLabel;
        }

        private LiteralControl __BuildControl__control56()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"width: 80px; padding-left: 2px\" class=\"SpineTDLight\">\r\n                                                        ");
        }

        private Label __BuildControlLabel28()
        {
            Label gradeLabel = new Label();
            Label28 = gradeLabel;
            gradeLabel.ApplyStyleSheetSkin(this);
            gradeLabel.ID = "Label28";
            gradeLabel.ForeColor = Color.White;
            gradeLabel.Text = "Grade";
            return gradeLabel;
        }

        private LiteralControl __BuildControl__control57()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"width: 80px; padding-left: 2px\" class=\"SpineTDLight\">\r\n                                                        ");
        }

        /// <summary>
        /// Label renders Text without HTML encoding, so the "&lt;br/&gt;" splits the caption over
        /// two lines.
        /// </summary>
        private Label __BuildControlLabel19()
        {
            Label fromDaysLabel = new Label();
            Label19 = fromDaysLabel;
            fromDaysLabel.ApplyStyleSheetSkin(this);
            fromDaysLabel.ID = "Label19";
            fromDaysLabel.ForeColor = Color.White;
            fromDaysLabel.Text = "From Days<br/>(Leave)";
            return fromDaysLabel;
        }

        private LiteralControl __BuildControl__control58()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"width: 80px; padding-left: 2px\" class=\"SpineTDLight\">\r\n                                                        ");
        }

        private Label __BuildControlLabel20()
        {
            Label toDaysLabel = new Label();
            Label20 = toDaysLabel;
            toDaysLabel.ApplyStyleSheetSkin(this);
            toDaysLabel.ID = "Label20";
            toDaysLabel.ForeColor = Color.White;
            toDaysLabel.Text = "To Days</Br>  (Leave)";
            return toDaysLabel;
        }

        private LiteralControl __BuildControl__control59()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"width: 80px; padding-left: 2px\" class=\"SpineTDLight\">\r\n                                                        ");
        }

        /// <summary>
        /// Caption for the "apply before days" column, also split over two lines by a break tag.
        /// </summary>
        private Label __BuildControlLabel21()
        {
            Label beforeDaysLabel = new Label();
            Label21 = beforeDaysLabel;
            beforeDaysLabel.ApplyStyleSheetSkin(this);
            beforeDaysLabel.ID = "Label21";
            beforeDaysLabel.ForeColor = Color.White;
            beforeDaysLabel.Text = "Leave Apply<br/>Before Days";
            return beforeDaysLabel;
        }

        private LiteralControl __BuildControl__control60()
        {
            // Ends the header row and opens the input row. The first cells are top-aligned so the
            // read-only boxes line up with taller cells that hold validators.
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr style=\"padding-left: 0px;\">\r\n                                                    <td style=\"padding-left: 0px; vertical-align: text-top\">\r\n                                                        ");
        }

        /// <summary>
        /// Leave type box. It is read-only and grey, and ASP.NET does not load posted values into a
        /// ReadOnly TextBox, so its text has to be set by server code on each request where it
        /// matters.
        /// </summary>
        private TextBox __BuildControltxtLeaveType()
        {
            TextBox leaveTypeBox = new TextBox();
            txtLeaveType = leaveTypeBox;
            leaveTypeBox.ApplyStyleSheetSkin(this);
            leaveTypeBox.ID = "txtLeaveType";
            leaveTypeBox.BackColor = Color.LightGray;
            leaveTypeBox.CssClass = "input1";
            leaveTypeBox.MaxLength = 35;
            leaveTypeBox.ReadOnly = true;
            leaveTypeBox.Width = new Unit(80, UnitType.Pixel);
            return leaveTypeBox;
        }

        private LiteralControl __BuildControl__control61()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"padding-left: 0px; vertical-align: text-top\">\r\n                                                        ");
        }

        /// <summary>
        /// Grade box, set up the same way as the leave type box: read-only, grey, 80px wide,
        /// MaxLength 35.
        /// </summary>
        private TextBox __BuildControltxtGrade()
        {
            TextBox gradeBox = new TextBox();
            txtGrade = gradeBox;
            gradeBox.ApplyStyleSheetSkin(this);
            gradeBox.ID = "txtGrade";
            gradeBox.CssClass = "input1";
            gradeBox.MaxLength = 35;
            gradeBox.ReadOnly = true;
            gradeBox.BackColor = Color.LightGray;
            gradeBox.Width = new Unit(80, UnitType.Pixel);
            return gradeBox;
        }

        private LiteralControl __BuildControl__control62()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"padding-left: 0px\">\r\n                                                        ");
        }

        /// <summary>
        /// From days input. Its right alignment is set through the raw Style attribute rather than
        /// a typed property. Values are checked by CompareValidator25.
        /// </summary>
        private TextBox __BuildControltxtFromDays()
        {
            TextBox fromDaysBox = new TextBox();
            txtFromDays = fromDaysBox;
            fromDaysBox.ApplyStyleSheetSkin(this);
            fromDaysBox.ID = "txtFromDays";
            fromDaysBox.CssClass = "input1";
            fromDaysBox.MaxLength = 35;
            ((IAttributeAccessor)fromDaysBox).SetAttribute("Style", "text-align: right");
            fromDaysBox.Width = new Unit(80, UnitType.Pixel);
            return fromDaysBox;
        }

        private LiteralControl __BuildControl__control63()
        {
            // Line break that puts the validator's asterisk under the from days box.
            return new LiteralControl("<br />\r\n                                                        ");
        }

        private LiteralControl __BuildControl__control64()
        {
            return new LiteralControl("<span style=\"color:Red\">*</span>");
        }

        /// <summary>
        /// Checks that from days, parsed as a Double, is &gt;= 0. For example "2.5" passes, while
        /// "-1" or "abc" fails. An empty box passes because a CompareValidator skips empty input.
        /// It runs only when the postback comes from a control in the "grpNum" validation group.
        /// </summary>
        private CompareValidator __BuildControlCompareValidator25()
        {
            CompareValidator fromDaysValidator = new CompareValidator();
            CompareValidator25 = fromDaysValidator;
            fromDaysValidator.ApplyStyleSheetSkin(this);
            fromDaysValidator.ID = "CompareValidator25";
            fromDaysValidator.ControlToValidate = "txtFromDays";
            fromDaysValidator.ErrorMessage = "Invalid Value !";
            fromDaysValidator.Operator = ValidationCompareOperator.GreaterThanEqual;
            fromDaysValidator.ToolTip = "Invalid Value !";
            fromDaysValidator.Type = ValidationDataType.Double;
            fromDaysValidator.ValidationGroup = "grpNum";
            fromDaysValidator.ValueToCompare = "0";
            IParserAccessor parser = fromDaysValidator;
            // The child span becomes the validator's inline text, so a red asterisk shows next to
            // the box. ErrorMessage is used by a validation summary, and ToolTip shows on hover.
            parser.AddParsedSubObject(__BuildControl__control64());
            return fromDaysValidator;
        }

        private LiteralControl __BuildControl__control65()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"padding-left: 0px\">\r\n                                                        ");
        }

        /// <summary>
        /// To days input, set up like from days: editable, right-aligned, 80px wide, MaxLength 35.
        /// </summary>
        private TextBox __BuildControltxtToDays()
        {
            TextBox toDaysBox = new TextBox();
            txtToDays = toDaysBox;
            toDaysBox.ApplyStyleSheetSkin(this);
            toDaysBox.ID = "txtToDays";
            toDaysBox.CssClass = "input1";
            toDaysBox.MaxLength = 35;
            ((IAttributeAccessor)toDaysBox).SetAttribute("Style", "text-align: right");
            toDaysBox.Width = new Unit(80, UnitType.Pixel);
            return toDaysBox;
        }

        private LiteralControl __BuildControl__control66()
        {
            // Line break that places the following asterisk markup under the to days box.
            return new LiteralControl("<br />\r\n                                                        ");
        }

        private LiteralControl __BuildControl__control67()
        {
            // Red asterisk markup, identical to the from days validator's inline text.
            return new LiteralControl("<span style=\"color:Red\">*</span>");
        }
    }
}
