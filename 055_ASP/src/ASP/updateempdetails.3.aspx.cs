/*
 * Builds the passport section of the employee-details page: a borderless fieldset with an edit
 * panel of text boxes and two popup calendars, a panel with Save and Cancel buttons, and below it
 * two message labels, a one-item menu and a passport grid with a checkbox column. Each builder
 * method creates one control, stores it in the matching protected field of UpdateEmpDetails,
 * applies the page skin, sets its properties and returns it. Container builders call their
 * children's builders and add each result with AddParsedSubObject, so the order of those calls is
 * the order of the rendered HTML. LiteralControls carry the static table markup that sits between
 * the server controls. Event wiring connects Save, Cancel, the menu and the grid's binding events
 * to handler methods by name.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;

public partial class UpdateEmpDetails : System.Web.UI.Page
{
    /// <summary>
    /// Assigned by __BuildControlfsPassportDetails while the control tree is built, so it is null
    /// until then; the other control fields below follow the same pattern, each set by its own
    /// builder.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl fsPassportDetails;

    protected global::System.Web.UI.WebControls.Panel pnlPassEdit;

    protected global::System.Web.UI.WebControls.Label lblPassEditErrMsg;

    protected global::System.Web.UI.WebControls.TextBox txtPassportNumber;

    protected global::System.Web.UI.WebControls.TextBox txtPassIssueDate;

    /// <summary>
    /// Popup calendar for the passport issue date; paired with txtPassIssueDate through its
    /// TargetControlID string.
    /// </summary>
    protected global::AjaxControlToolkit.CalendarExtender CalendarExtender4;

    protected global::System.Web.UI.WebControls.TextBox txtPassExpiryDate;

    /// <summary>
    /// Popup calendar for the passport expiry date; paired with txtPassExpiryDate through its
    /// TargetControlID string.
    /// </summary>
    protected global::AjaxControlToolkit.CalendarExtender CalendarExtender5;

    protected global::System.Web.UI.WebControls.TextBox txtPassIssuePlace;

    protected global::System.Web.UI.WebControls.TextBox txtPassImmigrationStatus;

    protected global::System.Web.UI.WebControls.Panel pnlPassSave;

    protected global::System.Web.UI.WebControls.Button btnPassSave;

    protected global::System.Web.UI.WebControls.Button btnPassCancel;

    protected global::System.Web.UI.WebControls.Label lblPassListErrMsg;

    protected global::System.Web.UI.WebControls.Label lblPassListMsg;

    protected global::System.Web.UI.WebControls.Menu mnuPass;

    /// <summary>
    /// Passport grid whose first column holds one checkbox per row, with a select-all checkbox in
    /// the header.
    /// </summary>
    protected global::System.Web.UI.WebControls.GridView gvPassport;
}

namespace ASP
{
    public partial class updateempdetails_aspx : global::UpdateEmpDetails, System.Web.IHttpHandler
    {
        /// <summary>
        /// Whitespace literal shared by __BuildControl__control359, __BuildControl__control361 and
        /// __BuildControl__control367, where the text between two controls is only a line break and
        /// indentation.
        /// </summary>
        private const string Indent66 = "\r\n                                                                ";

        /// <summary>
        /// Creates the issue-date text box and publishes it through the txtPassIssueDate field
        /// before configuring it, so page code sees the same instance that ends up in the tree.
        /// </summary>
        private TextBox __BuildControltxtPassIssueDate()
        {
            TextBox textBox = new TextBox();
            txtPassIssueDate = textBox;
            // The skin is applied before the explicit settings below, so those settings take
            // precedence over any values the skin supplies.
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtPassIssueDate";
            textBox.CssClass = "input1";
            // Nine characters is exactly the calendar's dd-MMM-yy format: two-digit day, dash,
            // three-letter month, dash, two-digit year gives 2+1+3+1+2 = 9.
            textBox.MaxLength = 9;
            textBox.Width = Unit.Pixel(85);
            return textBox;
        }

        private LiteralControl __BuildControl__control359()
        {
            return new LiteralControl(Indent66);
        }

        /// <summary>
        /// Attaches a popup calendar to the issue-date box; CalendarExtender4 writes the picked
        /// date into the box in the dd-MMM-yy format.
        /// </summary>
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender4()
        {
            AjaxControlToolkit.CalendarExtender calendar = new AjaxControlToolkit.CalendarExtender();
            CalendarExtender4 = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "CalendarExtender4";
            calendar.Enabled = true;
            calendar.Format = "dd-MMM-yy";
            // Opened by clicking imgbtnPassIssueDate, a plain HTML image input emitted by
            // __BuildControl__control360 rather than a server control, so renaming that input or
            // the text box means changing these ID strings too.
            calendar.PopupButtonID = "imgbtnPassIssueDate";
            calendar.TargetControlID = "txtPassIssueDate";
            return calendar;
        }

        /// <summary>
        /// Emits the calendar icon right after the extender, closes the issue-date row and opens
        /// the Expiry Date row, leaving the value cell open for the text box added next.
        /// </summary>
        private LiteralControl __BuildControl__control360()
        {
            return new LiteralControl("\r\n                                                                <input id=\"imgbtnPassIssueDate\" src=\"Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                    type=\"image\" />\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Expiry Date\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Expiry-date text box, built the same way as the issue-date box: skinned, input1 style,
        /// 85 pixels wide, limited to the nine characters of a dd-MMM-yy value.
        /// </summary>
        private TextBox __BuildControltxtPassExpiryDate()
        {
            TextBox textBox = new TextBox();
            txtPassExpiryDate = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtPassExpiryDate";
            textBox.CssClass = "input1";
            textBox.MaxLength = 9;
            textBox.Width = Unit.Pixel(85);
            return textBox;
        }

        private LiteralControl __BuildControl__control361()
        {
            return new LiteralControl(Indent66);
        }

        /// <summary>
        /// Same pairing as CalendarExtender4, but for the expiry-date box and its
        /// imgbtnPassExpiryDate icon.
        /// </summary>
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender5()
        {
            AjaxControlToolkit.CalendarExtender calendar = new AjaxControlToolkit.CalendarExtender();
            CalendarExtender5 = calendar;
            calendar.ApplyStyleSheetSkin(this);
            calendar.ID = "CalendarExtender5";
            calendar.Enabled = true;
            calendar.Format = "dd-MMM-yy";
            calendar.PopupButtonID = "imgbtnPassExpiryDate";
            calendar.TargetControlID = "txtPassExpiryDate";
            return calendar;
        }

        /// <summary>
        /// Emits the expiry-date icon, closes that row and opens the Place of Issue row, whose
        /// value cell stays open for the text box that follows.
        /// </summary>
        private LiteralControl __BuildControl__control362()
        {
            return new LiteralControl("\r\n                                                                <input id=\"imgbtnPassExpiryDate\" src=\"Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                    type=\"image\" />\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Place of Issue\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Place-of-issue text box; unlike the date boxes it is 300 pixels wide and accepts up to
        /// 20 characters.
        /// </summary>
        private TextBox __BuildControltxtPassIssuePlace()
        {
            TextBox textBox = new TextBox();
            txtPassIssuePlace = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtPassIssuePlace";
            textBox.CssClass = "input1";
            textBox.Width = Unit.Pixel(300);
            textBox.MaxLength = 20;
            return textBox;
        }

        /// <summary>
        /// Closes the place-of-issue row and opens the Immigration Status row, leaving its value
        /// cell open.
        /// </summary>
        private LiteralControl __BuildControl__control363()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Immigration Status\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Immigration-status text box, 300 pixels wide, accepting up to 30 characters.
        /// </summary>
        private TextBox __BuildControltxtPassImmigrationStatus()
        {
            TextBox textBox = new TextBox();
            txtPassImmigrationStatus = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtPassImmigrationStatus";
            textBox.Width = Unit.Pixel(300);
            textBox.CssClass = "input1";
            textBox.MaxLength = 30;
            return textBox;
        }

        /// <summary>
        /// Closes the last row and the table that the edit panel's earlier literals opened; it must
        /// stay the final child of pnlPassEdit.
        /// </summary>
        private LiteralControl __BuildControl__control364()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
        }

        /// <summary>
        /// Assembles the edit panel, alternating literals and controls so each control falls inside
        /// the right table cell; moving or dropping one AddParsedSubObject call shifts every later
        /// control into the wrong cell or leaves the table markup unbalanced.
        /// </summary>
        private Panel __BuildControlpnlPassEdit()
        {
            Panel panel = new Panel();
            pnlPassEdit = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlPassEdit";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control356());
            parser.AddParsedSubObject(__BuildControllblPassEditErrMsg());
            parser.AddParsedSubObject(__BuildControl__control357());
            parser.AddParsedSubObject(__BuildControltxtPassportNumber());
            parser.AddParsedSubObject(__BuildControl__control358());
            parser.AddParsedSubObject(__BuildControltxtPassIssueDate());
            parser.AddParsedSubObject(__BuildControl__control359());
            // Each calendar extender is added directly after its text box and before the literal
            // that emits its popup icon.
            parser.AddParsedSubObject(__BuildControlCalendarExtender4());
            parser.AddParsedSubObject(__BuildControl__control360());
            parser.AddParsedSubObject(__BuildControltxtPassExpiryDate());
            parser.AddParsedSubObject(__BuildControl__control361());
            parser.AddParsedSubObject(__BuildControlCalendarExtender5());
            parser.AddParsedSubObject(__BuildControl__control362());
            parser.AddParsedSubObject(__BuildControltxtPassIssuePlace());
            parser.AddParsedSubObject(__BuildControl__control363());
            parser.AddParsedSubObject(__BuildControltxtPassImmigrationStatus());
            parser.AddParsedSubObject(__BuildControl__control364());
            return panel;
        }

        /// <summary>
        /// Whitespace placed between the edit panel and the save panel inside the fieldset.
        /// </summary>
        private LiteralControl __BuildControl__control365()
        {
            return new LiteralControl("\r\n                                                ");
        }

        /// <summary>
        /// Opens the one-cell table that holds the Save and Cancel buttons.
        /// </summary>
        private LiteralControl __BuildControl__control366()
        {
            return new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Save button; posts back to btnSave_Click only when the client check lets it.
        /// </summary>
        private Button __BuildControlbtnPassSave()
        {
            Button button = new Button();
            btnPassSave = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnPassSave";
            button.CssClass = "input1";
            button.Text = "Save";
            // If validateEntry returns false the browser cancels the submit, so no postback
            // happens and btnSave_Click does not run for that click.
            button.OnClientClick = "return validateEntry()";
            button.Click += btnSave_Click;
            return button;
        }

        private LiteralControl __BuildControl__control367()
        {
            return new LiteralControl(Indent66);
        }

        /// <summary>
        /// Cancel button; it has no client-side check, so every click posts back to
        /// btnCancel_Click.
        /// </summary>
        private Button __BuildControlbtnPassCancel()
        {
            Button button = new Button();
            btnPassCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnPassCancel";
            button.CssClass = "input1";
            button.Text = "Cancel";
            button.Click += btnCancel_Click;
            return button;
        }

        /// <summary>
        /// Closes the cell, row and table opened by __BuildControl__control366.
        /// </summary>
        private LiteralControl __BuildControl__control368()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
        }

        /// <summary>
        /// Assembles the button panel: opening table markup, Save, whitespace, Cancel, closing
        /// markup, in that order.
        /// </summary>
        private Panel __BuildControlpnlPassSave()
        {
            Panel panel = new Panel();
            pnlPassSave = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlPassSave";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control366());
            parser.AddParsedSubObject(__BuildControlbtnPassSave());
            parser.AddParsedSubObject(__BuildControl__control367());
            parser.AddParsedSubObject(__BuildControlbtnPassCancel());
            parser.AddParsedSubObject(__BuildControl__control368());
            return panel;
        }

        private LiteralControl __BuildControl__control369()
        {
            return new LiteralControl("\r\n                                            ");
        }

        /// <summary>
        /// Builds the outer fieldset; HtmlGenericControl renders whatever tag name it is given, and
        /// its inline style has to be set through SetAttribute.
        /// </summary>
        private HtmlGenericControl __BuildControlfsPassportDetails()
        {
            HtmlGenericControl fieldset = new HtmlGenericControl("fieldset");
            fsPassportDetails = fieldset;
            fieldset.ID = "fsPassportDetails";
            ((IAttributeAccessor)fieldset).SetAttribute("style", "border-style: none");
            IParserAccessor parser = fieldset;
            // Child order fixes the layout: leading markup, edit panel, whitespace, button panel,
            // trailing whitespace.
            parser.AddParsedSubObject(__BuildControl__control355());
            parser.AddParsedSubObject(__BuildControlpnlPassEdit());
            parser.AddParsedSubObject(__BuildControl__control365());
            parser.AddParsedSubObject(__BuildControlpnlPassSave());
            parser.AddParsedSubObject(__BuildControl__control369());
            return fieldset;
        }

        /// <summary>
        /// Closes the fieldset's table cell and row and opens the row that holds the passport list.
        /// </summary>
        private LiteralControl __BuildControl__control370()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        /// <summary>
        /// Opens the full-width table for the list area; its first row, 40 pixels high, holds the
        /// two message labels.
        /// </summary>
        private LiteralControl __BuildControl__control371()
        {
            return new LiteralControl("\r\n                                                <table style=\"width: 100%\">\r\n                                                    <tr style=\"height: 40px\">\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Label for list error messages, shown in red with the spnErrMsg class.
        /// </summary>
        private Label __BuildControllblPassListErrMsg()
        {
            Label label = new Label();
            lblPassListErrMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblPassListErrMsg";
            label.CssClass = "spnErrMsg";
            label.ForeColor = System.Drawing.Color.Red;
            return label;
        }

        private LiteralControl __BuildControl__control372()
        {
            return new LiteralControl("\r\n                                                            ");
        }

        /// <summary>
        /// Label for ordinary list messages, sharing the same cell as the error label and styled
        /// with the spnMsg class.
        /// </summary>
        private Label __BuildControllblPassListMsg()
        {
            Label label = new Label();
            lblPassListMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblPassListMsg";
            label.CssClass = "spnMsg";
            label.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            return label;
        }

        /// <summary>
        /// Closes the message row and opens a right-aligned cell for the menu.
        /// </summary>
        private LiteralControl __BuildControl__control373()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td align=\"right\">\r\n                                                            ");
        }

        /// <summary>
        /// The Text and ToolTip start with a space but Value does not, so a handler that reads the
        /// item's Value sees "Remove Item" with no leading space.
        /// </summary>
        private MenuItem __BuildControl__control375()
        {
            return new MenuItem { Text = " Remove Item", ToolTip = " Remove Item", Value = "Remove Item" };
        }

        /// <summary>
        /// Fills the menu's item collection; here it adds one item, the remove entry.
        /// </summary>
        private void __BuildControl__control374(MenuItemCollection items)
        {
            items.Add(__BuildControl__control375());
        }

        /// <summary>
        /// Builds a horizontal menu with underlined, non-bold text; selecting its single item
        /// raises MenuItemClick, which goes to Menu3_MenuItemClick.
        /// </summary>
        private Menu __BuildControlmnuPass()
        {
            Menu menu = new Menu();
            mnuPass = menu;
            menu.ApplyStyleSheetSkin(this);
            menu.ID = "mnuPass";
            menu.Font.Bold = false;
            menu.Orientation = Orientation.Horizontal;
            menu.StaticSubMenuIndent = Unit.Pixel(16);
            menu.Font.Underline = true;
            __BuildControl__control374(menu.Items);
            menu.MenuItemClick += Menu3_MenuItemClick;
            return menu;
        }

        /// <summary>
        /// Closes the menu row, adds a 10-pixel spacer row and opens the cell that holds the grid.
        /// </summary>
        private LiteralControl __BuildControl__control376()
        {
            return new LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr height=\"10\">\r\n                                                        <td></td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Whitespace before the row checkbox; TemplateControl is set to the page, as it is for
        /// every control created inside the grid templates.
        /// </summary>
        private LiteralControl __BuildControl__control380()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Checkbox placed in each data row; every row gets its own instance with the same ID,
        /// chkItem, inside that row's container.
        /// </summary>
        private CheckBox __BuildControl__control381()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkItem";
            return checkBox;
        }

        private LiteralControl __BuildControl__control382()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Item-template body: it runs once for each data row and fills that row's cell container
        /// with whitespace, the chkItem checkbox and more whitespace.
        /// </summary>
        private void __BuildControl__control379(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control380());
            parser.AddParsedSubObject(__BuildControl__control381());
            parser.AddParsedSubObject(__BuildControl__control382());
        }

        /// <summary>
        /// Whitespace before the header checkbox.
        /// </summary>
        private LiteralControl __BuildControl__control384()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Header checkbox named chkAll.
        /// </summary>
        private CheckBox __BuildControl__control385()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAll";
            ((IAttributeAccessor)checkBox).SetAttribute("onclick", "chkAll(this, 'gvPassport')");
            return checkBox;
        }

        private LiteralControl __BuildControl__control386()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Header-template body: it fills the header cell with whitespace, the chkAll checkbox and
        /// whitespace.
        /// </summary>
        private void __BuildControl__control383(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control384());
            parser.AddParsedSubObject(__BuildControl__control385());
            parser.AddParsedSubObject(__BuildControl__control386());
        }

        /// <summary>
        /// Checkbox column: the item template adds a per-row checkbox and the header template adds
        /// the select-all box; passing null as the value-extraction callback means this column
        /// supplies no two-way bound values.
        /// </summary>
        private TemplateField __BuildControl__control378()
        {
            return new TemplateField
            {
                ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control379, null),
                HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control383)
            };
        }

        /// <summary>
        /// Adds the checkbox column to the grid's declared column collection.
        /// </summary>
        private void __BuildControl__control377(DataControlFieldCollection columns)
        {
            columns.Add(__BuildControl__control378());
        }

        /// <summary>
        /// Footer style: white background with a dark text color.
        /// </summary>
        private void __BuildControl__control387(TableItemStyle style)
        {
            style.BackColor = System.Drawing.Color.White;
            style.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }

        /// <summary>
        /// Header style: bold white text, 25-pixel rows and the SpineTDLight class.
        /// </summary>
        private void __BuildControl__control388(TableItemStyle style)
        {
            style.CssClass = "SpineTDLight";
            style.Font.Bold = true;
            style.ForeColor = System.Drawing.Color.White;
            style.Height = Unit.Pixel(25);
        }

        /// <summary>
        /// Pager style: white background, dark text and left alignment.
        /// </summary>
        private void __BuildControl__control389(TableItemStyle style)
        {
            style.BackColor = System.Drawing.Color.White;
            style.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            style.HorizontalAlign = HorizontalAlign.Left;
        }

        /// <summary>
        /// Data rows use the tablerow CSS class.
        /// </summary>
        private void __BuildControl__control390(TableItemStyle style)
        {
            style.CssClass = "tablerow";
        }

        /// <summary>
        /// The selected row uses the SpineSelectorRowstyle class.
        /// </summary>
        private void __BuildControl__control391(TableItemStyle style)
        {
            style.CssClass = "SpineSelectorRowstyle";
        }

        /// <summary>
        /// Builds the passport grid: 730 pixels wide, white with a one-pixel grey border, and bound
        /// by ID to the data source control SqlDataSource6.
        /// </summary>
        private GridView __BuildControlgvPassport()
        {
            GridView grid = new GridView();
            gvPassport = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "gvPassport";
            grid.BackColor = System.Drawing.Color.White;
            grid.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            grid.BorderStyle = BorderStyle.None;
            grid.BorderWidth = Unit.Pixel(1);
            grid.CellPadding = 3;
            grid.Width = Unit.Pixel(730);
            // The grid gets its rows from the control named SqlDataSource6, so that data source
            // has to exist with this exact ID.
            grid.DataSourceID = "SqlDataSource6";
            ((IAttributeAccessor)grid).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // The declared checkbox column is added before the grid binds, so it renders ahead of
            // any columns the grid generates from the data.
            __BuildControl__control377(grid.Columns);
            __BuildControl__control387(grid.FooterStyle);
            __BuildControl__control388(grid.HeaderStyle);
            __BuildControl__control389(grid.PagerStyle);
            __BuildControl__control390(grid.RowStyle);
            __BuildControl__control391(grid.SelectedRowStyle);
            // DataBound fires once after all rows are bound; RowDataBound, wired below it, fires
            // for each row, including the header, as it is created.
            grid.DataBound += gvPassport_DataBound;
            grid.RowDataBound += gvPassport_RowDataBound;
            return grid;
        }
    }
}
