/*
 * Builds the server-control tree of the employee update-request page. Each small method creates
 * one control or one literal markup fragment, stores server controls in the page fields that the
 * UpdateEmpDetails code-behind reads, sets their IDs and properties, and wires their events to
 * that class's handlers. Container methods append children through
 * IParserAccessor.AddParsedSubObject in a fixed order, and that order is the render order, so
 * literals and controls interleave to form the nested HTML tables of the layout. The update
 * panel's heading label is built through a template delegate rather than directly. The menus,
 * drop-downs, search box and refresh button post back into code-behind handlers that load the
 * request grids.
 */
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class updateempdetails_aspx : global::UpdateEmpDetails, System.Web.IHttpHandler
    {
        /// <summary>
        /// Fills the page header container with two child controls; the order of the two calls is
        /// the order they appear inside the header.
        /// </summary>
        private void __BuildControlHeaderContent(Control container)
        {
            // Casting to IParserAccessor gives access to AddParsedSubObject, which appends each
            // child to the end of the container's Controls in sequence.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control2());
            parser.AddParsedSubObject(__BuildControl__control3());
        }

        /// <summary>
        /// Whitespace-only literal that keeps the rendered markup indented between server controls;
        /// dropping such fragments changes only spacing in the output text.
        /// </summary>
        private LiteralControl __BuildControl__control4()
        {
            return new LiteralControl("\r\n    ");
        }

        /// <summary>
        /// Creates the ScriptManager that any UpdatePanel on the page requires; it has to come
        /// before the panels in the control tree.
        /// </summary>
        private ScriptManager __BuildControlScriptManager1()
        {
            ScriptManager manager = new ScriptManager();
            ScriptManager1 = manager;
            manager.ID = "ScriptManager1";
            return manager;
        }

        /// <summary>
        /// Opens the outer 750px table and its first cell. The closing &lt;/td&gt;&lt;/tr&gt; for
        /// this cell is in __BuildControl__control9, so the two fragments must keep matching
        /// positions in the sequence.
        /// </summary>
        private LiteralControl __BuildControl__control5()
        {
            return new LiteralControl("\r\n    <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n        <tr>\r\n            <td class=\"SpineTD\">\r\n                ");
        }

        private LiteralControl __BuildControl__control7()
        {
            return new LiteralControl("\r\n                        ");
        }

        /// <summary>
        /// Heading label used only inside UpdatePanel2's template. The Label1 field is set only
        /// when that template is instantiated, so it stays null until the panel builds its content.
        /// </summary>
        private Label __BuildControlLabel1()
        {
            Label label = new Label();
            Label1 = label;
            // The skin from the page's style-sheet theme is applied first, so the ID, Text and
            // attribute set afterwards take precedence over skin values; the same order is kept
            // for every skinned control here.
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label1";
            label.Text = "Update Employee Info";
            ((IAttributeAccessor)label).SetAttribute("data-newfeature", "miEdQuali");
            return label;
        }

        private LiteralControl __BuildControl__control8()
        {
            return new LiteralControl("\r\n                    ");
        }

        /// <summary>
        /// Template body for UpdatePanel2. It is called with the panel's content container and
        /// appends whitespace, the heading label and more whitespace, in that order.
        /// </summary>
        private void __BuildControl__control6(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control7());
            parser.AddParsedSubObject(__BuildControlLabel1());
            parser.AddParsedSubObject(__BuildControl__control8());
        }

        /// <summary>
        /// Creates the update panel whose content comes from a template instead of being added
        /// directly, so the panel itself creates its child controls in its own container.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanel2()
        {
            UpdatePanel panel = new UpdatePanel();
            UpdatePanel2 = panel;
            // CompiledTemplateBuilder wraps the delegate, so instantiating the template runs
            // __BuildControl__control6 against the container the panel passes in.
            panel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(__BuildControl__control6));
            panel.ID = "UpdatePanel2";
            return panel;
        }

        private LiteralControl __BuildControl__control9()
        {
            return new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        ");
        }

        private LiteralControl __BuildControl__control10()
        {
            return new LiteralControl("\r\n        <tr>\r\n            <td style=\"padding-left: 0px\">\r\n                ");
        }

        private LiteralControl __BuildControl__control12()
        {
            return new LiteralControl("\r\n                        ");
        }

        private LiteralControl __BuildControl__control13()
        {
            return new LiteralControl("\r\n                            ");
        }

        private LiteralControl __BuildControl__control14()
        {
            // Starts an inner full-width table whose first row and cell hold the note panel built
            // next.
            return new LiteralControl("\r\n                                <table width=\"100%\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private LiteralControl __BuildControl__control15()
        {
            return new LiteralControl("\r\n                                                <div class=\"NoteHead\">\r\n                                                    Note *\r\n                                                </div>\r\n                                                ");
        }

        private LiteralControl __BuildControl__control16()
        {
            return new LiteralControl("\r\n                                                    In All Module List Previous Salary Details will not be listed.\r\n                                                ");
        }

        /// <summary>
        /// Note body div. Its ID lets code-behind toggle divNote.Visible: the Car Allocation loader
        /// shows it when rows are found and hides it otherwise, while the other loaders leave it as
        /// it was.
        /// </summary>
        private HtmlGenericControl __BuildControldivNote()
        {
            HtmlGenericControl div = new HtmlGenericControl("div");
            divNote = div;
            div.ID = "divNote";
            ((IAttributeAccessor)div).SetAttribute("class", "NoteBody");
            IParserAccessor parser = div;
            parser.AddParsedSubObject(__BuildControl__control16());
            return div;
        }

        private LiteralControl __BuildControl__control17()
        {
            return new LiteralControl("\r\n                                            ");
        }

        /// <summary>
        /// Panel wrapping the note heading and body. Children are appended as heading literal, body
        /// div, then trailing whitespace, so the heading renders above the body.
        /// </summary>
        private Panel __BuildControlpnlNote()
        {
            Panel panel = new Panel();
            pnlNote = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlNote";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control15());
            parser.AddParsedSubObject(__BuildControldivNote());
            parser.AddParsedSubObject(__BuildControl__control17());
            return panel;
        }

        private LiteralControl __BuildControl__control18()
        {
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    ");
        }

        private LiteralControl __BuildControl__control19()
        {
            // Opens the toolbar row as several nested tables. Their closing tags appear only in
            // later literals such as __BuildControl__control28 and __BuildControl__control31, so
            // each literal is meaningful only in its place in the sequence.
            return new LiteralControl("\r\n                                    <tr>\r\n                                        <td style=\"padding-left: 0px\" class=\"padTop10 padBotm10\">\r\n                                            <table width=\"100%\">\r\n                                                <tr>\r\n                                                    <td style=\"padding-left: 0px;\">\r\n                                                        <table cellpadding=\"0\" cellspacing=\"0\">\r\n                                                            <tr>\r\n                                                                <td class=\"tdNoLeft\">\r\n                                                                    ");
        }

        /// <summary>
        /// Add item. Its Value " Add Request", leading space included, is the exact string
        /// Menu1_MenuItemClick compares against, so trimming it would make clicks skip every branch
        /// there.
        /// </summary>
        private MenuItem __BuildControl__control21()
        {
            return new MenuItem() { ImageUrl = "~/Images/add.gif", Text = " Add New", ToolTip = " Add New", Value = " Add Request" };
        }

        /// <summary>
        /// Delete item. The handler matches its Value " Delete Request" with the leading space.
        /// </summary>
        private MenuItem __BuildControl__control22()
        {
            return new MenuItem() { ImageUrl = "~/Images/Del2.png", Text = " Delete", ToolTip = " Delete", Value = " Delete Request" };
        }

        /// <summary>
        /// Fills Menu1's item collection; item order is display order, Add first and then Delete.
        /// </summary>
        private void __BuildControl__control20(MenuItemCollection items)
        {
            items.Add(__BuildControl__control21());
            items.Add(__BuildControl__control22());
        }

        /// <summary>
        /// Style added to LevelMenuItemStyles, whose entries apply by position to menu levels, so
        /// this single entry styles the top-level items.
        /// </summary>
        private MenuItemStyle __BuildControl__control24()
        {
            return new MenuItemStyle() { CssClass = "AddPanelStyle" };
        }

        private void __BuildControl__control23(MenuItemStyleCollection styles)
        {
            styles.Add(__BuildControl__control24());
        }

        /// <summary>
        /// Horizontal action menu holding Add and Delete. The Menu1 field is what the loaders make
        /// visible when a query returns rows and hide when it returns none.
        /// </summary>
        private Menu __BuildControlMenu1()
        {
            Menu menu = new Menu();
            Menu1 = menu;
            menu.ApplyStyleSheetSkin(this);
            menu.ID = "Menu1";
            // Bold is switched off explicitly after the skin is applied, so a skin cannot make the
            // items bold.
            menu.Font.Bold = false;
            menu.Orientation = Orientation.Horizontal;
            menu.StaticSubMenuIndent = new Unit(16d, UnitType.Pixel);
            __BuildControl__control20(menu.Items);
            __BuildControl__control23(menu.LevelMenuItemStyles);
            menu.MenuItemClick += new MenuEventHandler(Menu1_MenuItemClick);
            return menu;
        }

        private LiteralControl __BuildControl__control25()
        {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                                <td align=\"left\" style=\"width: 100px\">\r\n                                                                    ");
        }

        private MenuItemStyle __BuildControl__control27()
        {
            return new MenuItemStyle() { CssClass = "AddPanelStyle" };
        }

        private void __BuildControl__control26(MenuItemStyleCollection styles)
        {
            styles.Add(__BuildControl__control27());
        }

        /// <summary>
        /// Second horizontal menu with the same style and the same click handler as Menu1. No items
        /// are added to it here, and the loaders show and hide it together with Menu1.
        /// </summary>
        private Menu __BuildControlMenu2()
        {
            Menu menu = new Menu();
            Menu2 = menu;
            menu.ApplyStyleSheetSkin(this);
            menu.ID = "Menu2";
            menu.Font.Bold = false;
            menu.Orientation = Orientation.Horizontal;
            menu.StaticSubMenuIndent = new Unit(16d, UnitType.Pixel);
            __BuildControl__control26(menu.LevelMenuItemStyles);
            // Shares Menu1_MenuItemClick, so any item given to Menu2 needs the same " Add Request"
            // or " Delete Request" value to be handled.
            menu.MenuItemClick += new MenuEventHandler(Menu1_MenuItemClick);
            return menu;
        }

        private LiteralControl __BuildControl__control28()
        {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </td>\r\n                                                    <td class=\"tdAlignLeft\" align=\"left\">\r\n                                                        ");
        }

        private Label __BuildControlLabel6()
        {
            Label label = new Label();
            Label6 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label6";
            label.Text = "Module";
            return label;
        }

        private LiteralControl __BuildControl__control29()
        {
            return new LiteralControl("\r\n                                                        ");
        }

        /// <summary>
        /// Module selector. LoadModuleAll fills its items on the first request. AutoPostBack makes
        /// each change post back and run cboModule_SelectedIndexChanged, which rebuilds the field
        /// list and loads a grid.
        /// </summary>
        private DropDownList __BuildControlcboModule()
        {
            DropDownList list = new DropDownList();
            cboModule = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "cboModule";
            list.AutoPostBack = true;
            list.SelectedIndexChanged += new System.EventHandler(cboModule_SelectedIndexChanged);
            return list;
        }

        private LiteralControl __BuildControl__control30()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"right\" style=\"width: 25%\">\r\n                                                        ");
        }

        private Label __BuildControlLabel2()
        {
            Label label = new Label();
            Label2 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label2";
            label.Text = "View Status ";
            return label;
        }

        /// <summary>
        /// Status filter with Approved, Pending, Rejected and N/A items filled in code-behind. A
        /// change posts back to cboStatus_SelectedIndexChanged, which reloads the current module's
        /// grid with the new status.
        /// </summary>
        private DropDownList __BuildControlcboStatus()
        {
            DropDownList list = new DropDownList();
            cboStatus = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "cboStatus";
            list.AutoPostBack = true;
            list.SelectedIndexChanged += new System.EventHandler(cboStatus_SelectedIndexChanged);
            return list;
        }

        private LiteralControl __BuildControl__control31()
        {
            return new LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"padTop10 padBotm10\">\r\n                                            ");
        }

        /// <summary>
        /// Label for authorization errors and other problems, shown in red; the loaders clear it
        /// after each query.
        /// </summary>
        private Label __BuildControllblErrMsg()
        {
            Label label = new Label();
            lblErrMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblErrMsg";
            label.ForeColor = System.Drawing.Color.Red;
            return label;
        }

        private LiteralControl __BuildControl__control32()
        {
            return new LiteralControl("\r\n                                            ");
        }

        /// <summary>
        /// Informational message label, colored with RGB components 0, 102, 153. It receives result
        /// counts such as "5 Items are Found!" and search prompts.
        /// </summary>
        private Label __BuildControllblMsg()
        {
            Label label = new Label();
            lblMsg = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblMsg";
            label.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            return label;
        }

        private LiteralControl __BuildControl__control33()
        {
            // Closes the message row, adds a spacer row holding a line break, and opens the row
            // that holds the search controls.
            return new LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            <br />\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        }

        private LiteralControl __BuildControl__control34()
        {
            return new LiteralControl("\r\n                                                ");
        }

        private LiteralControl __BuildControl__control35()
        {
            return new LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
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

        private LiteralControl __BuildControl__control36()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Search-column selector. The selected item text is placed into the WHERE clause as the
        /// column name. A change posts back to cboFields_SelectedIndexChanged, which queries only
        /// when txtSearch has text.
        /// </summary>
        private DropDownList __BuildControlcboFields()
        {
            DropDownList list = new DropDownList();
            cboFields = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "cboFields";
            list.AutoPostBack = true;
            list.SelectedIndexChanged += new System.EventHandler(cboFields_SelectedIndexChanged);
            return list;
        }

        private LiteralControl __BuildControl__control37()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        private Label __BuildControlLabel3()
        {
            Label label = new Label();
            Label3 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label3";
            label.Text = "=";
            return label;
        }

        private LiteralControl __BuildControl__control38()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Search text box. AutoPostBack posts back when the value changes and focus leaves the
        /// box, running txtSearch_TextChanged. That handler reloads the grid with this text inside
        /// a LIKE '%...%' pattern.
        /// </summary>
        private TextBox __BuildControltxtSearch()
        {
            TextBox textBox = new TextBox();
            txtSearch = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "txtSearch";
            textBox.AutoPostBack = true;
            textBox.Width = new Unit(380d, UnitType.Pixel);
            textBox.TextChanged += new System.EventHandler(txtSearch_TextChanged);
            return textBox;
        }

        private LiteralControl __BuildControl__control39()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Refresh button. Its click runs ImageButton1_Click, which reloads the current module with
        /// the current field, text and status without rebuilding the field list.
        /// </summary>
        private ImageButton __BuildControlImageButton1()
        {
            ImageButton button = new ImageButton();
            ImageButton1 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ImageButton1";
            button.BorderColor = System.Drawing.Color.FromArgb(58, 99, 194);
            button.BorderStyle = BorderStyle.Solid;
            button.BorderWidth = new Unit(1d, UnitType.Pixel);
            button.ImageUrl = "~/Images/go.png";
            ((IAttributeAccessor)button).SetAttribute("Style", "vertical-align: middle; text-align: left");
            button.ToolTip = "Refresh";
            button.Click += new ImageClickEventHandler(ImageButton1_Click);
            return button;
        }

        private LiteralControl __BuildControl__control40()
        {
            return new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td></td>\r\n                                                            <td></td>\r\n                                                            <td></td>\r\n                                                            <td>\r\n                                                                ");
        }

        /// <summary>
        /// Hint label for the search box. The loaders' date columns come out month first (SQL
        /// Server styles 101 and 110), in line with this hint.
        /// </summary>
        private Label __BuildControlLabel4()
        {
            Label label = new Label();
            Label4 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label4";
            label.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            label.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            return label;
        }
    }
}
