/*
 * Builds part of the approval page's control tree in code. Each builder method creates one
 * control, stores it in the page field of the same name, applies the page's stylesheet skin, sets
 * its own properties and wires its server events to handlers in the code-behind. Literal controls
 * carry the raw table markup that sits between the server controls. The container builders (the
 * export panel, the search view, the multi-view and the grid templates) add markup and controls in
 * a fixed order through IParserAccessor, and that order is the order in which they render.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class wf_approveapphr_aspx
    {
        /// <summary>
        /// Horizontal menu whose item clicks post back to Menu1_MenuItemClick; its per-level item
        /// style collection is handed to another builder before the handler is attached.
        /// </summary>
        private Menu __BuildControlMenu1()
        {
            Menu menu = new Menu();
            Menu1 = menu;
            // The stylesheet skin is applied before any property is assigned, so the values set
            // below override the skin's values; the other builders that apply a skin keep the same
            // order.
            menu.ApplyStyleSheetSkin(this);
            menu.ID = "Menu1";
            menu.Font.Bold = false;
            menu.Orientation = Orientation.Horizontal;
            menu.StaticSubMenuIndent = Unit.Pixel(16);
            menu.Height = Unit.Pixel(30);
            __BuildControl__control64(menu.LevelMenuItemStyles);
            menu.MenuItemClick += Menu1_MenuItemClick;
            return menu;
        }

        /// <summary>
        /// Closes the menu's table cell and opens a 10%-wide cell that holds the expand checkbox
        /// built next.
        /// </summary>
        private LiteralControl __BuildControl__control66()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"width: 10%\">\r\n                                                        ");
        }

        private CheckBox __BuildControlchkApp_Details()
        {
            CheckBox checkBox = new CheckBox();
            chkApp_Details = checkBox;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkApp_Details";
            // Clicking runs the client function ExpandCollaspeApp in the browser. AutoPostBack is
            // left at its default of false, so the checkbox does not post back.
            checkBox.Attributes["onclick"] = "ExpandCollaspeApp()";
            checkBox.Text = "Expand All Application Details";
            return checkBox;
        }

        private LiteralControl __BuildControl__control67()
        {
            // Closes the checkbox cell, emits an empty cell and opens a 10%-wide cell for the
            // app-type label and dropdown.
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                    </td>\r\n                                                    <td style=\"width: 10%\">\r\n                                                        ");
        }

        private Label __BuildControllblAppType()
        {
            Label label = new Label();
            lblAppType = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblAppType";
            label.Text = "App Type:";
            return label;
        }

        private LiteralControl __BuildControl__control68()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        /// <summary>
        /// The items are filled by FillAppType on the first request. GetDrop later reads
        /// SelectedValue to build the workflow code.
        /// </summary>
        private DropDownList __BuildControlDrpAppType()
        {
            DropDownList dropDown = new DropDownList();
            DrpAppType = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "DrpAppType";
            dropDown.Width = Unit.Pixel(100);
            // With AutoPostBack set, each change of selection posts the form back and raises
            // DrpAppType_SelectedIndexChanged.
            dropDown.AutoPostBack = true;
            dropDown.SelectedIndexChanged += DrpAppType_SelectedIndexChanged;
            return dropDown;
        }

        private LiteralControl __BuildControl__control69()
        {
            return new LiteralControl("                                                       \r\n                                                    </td>\r\n                                                    <td align=\"right\">\r\n                                                        ");
        }

        /// <summary>
        /// No text is set here. GetData and DataPagerBtnClick write "Total Rows : n" into this
        /// label after each bind.
        /// </summary>
        private Label __BuildControllblTotalRows()
        {
            Label label = new Label();
            lblTotalRows = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblTotalRows";
            label.CssClass = "wfApprHRTotalRec";
            return label;
        }

        private LiteralControl __BuildControl__control70()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"right\" style=\"width: 10%\">\r\n                                                        ");
        }

        /// <summary>
        /// btnBack_Click chooses its redirect target from the LFrom and WFCODES query-string
        /// values.
        /// </summary>
        private Button __BuildControlbtnBack()
        {
            Button button = new Button();
            btnBack = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnBack";
            button.Text = "<< Back";
            button.Click += btnBack_Click;
            return button;
        }

        private LiteralControl __BuildControl__control71()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"right\" style=\"width: 10%\">\r\n                                                        ");
        }

        /// <summary>
        /// Opens the export drop-down: a dwnLink header and a dwnOptions list. The markup ends
        /// inside the first list item, so the link added next renders there.
        /// </summary>
        private LiteralControl __BuildControl__control72()
        {
            return new LiteralControl("\r\n                                                            <div id=\"dwnLink\">\r\n                                                                <span style=\"font-weight: bold\">Export</span>\r\n                                                                <img alt=\"\" src=\"../images/arrow2_green.png\" />\r\n                                                            </div>\r\n                                                            <ul id=\"dwnOptions\">\r\n                                                                <li>\r\n                                                                    <img alt=\"\" src=\"../Images/ico_right_arrow_20.gif\" />\r\n                                                                    ");
        }

        private LinkButton __BuildControllnkExportToExcel()
        {
            LinkButton link = new LinkButton();
            lnkExportToExcel = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnkExportToExcel";
            link.Font.Bold = false;
            // Color.FromArgb with three arguments builds a fully opaque RGB colour. The
            // export-to-Word link below uses the same colour.
            link.ForeColor = Color.FromArgb(0, 102, 153);
            link.Text = "Export To Excel";
            link.ToolTip = "Export To Excel";
            link.Click += lnkExportToExcel_Click;
            return link;
        }

        private LiteralControl __BuildControl__control73()
        {
            // Closes the first list item and opens the second, so the Word export link lands in
            // it.
            return new LiteralControl("\r\n                                                                </li>\r\n                                                                <li>\r\n                                                                    <img alt=\"\" src=\"../Images/ico_right_arrow_20.gif\" />\r\n                                                                    ");
        }

        private LinkButton __BuildControllnkExportToWord()
        {
            LinkButton link = new LinkButton();
            lnkExportToWord = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "lnkExportToWord";
            link.Text = "Export to Word";
            link.Font.Bold = false;
            link.ForeColor = Color.FromArgb(0, 102, 153);
            link.ToolTip = "Export To Word";
            link.Click += lnkExportToWord_Click;
            return link;
        }

        private LiteralControl __BuildControl__control74()
        {
            // Closes the last list item and the dwnOptions list, which completes the drop-down
            // markup.
            return new LiteralControl("\r\n                                                                </li>\r\n                                                            </ul>\r\n                                                        ");
        }

        private Panel __BuildControldwnPanel()
        {
            Panel panel = new Panel();
            dwnPanel = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "dwnPanel";
            // A static ClientIDMode makes the rendered id exactly "dwnPanel", whatever naming
            // containers surround the panel, so client-side script and CSS can target it by that
            // id.
            panel.ClientIDMode = ClientIDMode.Static;
            IParserAccessor parser = panel;
            // The literals and links alternate in this order so that the div, ul and li tags split
            // across the literals open and close around each link.
            parser.AddParsedSubObject(__BuildControl__control72());
            parser.AddParsedSubObject(__BuildControllnkExportToExcel());
            parser.AddParsedSubObject(__BuildControl__control73());
            parser.AddParsedSubObject(__BuildControllnkExportToWord());
            parser.AddParsedSubObject(__BuildControl__control74());
            return panel;
        }

        private LiteralControl __BuildControl__control75()
        {
            // Closes the toolbar table, its cell and its row, adds a 10px spacer row, and opens
            // the cell that holds MultiView2.
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr height=\"10px\">\r\n                                        <td></td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private LiteralControl __BuildControl__control76()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private LiteralControl __BuildControl__control77()
        {
            // Draws a top border line, then opens the search table and its first cell for the
            // "Search for ," label.
            return new LiteralControl("\r\n                                                    <div style=\"border-top: 1px solid #CCC; padding-bottom: 4px;\">\r\n                                                    </div>\r\n                                                    <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
        }

        private Label __BuildControllbl1()
        {
            Label label = new Label();
            lbl1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl1";
            label.Text = "Search for ,";
            return label;
        }

        private LiteralControl __BuildControl__control78()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private DropDownList __BuildControlcboFields()
        {
            DropDownList dropDown = new DropDownList();
            cboFields = dropDown;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "cboFields";
            // Each change posts back to cboFields_SelectedIndexChanged. InitPageControls selects
            // its default value on the first load, and when the selected text contains "ALL" it
            // hides txtSearch and Label7.
            dropDown.AutoPostBack = true;
            dropDown.SelectedIndexChanged += cboFields_SelectedIndexChanged;
            return dropDown;
        }

        private LiteralControl __BuildControl__control79()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private Label __BuildControlLabel7()
        {
            Label label = new Label();
            Label7 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label7";
            // This "=" label sits between the field dropdown and the search box, and
            // InitPageControls hides it together with txtSearch.
            label.Text = "=";
            return label;
        }

        private LiteralControl __BuildControl__control80()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private TextBox __BuildControltxtSearch()
        {
            TextBox textBox = new TextBox();
            txtSearch = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "txtSearch";
            // With AutoPostBack set, editing the text and leaving the box posts back and raises
            // txtSearch_TextChanged, which reruns GetData.
            textBox.AutoPostBack = true;
            textBox.Width = Unit.Pixel(370);
            textBox.TextChanged += txtSearch_TextChanged;
            return textBox;
        }

        private LiteralControl __BuildControl__control81()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private ImageButton __BuildControlImageButton2()
        {
            ImageButton imageButton = new ImageButton();
            ImageButton2 = imageButton;
            imageButton.ApplyStyleSheetSkin(this);
            imageButton.ID = "ImageButton2";
            imageButton.BorderColor = Color.FromArgb(58, 99, 194);
            imageButton.BorderStyle = BorderStyle.Solid;
            imageButton.BorderWidth = Unit.Pixel(1);
            // The leading "~" is resolved against the application root, so the image path does not
            // depend on where the page sits.
            imageButton.ImageUrl = "~/Images/go.png";
            imageButton.Attributes["Style"] = "vertical-align: middle; text-align: left";
            imageButton.ToolTip = "Refresh";
            // This button is wired to ImageButton1_Click, which calls GetData, so it reloads the
            // grid the same way a text change does.
            imageButton.Click += ImageButton1_Click;
            return imageButton;
        }

        private LiteralControl __BuildControl__control82()
        {
            // Closes the search row and opens a second row with three empty cells, so that the
            // hint label lines up under the search box column.
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td></td>\r\n                                                            <td></td>\r\n                                                            <td></td>\r\n                                                            <td>\r\n                                                                ");
        }

        private Label __BuildControlLabel8()
        {
            Label label = new Label();
            Label8 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label8";
            label.ForeColor = Color.FromArgb(0, 64, 0);
            label.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            label.Width = Unit.Pixel(383);
            return label;
        }

        private LiteralControl __BuildControl__control83()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td></td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
        }

        /// <summary>
        /// The search row: the label, the field dropdown, "=", the text box and the go button, with
        /// the date hint beneath them, all added in rendering order.
        /// </summary>
        private View __BuildControlView1()
        {
            View view = new View();
            View1 = view;
            view.ID = "View1";
            IParserAccessor parser = view;
            parser.AddParsedSubObject(__BuildControl__control77());
            parser.AddParsedSubObject(__BuildControllbl1());
            parser.AddParsedSubObject(__BuildControl__control78());
            parser.AddParsedSubObject(__BuildControlcboFields());
            parser.AddParsedSubObject(__BuildControl__control79());
            parser.AddParsedSubObject(__BuildControlLabel7());
            parser.AddParsedSubObject(__BuildControl__control80());
            parser.AddParsedSubObject(__BuildControltxtSearch());
            parser.AddParsedSubObject(__BuildControl__control81());
            parser.AddParsedSubObject(__BuildControlImageButton2());
            parser.AddParsedSubObject(__BuildControl__control82());
            parser.AddParsedSubObject(__BuildControlLabel8());
            parser.AddParsedSubObject(__BuildControl__control83());
            return view;
        }

        private LiteralControl __BuildControl__control84()
        {
            return new LiteralControl("\r\n                                            ");
        }

        /// <summary>
        /// The only view added is View1. ActiveViewIndex keeps its default of -1 here, so the
        /// multi-view renders no view until one is made active.
        /// </summary>
        private MultiView __BuildControlMultiView2()
        {
            MultiView multiView = new MultiView();
            MultiView2 = multiView;
            multiView.ID = "MultiView2";
            IParserAccessor parser = multiView;
            parser.AddParsedSubObject(__BuildControl__control76());
            parser.AddParsedSubObject(__BuildControlView1());
            parser.AddParsedSubObject(__BuildControl__control84());
            return multiView;
        }

        private LiteralControl __BuildControl__control85()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"tdContent wfApprHRBorderTop\">\r\n                                            ");
        }

        private LiteralControl __BuildControl__control86()
        {
            // Opens the wrapper divs that hold the grid, using the container-table100 and table100
            // classes.
            return new LiteralControl("\r\n                                                <div class=\"container-table100\">\r\n                                                    <div class=\"wrap-table100\">\r\n                                                        <div class=\"table100 ver1 m-b-110\">\r\n                                                            ");
        }

        private LiteralControl __BuildControl__control90()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            // Setting TemplateControl ties each control built inside a template to this page as
            // its owning template control.
            literal.TemplateControl = this;
            return literal;
        }

        private CheckBox __BuildControl__control91()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            // A copy of chkItem is made for every data row. Each GridViewRow is its own naming
            // container, so the repeated ID stays unique, and ChkBoxSelection finds the box per
            // row with FindControl("chkItem").
            checkBox.ID = "chkItem";
            checkBox.CssClass = "chkSelectChild";
            return checkBox;
        }

        private LiteralControl __BuildControl__control92()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// The item template's instantiation method runs once for each data row against that row's
        /// container, adding a literal, the row checkbox and a literal.
        /// </summary>
        private void __BuildControl__control89(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control90());
            parser.AddParsedSubObject(__BuildControl__control91());
            parser.AddParsedSubObject(__BuildControl__control92());
        }

        private LiteralControl __BuildControl__control94()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private CheckBox __BuildControl__control95()
        {
            CheckBox checkBox = new CheckBox();
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chkAll";
            // The header checkbox passes itself to the client function CheckUnCheck. GetData
            // clears its Checked state on every reload.
            checkBox.Attributes["onclick"] = "CheckUnCheck(this)";
            return checkBox;
        }

        private LiteralControl __BuildControl__control96()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// The header template's instantiation method adds the chkAll checkbox between two
        /// whitespace literals.
        /// </summary>
        private void __BuildControl__control93(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control94());
            parser.AddParsedSubObject(__BuildControl__control95());
            parser.AddParsedSubObject(__BuildControl__control96());
        }

        private TemplateField __BuildControl__control88()
        {
            TemplateField field = new TemplateField();
            // The item template is bindable but has a null extract method, so no two-way bound
            // values are collected back from the rows. The header template is a plain compiled
            // template.
            field.ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControl__control89, null);
            field.HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control93);
            return field;
        }

        private void __BuildControl__control87(DataControlFieldCollection columns)
        {
            // Adds the checkbox template column to the grid's column collection passed in.
            columns.Add(__BuildControl__control88());
        }

        /// <summary>
        /// Fills the given table item style with a white background and dark blue text.
        /// </summary>
        private void __BuildControl__control97(TableItemStyle style)
        {
            style.BackColor = Color.White;
            style.ForeColor = Color.FromArgb(0, 0, 102);
        }
    }
}
