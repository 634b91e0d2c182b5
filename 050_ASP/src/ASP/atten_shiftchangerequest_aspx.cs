/*
 * Assembles the server control tree for part of the shift change request page in code. Each
 * builder method creates one control, sets its ID, text, styling and event handlers, and returns
 * it to a parent builder. The parent adds its children in rendering order, so the sequence of
 * Controls.Add calls fixes the HTML order, and literal controls carry the table and div markup
 * between controls. The grid, panel, label, list, text box and button builders also store their
 * control in the page field of the same name, which is how the handlers in
 * Atten_ShiftChangeRequest reach them. The parts built here are the request grid, the
 * multiple-approval panel and the employee details header.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class atten_shiftchangerequest_aspx : global::Atten_ShiftChangeRequest, System.Web.IHttpHandler
    {
        /// <summary>
        /// Builds the select-all check box for the grid header. Its client-side onclick passes the
        /// box itself to the script function chkAll, while the server ID chkAll is what
        /// GridView1_RowDataBound looks up with FindControl in the header row. No page field is
        /// assigned to it in this builder.
        /// </summary>
        private CheckBox __BuildControl__control100()
        {
            CheckBox selectAllBox = new CheckBox();
            selectAllBox.ID = "chkAll";
            selectAllBox.Attributes["onclick"] = "chkAll(this)";
            return selectAllBox;
        }

        private LiteralControl __BuildControl__control101()
        {
            // Whitespace literal rendered after the check box; it only keeps the emitted markup
            // indented and has no effect on behaviour.
            return new LiteralControl("\r\n                                                                            ");
        }

        /// <summary>
        /// Fills the header template: the container passed in receives three children in order,
        /// with the select-all check box between two literals. The template builder calls this each
        /// time the header is instantiated, so every grid bind creates a new check box.
        /// </summary>
        private void __BuildControl__control98(Control container)
        {
            container.Controls.Add(__BuildControl__control99());
            container.Controls.Add(__BuildControl__control100());
            container.Controls.Add(__BuildControl__control101());
        }

        /// <summary>
        /// Builds the first grid column. The item template is a bindable template over control94
        /// with null as the extraction callback, so no bound values are pulled back out of the row
        /// template on update. The header template comes from control98 and holds the select-all
        /// box. GridView1_RowDataBound refers to this column as Columns[0].
        /// </summary>
        private TemplateField __BuildControl__control93()
        {
            TemplateField selectField = new TemplateField();
            selectField.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control94, null);
            selectField.HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control98);
            return selectField;
        }

        /// <summary>
        /// Builds the second column as an image select button. Clicking it raises the grid's select
        /// command, which sets SelectedIndex and fires SelectedIndexChanged, so
        /// GridView1_SelectedIndexChanged loads that row into the edit fields. The image path is
        /// relative to the page's folder.
        /// </summary>
        private CommandField __BuildControl__control102()
        {
            CommandField editField = new CommandField();
            editField.ButtonType = ButtonType.Image;
            editField.HeaderText = "Edit";
            editField.SelectImageUrl = "../Images/ico_edit16.gif";
            editField.SelectText = " Edit ";
            editField.ShowSelectButton = true;
            return editField;
        }

        /// <summary>
        /// Adds the two columns in order. Index 0 must stay the check box column because
        /// GridView1_RowDataBound shows it through Columns[0]; the select button becomes index 1.
        /// </summary>
        private void __BuildControl__control92(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control93());
            columns.Add(__BuildControl__control102());
        }

        /// <summary>
        /// Footer: white background with dark blue text, RGB 0, 0, 102, the same pair used for the
        /// pager.
        /// </summary>
        private void __BuildControl__control103(TableItemStyle footerStyle)
        {
            footerStyle.BackColor = Color.White;
            footerStyle.ForeColor = Color.FromArgb(0, 0, 102);
        }

        /// <summary>
        /// Normal rows take only the tablerow CSS class, so their colours come from the stylesheet.
        /// </summary>
        private void __BuildControl__control104(TableItemStyle rowStyle)
        {
            rowStyle.CssClass = "tablerow";
        }

        /// <summary>
        /// The selected row keeps the tablerow class and adds SpineSelectorRowstyle, so it matches
        /// normal rows apart from the selection styling.
        /// </summary>
        private void __BuildControl__control105(TableItemStyle selectedRowStyle)
        {
            selectedRowStyle.CssClass = "SpineSelectorRowstyle tablerow";
        }

        /// <summary>
        /// Pager row styling, left aligned. AllowPaging is false on the grid, so no pager row is
        /// rendered and this only matters if paging is turned on.
        /// </summary>
        private void __BuildControl__control106(TableItemStyle pagerStyle)
        {
            pagerStyle.BackColor = Color.White;
            pagerStyle.ForeColor = Color.FromArgb(0, 0, 102);
            pagerStyle.HorizontalAlign = HorizontalAlign.Left;
        }

        /// <summary>
        /// Header row: SpineTDLight class, bold white text and a fixed height of 25 pixels.
        /// </summary>
        private void __BuildControl__control107(TableItemStyle headerStyle)
        {
            headerStyle.CssClass = "SpineTDLight";
            headerStyle.Font.Bold = true;
            headerStyle.Height = Unit.Pixel(25);
            headerStyle.ForeColor = Color.White;
        }

        /// <summary>
        /// Builds GridView1 and wires it to the page handlers. The grid names its source by the ID
        /// SqlDataSource1, which is resolved when data binding runs, so the source can be added to
        /// the view after the grid, as __BuildControlListView does.
        /// </summary>
        private GridView __BuildControlGridView1()
        {
            GridView grid = new GridView();
            // The field is set before any further configuration, so every later reference through
            // GridView1 sees this instance.
            GridView1 = grid;
            grid.ID = "GridView1";
            // With paging off, GridView1.Rows holds every bound row. The loops in the page class
            // that walk Rows and DataKeys by the same index therefore cover all listed requests,
            // and the PageIndexChanged handler wired below has nothing to react to while this
            // stays false.
            grid.AllowPaging = false;
            grid.BackColor = Color.White;
            grid.CssClass = "tblGrid";
            grid.BorderColor = Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = Unit.Pixel(1);
            grid.CellPadding = 3;
            grid.DataSourceID = "SqlDataSource1";
            grid.Width = Unit.Pixel(735);
            // The inline style repeats a 1 pixel solid border, in the same grey as BorderColor, on
            // all four sides.
            grid.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid";
            // The columns and each style block are filled by helper builders that receive the
            // grid's own collections and style objects rather than new ones.
            __BuildControl__control92(grid.Columns);
            __BuildControl__control103(grid.FooterStyle);
            __BuildControl__control104(grid.RowStyle);
            __BuildControl__control105(grid.SelectedRowStyle);
            __BuildControl__control106(grid.PagerStyle);
            __BuildControl__control107(grid.HeaderStyle);
            // SelectedIndexChanged drives single-row editing and RowDataBound applies the
            // select-all state. Both handlers find row controls by ID, so the IDs they look up
            // must exist in the column templates.
            grid.PageIndexChanged += GridView1_PageIndexChanged;
            grid.SelectedIndexChanged += GridView1_SelectedIndexChanged;
            grid.RowDataBound += GridView1_RowDataBound;
            grid.DataBound += GridView1_DataBound;
            return grid;
        }

        private LiteralControl __BuildControl__control108()
        {
            return new LiteralControl("\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </div>\r\n                                                ");
        }

        /// <summary>
        /// Wraps the grid in the pnlGrid panel between an opening literal and a closing literal.
        /// The closing literal's three div end tags close elements opened before the grid, so the
        /// three children must stay in this order for the markup to nest.
        /// </summary>
        private Panel __BuildControlpnlGrid()
        {
            Panel gridPanel = new Panel();
            pnlGrid = gridPanel;
            gridPanel.ID = "pnlGrid";
            gridPanel.CssClass = "gridwidth1";
            gridPanel.Controls.Add(__BuildControl__control91());
            gridPanel.Controls.Add(__BuildControlGridView1());
            gridPanel.Controls.Add(__BuildControl__control108());
            return gridPanel;
        }

        private LiteralControl __BuildControl__control109()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Only the ID is set here; GridView1 finds this source through that ID during data
        /// binding.
        /// </summary>
        private SqlDataSource __BuildControlSqlDataSource1()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDataSource1 = dataSource;
            dataSource.ID = "SqlDataSource1";
            return dataSource;
        }

        private LiteralControl __BuildControl__control110()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
        }

        private LiteralControl __BuildControl__control111()
        {
            return new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Caption for the status list; the asterisk marks the list as required.
        /// </summary>
        private Label __BuildControlLabel8()
        {
            Label statusCaption = new Label();
            Label8 = statusCaption;
            statusCaption.ID = "Label8";
            statusCaption.Text = "Status *";
            return statusCaption;
        }

        private LiteralControl __BuildControl__control112()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Approved item with value A. btnAprSave_Click switches on the item's Text, not its Value,
        /// so changing this text changes the action taken; there, any text other than Approved or
        /// Rejected maps to L.
        /// </summary>
        private ListItem __BuildControl__control114()
        {
            ListItem approvedItem = new ListItem();
            approvedItem.Text = "Approved";
            approvedItem.Value = "A";
            return approvedItem;
        }

        /// <summary>
        /// Rejected item with value R; the text Rejected maps to action R in btnAprSave_Click.
        /// </summary>
        private ListItem __BuildControl__control115()
        {
            ListItem rejectedItem = new ListItem();
            rejectedItem.Text = "Rejected";
            rejectedItem.Value = "R";
            return rejectedItem;
        }

        private void __BuildControl__control113(ListItemCollection items)
        {
            items.Add(__BuildControl__control114());
            items.Add(__BuildControl__control115());
        }

        /// <summary>
        /// No item is marked selected, so the list shows the first item, Approved, until the user
        /// changes it.
        /// </summary>
        private DropDownList __BuildControlddlStatus()
        {
            DropDownList statusList = new DropDownList();
            ddlStatus = statusList;
            statusList.ID = "ddlStatus";
            __BuildControl__control113(statusList.Items);
            return statusList;
        }

        private LiteralControl __BuildControl__control116()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private Label __BuildControlLabel10()
        {
            Label remarkCaption = new Label();
            Label10 = remarkCaption;
            remarkCaption.ID = "Label10";
            remarkCaption.Text = "Remark";
            return remarkCaption;
        }

        private LiteralControl __BuildControl__control117()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Three-row multi-line remark box; btnAprSave_Click writes its text into Approval_Remark
        /// for every checked row.
        /// </summary>
        private TextBox __BuildControltxtRemark()
        {
            TextBox remarkBox = new TextBox();
            txtRemark = remarkBox;
            remarkBox.ID = "txtRemark";
            remarkBox.CssClass = "input350";
            remarkBox.TextMode = TextBoxMode.MultiLine;
            remarkBox.Rows = 3;
            return remarkBox;
        }

        private LiteralControl __BuildControl__control118()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Save button for bulk approval. OnClientClick returns the result of validateAprData, and
        /// a false return cancels the postback in the browser, so btnAprSave_Click runs only when
        /// that script allows it.
        /// </summary>
        private Button __BuildControlbtnAprSave()
        {
            Button saveButton = new Button();
            btnAprSave = saveButton;
            saveButton.Text = "Save";
            saveButton.ID = "btnAprSave";
            saveButton.OnClientClick = "return validateAprData()";
            saveButton.Click += btnAprSave_Click;
            return saveButton;
        }

        private LiteralControl __BuildControl__control119()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
        }

        /// <summary>
        /// Lays out the approval controls as one table row of cells: status caption, status list,
        /// remark caption, remark box and Save button. The literal strings open and close the table
        /// and its cells, so inserting a control also means inserting matching cell literals.
        /// </summary>
        private Panel __BuildControlpnlMultiApr()
        {
            Panel approvalPanel = new Panel();
            pnlMultiApr = approvalPanel;
            approvalPanel.ID = "pnlMultiApr";
            approvalPanel.Controls.Add(__BuildControl__control111());
            approvalPanel.Controls.Add(__BuildControlLabel8());
            approvalPanel.Controls.Add(__BuildControl__control112());
            approvalPanel.Controls.Add(__BuildControlddlStatus());
            approvalPanel.Controls.Add(__BuildControl__control116());
            approvalPanel.Controls.Add(__BuildControlLabel10());
            approvalPanel.Controls.Add(__BuildControl__control117());
            approvalPanel.Controls.Add(__BuildControltxtRemark());
            approvalPanel.Controls.Add(__BuildControl__control118());
            approvalPanel.Controls.Add(__BuildControlbtnAprSave());
            approvalPanel.Controls.Add(__BuildControl__control119());
            return approvalPanel;
        }

        private LiteralControl __BuildControl__control120()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
        }

        /// <summary>
        /// Builds the list view from these parts, added in rendering order: the top employee and
        /// approver panels, the inner MultiView2, the error and message labels, the grid panel, its
        /// data source and the approval panel. As a View it renders only while it is the active
        /// view of its parent MultiView. GridView1_SelectedIndexChanged also sets ListView.Visible
        /// to false after a row is picked.
        /// </summary>
        private View __BuildControlListView()
        {
            View listView = new View();
            ListView = listView;
            listView.ID = "ListView";
            listView.Controls.Add(__BuildControl__control26());
            listView.Controls.Add(__BuildControlpnlTopEmp());
            listView.Controls.Add(__BuildControl__control36());
            listView.Controls.Add(__BuildControlpnlTopApprover());
            listView.Controls.Add(__BuildControl__control76());
            listView.Controls.Add(__BuildControl__control77());
            listView.Controls.Add(__BuildControlMultiView2());
            listView.Controls.Add(__BuildControl__control88());
            listView.Controls.Add(__BuildControllblErrMsg0());
            listView.Controls.Add(__BuildControl__control89());
            listView.Controls.Add(__BuildControllblMsg0());
            listView.Controls.Add(__BuildControl__control90());
            listView.Controls.Add(__BuildControlpnlGrid());
            listView.Controls.Add(__BuildControl__control109());
            listView.Controls.Add(__BuildControlSqlDataSource1());
            listView.Controls.Add(__BuildControl__control110());
            listView.Controls.Add(__BuildControlpnlMultiApr());
            listView.Controls.Add(__BuildControl__control120());
            return listView;
        }

        private LiteralControl __BuildControl__control121()
        {
            return new LiteralControl("\r\n                                ");
        }

        private LiteralControl __BuildControl__control122()
        {
            return new LiteralControl("\r\n                                    <div class=\"padTop10\">\r\n                                        ");
        }

        /// <summary>
        /// Red error label. The page class writes both error and success texts here, so the colour
        /// alone does not mean a failure.
        /// </summary>
        private Label __BuildControllblErrMsg()
        {
            Label errorLabel = new Label();
            lblErrMsg = errorLabel;
            errorLabel.ID = "lblErrMsg";
            errorLabel.ForeColor = Color.Red;
            return errorLabel;
        }

        private LiteralControl __BuildControl__control123()
        {
            return new LiteralControl("\r\n                                        ");
        }

        /// <summary>
        /// Informational message label in a blue tone, RGB 0, 102, 153.
        /// </summary>
        private Label __BuildControllblMsg()
        {
            Label messageLabel = new Label();
            lblMsg = messageLabel;
            messageLabel.ID = "lblMsg";
            messageLabel.ForeColor = Color.FromArgb(0, 102, 153);
            return messageLabel;
        }

        private LiteralControl __BuildControl__control124()
        {
            return new LiteralControl("\r\n                                    </div>\r\n                                    ");
        }

        private LiteralControl __BuildControl__control129()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Employee Details heading; EditRow and the row command handler set Label19.Visible to
        /// true when a request is loaded.
        /// </summary>
        private Label __BuildControlLabel19()
        {
            Label detailsCaption = new Label();
            Label19 = detailsCaption;
            detailsCaption.ID = "Label19";
            detailsCaption.Text = "Employee Details";
            return detailsCaption;
        }

        private LiteralControl __BuildControl__control130()
        {
            return new LiteralControl("\r\n                                            ");
        }

        /// <summary>
        /// Header cell for the details table. It spans four columns and holds the Employee Details
        /// caption between whitespace literals.
        /// </summary>
        private HtmlTableCell __BuildControl__control128()
        {
            HtmlTableCell headerCell = new HtmlTableCell("td");
            headerCell.Attributes["class"] = "Cust_tdHeader";
            headerCell.ColSpan = 4;
            headerCell.Controls.Add(__BuildControl__control129());
            headerCell.Controls.Add(__BuildControlLabel19());
            headerCell.Controls.Add(__BuildControl__control130());
            return headerCell;
        }

        private void __BuildControl__control127(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control128());
        }

        /// <summary>
        /// Single header row whose cell collection is filled by control127.
        /// </summary>
        private HtmlTableRow __BuildControl__control126()
        {
            HtmlTableRow headerRow = new HtmlTableRow();
            __BuildControl__control127(headerRow.Cells);
            return headerRow;
        }

        private LiteralControl __BuildControl__control134()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private Label __BuildControlLabel24()
        {
            Label employeeCodeCaption = new Label();
            Label24 = employeeCodeCaption;
            employeeCodeCaption.ID = "Label24";
            employeeCodeCaption.Text = "Employee Code ";
            return employeeCodeCaption;
        }

        private LiteralControl __BuildControl__control135()
        {
            return new LiteralControl("\r\n                                            ");
        }

        /// <summary>
        /// Caption cell for the Employee Code value, styled with EmpInfo__Caption.
        /// </summary>
        private HtmlTableCell __BuildControl__control133()
        {
            HtmlTableCell captionCell = new HtmlTableCell("td");
            captionCell.Attributes["class"] = "EmpInfo__Caption";
            captionCell.Controls.Add(__BuildControl__control134());
            captionCell.Controls.Add(__BuildControlLabel24());
            captionCell.Controls.Add(__BuildControl__control135());
            return captionCell;
        }

        private LiteralControl __BuildControl__control137()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Value label for the employee code; it starts with no text.
        /// </summary>
        private Label __BuildControllblEmpCode()
        {
            Label employeeCodeLabel = new Label();
            lblEmpCode = employeeCodeLabel;
            employeeCodeLabel.ID = "lblEmpCode";
            return employeeCodeLabel;
        }

        private LiteralControl __BuildControl__control138()
        {
            return new LiteralControl("\r\n                                            ");
        }
    }
}
