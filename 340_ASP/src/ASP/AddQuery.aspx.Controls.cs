/*
 * Builds in code the control tree for the employee panel of the query page and the status and
 * reply fields after it. Labels, text boxes, date pickers, drop-down lists, a date row, an
 * attachment button and a document grid are mixed with literal HTML fragments that open and close
 * table rows and cells. Each builder creates a control, stores it in the page field of the same
 * role, applies the page's stylesheet skin, sets its ID and properties, and returns it. Container
 * builders append children through IParserAccessor.AddParsedSubObject, so the call order is the
 * render order and decides which literal tags close which rows. The grid's row template is a
 * delegate that builds one hyperlink per row, and its events go to handlers in the page class.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class qrydesk_addquery_aspx : global::AddQuery, System.Web.IHttpHandler
    {
        /// <summary>
        /// Whitespace-only literal between the calendar extender and the calendar button in the
        /// date cell; it changes only the spacing of the rendered HTML.
        /// </summary>
        private LiteralControl BuildDateCellGap()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        /// <summary>
        /// Creates the calendar image button and also assigns it to the imageBtn4 page field so
        /// page code can reach it directly. The skin is applied first, so the explicit values set
        /// after it override any skin values for the same properties.
        /// </summary>
        private ImageButton BuildDateCalendarButton()
        {
            ImageButton button = new ImageButton();
            imageBtn4 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "imageBtn4";
            button.AlternateText = "Click to show calendar";
            // The leading "~" is resolved against the application root when the URL is rendered,
            // so the image path does not depend on the page's folder.
            button.ImageUrl = "~/Images/dates.gif";
            return button;
        }

        private LiteralControl BuildDateCellClose()
        {
            return new LiteralControl("\r\n                                                    ");
        }

        /// <summary>
        /// Builds the second cell of the forCol9 row. Its children are a literal, the txtDate3 text
        /// box, another literal, the calendar extender, then the gap, the image button and the
        /// closing whitespace. Children render in the order they are added, so moving a call moves
        /// that control in the cell.
        /// </summary>
        private HtmlTableCell BuildDateCell()
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["style"] = "padding-top: 15px;";

            // Going through IParserAccessor adds children the same way the page parser does, so
            // literal markup and server controls share one ordered child list.
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control122());
            parser.AddParsedSubObject(__BuildControltxtDate3());
            parser.AddParsedSubObject(__BuildControl__control123());
            parser.AddParsedSubObject(__BuildControlCalendarExtender2());
            parser.AddParsedSubObject(BuildDateCellGap());
            parser.AddParsedSubObject(BuildDateCalendarButton());
            parser.AddParsedSubObject(BuildDateCellClose());
            return cell;
        }

        /// <summary>
        /// The row gets two cells in order: a cell from __BuildControl__control119 followed by the
        /// date cell.
        /// </summary>
        private void BuildForCol9Cells(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control119());
            cells.Add(BuildDateCell());
        }

        /// <summary>
        /// The row is kept in the forCol9 field and given an ID, so it is a server control that
        /// code can reach as one unit, not plain markup.
        /// </summary>
        private HtmlTableRow BuildForCol9Row()
        {
            HtmlTableRow row = new HtmlTableRow();
            forCol9 = row;
            row.ID = "forCol9";
            BuildForCol9Cells(row.Cells);
            return row;
        }

        /// <summary>
        /// Opens a table row and its first cell as raw markup. The cell is closed by
        /// BuildAttachmentCellBreak, and the row is closed by BuildPriorityRowOpen, so these
        /// literals must stay paired with those builders.
        /// </summary>
        private LiteralControl BuildAttachmentRowOpen()
        {
            return new LiteralControl("\r\n\r\n                                                <tr style=\"padding-top: 25px;\">\r\n                                                    <td style=\"vertical-align: top; padding-top: 15px;\">\r\n                                                        ");
        }

        private Label BuildAttachmentLabel()
        {
            Label label = new Label();
            Label1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label1";
            label.Text = "Attachment";
            return label;
        }

        private LiteralControl BuildAttachmentCellBreak()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"padding-top: 15px;\">\r\n                                                        ");
        }

        /// <summary>
        /// Renders as a plain HTML input of type "button", so clicking it runs only client script
        /// and does not submit the form.
        /// </summary>
        private HtmlInputButton BuildAttachButton()
        {
            HtmlInputButton button = new HtmlInputButton("button");
            btnAttachDocument = button;
            button.Name = "btnAttachDocument";
            button.ID = "btnAttachDocument";
            button.Value = "Attach Document";
            // The onclick handler calls the client-side ShowUploadPanel function; the server sees
            // no click event from this button.
            button.Attributes["onclick"] = "ShowUploadPanel();";
            return button;
        }

        /// <summary>
        /// Opens a fixed-width div for the document grid; the div is closed at the start of
        /// BuildPriorityRowOpen.
        /// </summary>
        private LiteralControl BuildDocumentListOpen()
        {
            return new LiteralControl("\r\n                                                        <div style=\"width: 250px; padding-bottom: 5px;\">\r\n                                                            ");
        }

        private LiteralControl BuildDocumentLinkLead()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// One hyperlink is built for each grid row. It is not stored in a page field, and no Text
        /// or NavigateUrl is set here. Setting TemplateControl to the page ties the link to the
        /// page for skin and URL resolution.
        /// </summary>
        private HyperLink BuildDocumentLink()
        {
            HyperLink link = new HyperLink();
            link.TemplateControl = this;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnkReqDeskDoc";
            link.Font.Bold = false;
            // The link colour is the RGB value (0, 102, 102), a dark teal.
            link.ForeColor = Color.FromArgb(0, 102, 102);
            link.Font.Underline = true;
            return link;
        }

        private LiteralControl BuildDocumentLinkTrail()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Template body called once for each row container: lead whitespace, the hyperlink, then
        /// trailing whitespace, in that order.
        /// </summary>
        private void BuildDocumentLinkTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildDocumentLinkLead());
            parser.AddParsedSubObject(BuildDocumentLink());
            parser.AddParsedSubObject(BuildDocumentLinkTrail());
        }

        /// <summary>
        /// The grid is stored in GridView1. Because AutoGenerateColumns is false, only the three
        /// columns added below appear, in this order: the link template, the uploadFile bound
        /// column, and the Remove command column.
        /// </summary>
        private GridView BuildDocumentGrid()
        {
            GridView grid = new GridView();
            GridView1 = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GridView1";
            grid.AutoGenerateColumns = false;
            grid.CellPadding = 4;
            grid.ForeColor = Color.FromArgb(51, 51, 51);
            grid.GridLines = GridLines.None;

            grid.AlternatingRowStyle.BackColor = Color.White;
            grid.AlternatingRowStyle.ForeColor = Color.FromArgb(40, 71, 117);

            TemplateField linkField = new TemplateField();
            // A null second argument means no values are extracted back from the template for
            // two-way binding; the template only renders.
            linkField.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(BuildDocumentLinkTemplate), null);
            grid.Columns.Add(linkField);

            BoundField fileField = new BoundField();
            fileField.DataField = "uploadFile";
            grid.Columns.Add(fileField);

            // The Remove column uses the Select command, so clicking its image raises
            // SelectedIndexChanged on the grid, not a delete event.
            CommandField removeField = new CommandField();
            removeField.ButtonType = ButtonType.Image;
            removeField.HeaderText = "Remove";
            removeField.SelectImageUrl = "~/images/remove.jpg";
            removeField.SelectText = " Remove ";
            removeField.ShowSelectButton = true;
            grid.Columns.Add(removeField);

            grid.EditRowStyle.BackColor = Color.FromArgb(153, 153, 153);

            grid.FooterStyle.BackColor = Color.FromArgb(93, 123, 157);
            grid.FooterStyle.Font.Bold = true;
            grid.FooterStyle.ForeColor = Color.White;

            grid.HeaderStyle.BackColor = Color.FromArgb(93, 123, 157);
            grid.HeaderStyle.Font.Bold = true;
            grid.HeaderStyle.ForeColor = Color.White;

            grid.PagerStyle.BackColor = Color.FromArgb(40, 71, 117);
            grid.PagerStyle.ForeColor = Color.White;
            grid.PagerStyle.HorizontalAlign = HorizontalAlign.Center;

            grid.RowStyle.CssClass = "tablerow";
            grid.SelectedRowStyle.CssClass = "SpineSelectorRowstyle";

            grid.SortedAscendingCellStyle.BackColor = Color.FromArgb(233, 231, 226);
            grid.SortedAscendingHeaderStyle.BackColor = Color.FromArgb(80, 108, 140);
            grid.SortedDescendingCellStyle.BackColor = Color.FromArgb(255, 253, 248);
            grid.SortedDescendingHeaderStyle.BackColor = Color.FromArgb(111, 141, 174);

            // The handlers are defined in the page class: DataBound toggles the attach button's
            // style, and SelectedIndexChanged rebinds the grid from session.
            grid.DataBound += GridView1_DataBound;
            grid.RowDataBound += GridView1_RowDataBound;
            grid.SelectedIndexChanged += GridView1_SelectedIndexChanged;
            return grid;
        }

        /// <summary>
        /// Closes the document div, the attachment cell and the attachment row, then opens the
        /// priority row and its label cell.
        /// </summary>
        private LiteralControl BuildPriorityRowOpen()
        {
            return new LiteralControl("\r\n                                                        </div>\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        }

        private Label BuildPriorityLabel()
        {
            Label label = new Label();
            lblQuePriorityDisp = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblQuePriorityDisp";
            label.Text = "Priority";
            return label;
        }

        private LiteralControl BuildPriorityCellBreak()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        }

        /// <summary>
        /// The list starts empty here; Page_Load adds Low, Normal and High only for admin sessions
        /// and otherwise hides it.
        /// </summary>
        private DropDownList BuildPriorityList()
        {
            DropDownList list = new DropDownList();
            ddlQuePriority = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlQuePriority";
            return list;
        }

        /// <summary>
        /// Closes the priority cell and row and then the whole employee table, which ends the
        /// panel's markup.
        /// </summary>
        private LiteralControl BuildEmployeeTableClose()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
        }

        /// <summary>
        /// Assembles the employee panel. Server controls alternate with numbered literal builders
        /// that carry the table markup between them. Inserting a field means placing it between the
        /// correct pair of literals, or the rendered rows and cells go out of balance.
        /// </summary>
        private Panel __BuildControlpnlEmployee()
        {
            Panel panel = new Panel();
            pnlEmployee = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlEmployee";

            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control37());
            parser.AddParsedSubObject(__BuildControllblReqCaption());
            parser.AddParsedSubObject(__BuildControl__control38());
            parser.AddParsedSubObject(__BuildControllblRequestID());
            parser.AddParsedSubObject(__BuildControl__control39());
            parser.AddParsedSubObject(__BuildControllblReqDateDisp());
            parser.AddParsedSubObject(__BuildControl__control40());
            parser.AddParsedSubObject(__BuildControltxtReqDate());
            parser.AddParsedSubObject(__BuildControl__control41());
            parser.AddParsedSubObject(__BuildControltxtReqDate_CalendarExtender());
            parser.AddParsedSubObject(__BuildControl__control42());
            parser.AddParsedSubObject(__BuildControlimagebtn1());
            parser.AddParsedSubObject(__BuildControl__control43());
            parser.AddParsedSubObject(__BuildControltxtReqTime());
            parser.AddParsedSubObject(__BuildControl__control44());
            parser.AddParsedSubObject(__BuildControllblQueHRCategoryDisp());
            parser.AddParsedSubObject(__BuildControl__control45());
            parser.AddParsedSubObject(__BuildControlddlQueHRCategory());
            parser.AddParsedSubObject(__BuildControl__control46());
            parser.AddParsedSubObject(__BuildControllblQueHRSubCategoryDisp());
            parser.AddParsedSubObject(__BuildControl__control47());
            parser.AddParsedSubObject(__BuildControlddlQueryHRSubCategory());
            parser.AddParsedSubObject(__BuildControl__control48());
            parser.AddParsedSubObject(__BuildControlSqlDataSource2());
            parser.AddParsedSubObject(__BuildControl__control49());
            parser.AddParsedSubObject(__BuildControllblAddInfoDisp());
            parser.AddParsedSubObject(__BuildControl__control50());
            parser.AddParsedSubObject(__BuildControltxtAddInfo());
            parser.AddParsedSubObject(__BuildControl__control51());
            parser.AddParsedSubObject(__BuildControllblRemarkDisp());
            parser.AddParsedSubObject(__BuildControl__control52());
            parser.AddParsedSubObject(__BuildControltxtRemark());
            parser.AddParsedSubObject(__BuildControl__control53());
            parser.AddParsedSubObject(__BuildControlltrRemark());
            parser.AddParsedSubObject(__BuildControl__control54());
            parser.AddParsedSubObject(__BuildControlLabel6());
            parser.AddParsedSubObject(__BuildControl__control55());
            parser.AddParsedSubObject(__BuildControlddlTemplate());
            parser.AddParsedSubObject(__BuildControl__control56());
            parser.AddParsedSubObject(__BuildControlforCol1());
            parser.AddParsedSubObject(__BuildControl__control63());
            parser.AddParsedSubObject(__BuildControlforCol2());
            parser.AddParsedSubObject(__BuildControl__control70());
            parser.AddParsedSubObject(__BuildControlforCol3());
            parser.AddParsedSubObject(__BuildControl__control77());
            parser.AddParsedSubObject(__BuildControlforCol4());
            parser.AddParsedSubObject(__BuildControl__control84());
            parser.AddParsedSubObject(__BuildControlforCol5());
            parser.AddParsedSubObject(__BuildControl__control91());
            parser.AddParsedSubObject(__BuildControlforCol6());
            parser.AddParsedSubObject(__BuildControl__control98());
            parser.AddParsedSubObject(__BuildControlforCol7());
            parser.AddParsedSubObject(__BuildControl__control107());
            parser.AddParsedSubObject(__BuildControlforCol8());
            parser.AddParsedSubObject(__BuildControl__control117());
            // The rest of the panel comes from the builders above: the forCol9 date row, the
            // attachment row with its grid, and the priority row.
            parser.AddParsedSubObject(BuildForCol9Row());
            parser.AddParsedSubObject(BuildAttachmentRowOpen());
            parser.AddParsedSubObject(BuildAttachmentLabel());
            parser.AddParsedSubObject(BuildAttachmentCellBreak());
            parser.AddParsedSubObject(BuildAttachButton());
            parser.AddParsedSubObject(BuildDocumentListOpen());
            parser.AddParsedSubObject(BuildDocumentGrid());
            parser.AddParsedSubObject(BuildPriorityRowOpen());
            parser.AddParsedSubObject(BuildPriorityLabel());
            parser.AddParsedSubObject(BuildPriorityCellBreak());
            parser.AddParsedSubObject(BuildPriorityList());
            parser.AddParsedSubObject(BuildEmployeeTableClose());
            return panel;
        }

        private LiteralControl __BuildControl__control151()
        {
            return new LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"tdNoLeft\">\r\n                                        ");
        }

        /// <summary>
        /// Draws a horizontal rule and starts a new table for the status and reply section, with a
        /// fixed 100px label column.
        /// </summary>
        private LiteralControl __BuildControl__control152()
        {
            return new LiteralControl("\r\n                                            <hr />\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td style=\"width: 100px;\">\r\n                                                        ");
        }

        private Label __BuildControllblAppStatus()
        {
            Label label = new Label();
            lblAppStatus = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAppStatus";
            label.Text = "Status";
            return label;
        }

        private LiteralControl __BuildControl__control153()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        }

        /// <summary>
        /// ddlAppStatus starts empty; Page_Load fills it with five statuses for admins and with
        /// Open and Cancel for other users.
        /// </summary>
        private DropDownList __BuildControlddlAppStatus()
        {
            DropDownList list = new DropDownList();
            ddlAppStatus = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "ddlAppStatus";
            return list;
        }

        private LiteralControl __BuildControl__control154()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
        }

        private Label __BuildControllblAppRemarkDisp()
        {
            Label label = new Label();
            lblAppRemarkDisp = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAppRemarkDisp";
            // The label's text is "Reply", while its ID refers to a remark display.
            label.Text = "Reply";
            return label;
        }

        private LiteralControl __BuildControl__control155()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
        }
    }
}
