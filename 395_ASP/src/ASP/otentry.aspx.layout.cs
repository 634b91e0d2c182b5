/*
 * Builds the server-side control tree for the overtime entry view of the page, with one builder
 * method per control or per run of static markup. __BuildControlOTEntry calls the builders in a
 * fixed sequence and hands each result to the View through IParserAccessor.AddParsedSubObject. The
 * literal HTML fragments between controls close and reopen table cells and rows around the labels,
 * text boxes, drop-downs and buttons. Each control builder stores its control in the matching page
 * field before returning it, which is how the Atten_OTEntry code-behind reaches those controls
 * later. The button builders attach Click handlers defined in the code-behind.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class atten_otapr_otentry_aspx : global::Atten_OTEntry, IHttpHandler
    {
        /// <summary>
        /// Closes the cell of the preceding control and adds an employee lookup link that calls
        /// openEmployeeSearch in OTEntryRequestEmployee mode. It then ends the row and opens a new
        /// row styled display: none, so the shift label and text box built next sit in a hidden
        /// row.
        /// </summary>
        private LiteralControl BuildRequestEmployeeLookupLiteral()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                <a href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','OTEntryRequestEmployee','hdnFilterCond')\">\r\n                                                    <img id=\"Img8\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\"\r\n                                                        width=\"16\" height=\"16\" />\r\n                                                </a>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr style=\"display: none\">\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Creates the Shift caption and assigns it to lblShift before returning, so the field is
        /// set even though the label renders inside the hidden row.
        /// </summary>
        private Label __BuildControllblShift()
        {
            Label label = new Label();
            lblShift = label;
            // ApplyStyleSheetSkin(this) applies the page's stylesheet-theme skin first, so the
            // explicit property settings that follow take precedence over skin values; the other
            // builders keep the same order.
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblShift";
            label.Text = "Shift";
            return label;
        }

        /// <summary>
        /// Closes the shift caption cell and opens the cell that will hold lShift.
        /// </summary>
        private LiteralControl BuildShiftCellLiteral()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Builds the shift text box, stores it in lShift, and renders it non-editable and 300
        /// pixels wide.
        /// </summary>
        private TextBox __BuildControllShift()
        {
            TextBox textBox = new TextBox();
            lShift = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "lShift";
            textBox.Width = Unit.Pixel(300);
            textBox.ReadOnly = true;
            return textBox;
        }

        /// <summary>
        /// Ends the hidden row with a second lookup link, which opens the search in Employee mode
        /// with the same hidden field and filter ids. It then starts a visible row for the remark
        /// caption.
        /// </summary>
        private LiteralControl BuildEmployeeLookupLiteral()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                <a href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','Employee','hdnFilterCond')\">\r\n                                                    <img id=\"Img9\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\"\r\n                                                        width=\"16\" height=\"16\" />\r\n                                                </a>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Caption "Remark for all", stored in lblRemarkforAll before being returned.
        /// </summary>
        private Label __BuildControllblRemarkforAll()
        {
            Label label = new Label();
            lblRemarkforAll = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblRemarkforAll";
            label.Text = "Remark for all";
            return label;
        }

        private LiteralControl BuildRemarkCellLiteral()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Multi-line remark box, 300 by 60 pixels, stored in txtRemarkall; both btnClear_Click and
        /// btnEntryCancel_Click empty it.
        /// </summary>
        private TextBox __BuildControltxtRemarkall()
        {
            TextBox textBox = new TextBox();
            txtRemarkall = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtRemarkall";
            textBox.Height = Unit.Pixel(60);
            textBox.CssClass = "input1";
            textBox.TextMode = TextBoxMode.MultiLine;
            textBox.Width = Unit.Pixel(300);
            return textBox;
        }

        /// <summary>
        /// Closes the remark row and opens the first cell of the next row for the OT category
        /// caption.
        /// </summary>
        private LiteralControl BuildOTCategoryRowLiteral()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private Label __BuildControllblOTCategory()
        {
            Label label = new Label();
            lblOTCategory = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblOTCategory";
            label.Text = "OT Category for all";
            return label;
        }

        private LiteralControl BuildOTCategoryCellLiteral()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Builds the OT category drop-down, bound declaratively to the data source with ID
        /// SqlDataSource2; it shows the Remark column and posts ReasonId as the value. btnOk_Click
        /// rejects SelectedIndex 0 with "Select OT Category", so whatever item sits at index 0
        /// counts as no selection.
        /// </summary>
        private DropDownList __BuildControldrpOTCategoryForAll()
        {
            DropDownList dropDown = new DropDownList();
            drpOTCategoryForAll = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpOTCategoryForAll";
            dropDown.DataSourceID = "SqlDataSource2";
            dropDown.DataTextField = "Remark";
            dropDown.DataValueField = "ReasonId";
            dropDown.Width = Unit.Pixel(300);
            return dropDown;
        }

        /// <summary>
        /// Ends the category row and writes a plain-text Order by caption cell ahead of drpOrderBy.
        /// </summary>
        private LiteralControl BuildOrderByRowLiteral()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>Order by\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
        }

        /// <summary>
        /// Created empty, with no items or data source set here. Page_Load fills a different list:
        /// the drpOrderBy found inside the loaded filter user control.
        /// </summary>
        private DropDownList __BuildControldrpOrderBy()
        {
            DropDownList dropDown = new DropDownList();
            drpOrderBy = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "drpOrderBy";
            return dropDown;
        }

        /// <summary>
        /// Closes the order-by row, inserts a 10-pixel spacer row spanning both columns, and opens
        /// the second cell of an options row whose first cell is empty.
        /// </summary>
        private LiteralControl BuildOptionsRowLiteral()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr style=\"height: 10px\">\r\n                                            <td colspan=\"2\"></td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td></td>\r\n                                            <td>\r\n                                                ");
        }

        private LiteralControl BuildUnapprovedCheckLiteral()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// The check box starts checked, so on first render the option is on until the user clears
        /// it.
        /// </summary>
        private CheckBox __BuildControlchkUnapOTdtl()
        {
            CheckBox checkBox = new CheckBox();
            chkUnapOTdtl = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.Text = "Show date(s) for which OT Request(s) Rejected";
            checkBox.ID = "chkUnapOTdtl";
            checkBox.Checked = true;
            return checkBox;
        }

        /// <summary>
        /// Closes the options row, adds another spacer row, and opens a two-column cell that holds
        /// the three action buttons.
        /// </summary>
        private LiteralControl BuildButtonsRowLiteral()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr style=\"height: 10px\">\r\n                                            <td colspan=\"2\"></td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"2\">\r\n                                                ");
        }

        /// <summary>
        /// OnClientClick runs validateentry() in the browser first. When it returns false the
        /// postback is cancelled and btnOk_Click does not run, so the server checks in btnOk_Click
        /// only see input that got past the script.
        /// </summary>
        private Button __BuildControlbtnOk()
        {
            Button button = new Button();
            btnOk = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnOk";
            button.CssClass = "input1";
            button.OnClientClick = "return validateentry()";
            button.Text = "Ok";
            button.Click += btnOk_Click;
            return button;
        }

        private LiteralControl BuildClearButtonLiteral()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Clear button wired to btnClear_Click, which empties the filter fields and leaves the
        /// date boxes blank.
        /// </summary>
        private Button __BuildControlbtnClear()
        {
            Button button = new Button();
            btnClear = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnClear";
            button.CssClass = "input1";
            button.Text = "Clear";
            button.Click += btnClear_Click;
            return button;
        }

        private LiteralControl BuildCancelButtonLiteral()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Cancel button wired to btnEntryCancel_Click, which resets the form like Clear but
        /// refills the default date range.
        /// </summary>
        private Button __BuildControlbtnEntryCancel()
        {
            Button button = new Button();
            btnEntryCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnEntryCancel";
            button.CssClass = "input1";
            button.Text = "Cancel";
            button.Click += btnEntryCancel_Click;
            return button;
        }

        /// <summary>
        /// Closes the action cell, its row, and the entry table.
        /// </summary>
        private LiteralControl BuildEntryTableEndLiteral()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
        }

        /// <summary>
        /// Assembles the OTEntry View: it stores the view in the OTEntry field and adds every child
        /// in markup order. The sequence matters because each LiteralControl holds only part of a
        /// tag pair. For example, BuildRemarkCellLiteral closes the caption cell and opens the cell
        /// that txtRemarkall must land in, so swapping two calls or dropping a literal leaves
        /// unbalanced or misplaced table cells.
        /// </summary>
        private View __BuildControlOTEntry()
        {
            View view = new View();
            OTEntry = view;
            view.ID = "OTEntry";
            // Children go through IParserAccessor, the same interface the page parser uses, so
            // literals and controls are appended in exactly the order of these calls.
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control11());
            parser.AddParsedSubObject(__BuildControllblEntryErrMsg());
            parser.AddParsedSubObject(__BuildControl__control12());
            parser.AddParsedSubObject(__BuildControltxtReqDate());
            parser.AddParsedSubObject(__BuildControl__control13());
            parser.AddParsedSubObject(__BuildControltxtReqDate_CalendarExtender());
            parser.AddParsedSubObject(__BuildControl__control14());
            parser.AddParsedSubObject(__BuildControltxtToReqDate());
            parser.AddParsedSubObject(__BuildControl__control15());
            parser.AddParsedSubObject(__BuildControlCalendarExtender1());
            parser.AddParsedSubObject(__BuildControl__control16());
            parser.AddParsedSubObject(__BuildControllblGrade());
            parser.AddParsedSubObject(__BuildControl__control17());
            parser.AddParsedSubObject(__BuildControllGrade());
            parser.AddParsedSubObject(__BuildControl__control18());
            parser.AddParsedSubObject(__BuildControllblBranch());
            parser.AddParsedSubObject(__BuildControl__control19());
            parser.AddParsedSubObject(__BuildControllBranch());
            parser.AddParsedSubObject(__BuildControl__control20());
            parser.AddParsedSubObject(__BuildControllblDepartment());
            parser.AddParsedSubObject(__BuildControl__control21());
            parser.AddParsedSubObject(__BuildControllDept());
            parser.AddParsedSubObject(__BuildControl__control22());
            parser.AddParsedSubObject(__BuildControllblDivision());
            parser.AddParsedSubObject(__BuildControl__control23());
            parser.AddParsedSubObject(__BuildControllDivision());
            parser.AddParsedSubObject(__BuildControl__control24());
            parser.AddParsedSubObject(__BuildControllblUnit());
            parser.AddParsedSubObject(__BuildControl__control25());
            parser.AddParsedSubObject(__BuildControllUnit());
            parser.AddParsedSubObject(__BuildControl__control26());
            parser.AddParsedSubObject(__BuildControllblCategory());
            parser.AddParsedSubObject(__BuildControl__control27());
            parser.AddParsedSubObject(__BuildControllCategory());
            parser.AddParsedSubObject(__BuildControl__control28());
            parser.AddParsedSubObject(__BuildControllblGroup());
            parser.AddParsedSubObject(__BuildControl__control29());
            parser.AddParsedSubObject(__BuildControllGroup());
            parser.AddParsedSubObject(__BuildControl__control30());
            parser.AddParsedSubObject(__BuildControllblEmployeeStatus());
            parser.AddParsedSubObject(__BuildControl__control31());
            parser.AddParsedSubObject(__BuildControlrdoEmp());
            parser.AddParsedSubObject(__BuildControl__control37());
            parser.AddParsedSubObject(__BuildControlhdnEmpStatus());
            parser.AddParsedSubObject(__BuildControl__control38());
            parser.AddParsedSubObject(__BuildControllblEmployee());
            parser.AddParsedSubObject(__BuildControl__control39());
            parser.AddParsedSubObject(__BuildControllEmp());
            // From here the tail of the table is built: the hidden shift row, remark, OT category,
            // order-by, the rejected-dates check box, and the Ok, Clear and Cancel buttons.
            parser.AddParsedSubObject(BuildRequestEmployeeLookupLiteral());
            parser.AddParsedSubObject(__BuildControllblShift());
            parser.AddParsedSubObject(BuildShiftCellLiteral());
            parser.AddParsedSubObject(__BuildControllShift());
            parser.AddParsedSubObject(BuildEmployeeLookupLiteral());
            parser.AddParsedSubObject(__BuildControllblRemarkforAll());
            parser.AddParsedSubObject(BuildRemarkCellLiteral());
            parser.AddParsedSubObject(__BuildControltxtRemarkall());
            parser.AddParsedSubObject(BuildOTCategoryRowLiteral());
            parser.AddParsedSubObject(__BuildControllblOTCategory());
            parser.AddParsedSubObject(BuildOTCategoryCellLiteral());
            parser.AddParsedSubObject(__BuildControldrpOTCategoryForAll());
            parser.AddParsedSubObject(BuildOrderByRowLiteral());
            parser.AddParsedSubObject(__BuildControldrpOrderBy());
            parser.AddParsedSubObject(BuildOptionsRowLiteral());
            parser.AddParsedSubObject(BuildUnapprovedCheckLiteral());
            parser.AddParsedSubObject(__BuildControlchkUnapOTdtl());
            parser.AddParsedSubObject(BuildButtonsRowLiteral());
            parser.AddParsedSubObject(__BuildControlbtnOk());
            parser.AddParsedSubObject(BuildClearButtonLiteral());
            parser.AddParsedSubObject(__BuildControlbtnClear());
            parser.AddParsedSubObject(BuildCancelButtonLiteral());
            parser.AddParsedSubObject(__BuildControlbtnEntryCancel());
            parser.AddParsedSubObject(BuildEntryTableEndLiteral());
            return view;
        }

        private LiteralControl __BuildControl__control53()
        {
            return new LiteralControl("\r\n                                ");
        }

        private LiteralControl __BuildControl__control54()
        {
            return new LiteralControl("\r\n                                    <table class=\"\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n                                        ");
        }

        private LiteralControl __BuildControl__control55()
        {
            return new LiteralControl("\r\n                                        <tr>\r\n                                            <td class=\"appStatusContainer \">\r\n                                                ");
        }

        private LiteralControl __BuildControl__control56()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        private LiteralControl BuildFilterCellStartLiteral()
        {
            return new LiteralControl("\r\n                                                                ");
        }

        /// <summary>
        /// Font Awesome filter icon markup that is placed inside the filter button.
        /// </summary>
        private LiteralControl BuildFilterIconLiteral()
        {
            return new LiteralControl("<i class='fas fa-filter'></i>");
        }

        /// <summary>
        /// Builds the filter button as an HtmlButton with no ID of its own, so ASP.NET generates
        /// one. Its ServerClick posts back to imgFilter_Click, which only sets hdnRYNc to "1".
        /// </summary>
        private HtmlButton BuildFilterButton()
        {
            HtmlButton button = new HtmlButton();
            button.Attributes["class"] = "appStatusFilterBtn";
            IParserAccessor parser = button;
            parser.AddParsedSubObject(BuildFilterIconLiteral());
            button.ServerClick += imgFilter_Click;
            return button;
        }

        private LiteralControl BuildFilterCellMiddleLiteral()
        {
            return new LiteralControl("\r\n                                                                ");
        }

        private LiteralControl BuildFilterCellEndLiteral()
        {
            return new LiteralControl("\r\n                                                            ");
        }

        /// <summary>
        /// Builds the tdFil cell, stores it in tdFil, and places the filter button between
        /// whitespace literals; the field lets code-behind reach the whole cell.
        /// </summary>
        private HtmlTableCell __BuildControltdFil()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            tdFil = cell;
            cell.ID = "tdFil";
            cell.Attributes["class"] = "tdFil";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(BuildFilterCellStartLiteral());
            parser.AddParsedSubObject(BuildFilterButton());
            parser.AddParsedSubObject(BuildFilterCellMiddleLiteral());
            parser.AddParsedSubObject(BuildFilterCellEndLiteral());
            return cell;
        }

        /// <summary>
        /// Empty filler cell with class tdInProcessFiller; it is not stored in any field.
        /// </summary>
        private HtmlTableCell __BuildControl__control65()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "tdInProcessFiller";
            return cell;
        }

        private LiteralControl __BuildControl__control66()
        {
            return new LiteralControl("\r\n                                                                <div class=\"alignRight inprocess_btn\">\r\n                                                                    ");
        }

        /// <summary>
        /// Initial text of the tdInVal span; the number is fixed markup content and is not computed
        /// here.
        /// </summary>
        private LiteralControl BuildInProcessCountLiteral()
        {
            return new LiteralControl("10");
        }

        /// <summary>
        /// Builds the tdInVal span, stores it in tdInVal, and gives it the literal above as its
        /// only child, so code-behind can replace the shown value through the field.
        /// </summary>
        private HtmlGenericControl __BuildControltdInVal()
        {
            HtmlGenericControl span = new HtmlGenericControl("span");
            tdInVal = span;
            span.ID = "tdInVal";
            IParserAccessor parser = span;
            parser.AddParsedSubObject(BuildInProcessCountLiteral());
            return span;
        }
    }
}
