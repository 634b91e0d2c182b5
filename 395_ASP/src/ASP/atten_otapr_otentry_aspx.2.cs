/*
 * Builds one part of a web page's control tree: two panels made of raw HTML fragments and server
 * controls, with a row of image menus, a back button, a status list, a legend row, a note label
 * and search controls. Each builder creates one control, stores it in the page field of the same
 * name, applies the stylesheet skin, sets its ID and properties, and attaches event handlers.
 * Container builders call the smaller builders and add the results in sequence. That sequence is
 * the render order, so the literal fragments open and close the HTML tags that wrap the controls
 * placed between them.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ASP
{
    public partial class atten_otapr_otentry_aspx : global::Atten_OTEntry, IHttpHandler
    {
        /// <summary>
        /// Returns a fragment that closes a div and ends the content of the pnllblApr panel. Every
        /// literal builder here makes a new instance on each call, so no fragment is shared between
        /// parents.
        /// </summary>
        private LiteralControl __BuildControl__control97()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                    </div>\r\n                                                ");
            return literal;
        }

        /// <summary>
        /// Builds the pnllblApr panel from six children. They render in the order they are added,
        /// so moving a line moves that output in the HTML.
        /// </summary>
        private Panel __BuildControlpnllblApr()
        {
            Panel panel = new Panel();
            // The field is set before the panel is configured or filled, so the page's own code
            // and this builder both refer to the same instance.
            pnllblApr = panel;
            // The skin is applied first, so the ID and any property set after it win over values
            // the stylesheet theme supplies.
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnllblApr";
            // Children are added through the parser interface, as markup would add them, not
            // through Controls directly.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control56());
            parser.AddParsedSubObject(__BuildControlTable1());
            parser.AddParsedSubObject(__BuildControl__control95());
            parser.AddParsedSubObject(__BuildControl__control96());
            parser.AddParsedSubObject(__BuildControllblStatusSelected());
            // This must stay last, because its closing div pairs with markup opened by an earlier
            // child.
            parser.AddParsedSubObject(__BuildControl__control97());
            return panel;
        }

        private LiteralControl __BuildControl__control98()
        {
            // The fragment closes a cell and a row, then opens a new row and cell with zero left
            // padding. The controls that come next render inside that cell.
            LiteralControl literal = new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"padding-left: 0px\">\r\n                                                ");
            return literal;
        }

        private LiteralControl __BuildControl__control99()
        {
            // Opens an outer full-width table, a left cell, and a nested table whose first cell
            // holds Menu1. The tags left open here are closed by later fragments, ending with the
            // one from __BuildControl__control126.
            LiteralControl literal = new LiteralControl("\r\n                                                    <table width=\"100%\">\r\n                                                        <tr>\r\n                                                            <td style=\"padding-left: 0px\">\r\n                                                                <table>\r\n                                                                    <tr>\r\n                                                                        <td style=\"padding-left: 0px\">\r\n                                                                            ");
            return literal;
        }

        /// <summary>
        /// Builds the single "Add New" item, which has an image and a leading space in its text.
        /// </summary>
        private MenuItem __BuildControl__control101()
        {
            MenuItem item = new MenuItem();
            item.ImageUrl = "~/Images/add.gif";
            item.Text = " Add New";
            item.ToolTip = "Add New";
            // Value has no leading space while Text does. Code that looks at the clicked item
            // should compare against the Value string.
            item.Value = "Add New";
            return item;
        }

        /// <summary>
        /// Fills the collection it is given, here the Items of Menu1, with one item.
        /// </summary>
        private void __BuildControl__control100(MenuItemCollection items)
        {
            items.Add(__BuildControl__control101());
        }

        /// <summary>
        /// One style entry in LevelMenuItemStyles covers the first menu level, the level where the
        /// single item sits.
        /// </summary>
        private MenuItemStyle __BuildControl__control103()
        {
            MenuItemStyle style = new MenuItemStyle();
            style.CssClass = "AddPanelStyle";
            return style;
        }

        private void __BuildControl__control102(MenuItemStyleCollection styles)
        {
            styles.Add(__BuildControl__control103());
        }

        /// <summary>
        /// Builds Menu1, a horizontal one-item menu. Menu4, Menu3 and Menu2 below follow the same
        /// pattern, each with its own item and style.
        /// </summary>
        private Menu __BuildControlMenu1()
        {
            Menu menu = new Menu();
            Menu1 = menu;
            menu.ApplyStyleSheetSkin(this);
            menu.ID = "Menu1";
            menu.Font.Bold = false;
            // Horizontal orientation keeps each menu to one line, so the four menus in adjacent
            // table cells render as a toolbar.
            menu.Orientation = Orientation.Horizontal;
            menu.StaticSubMenuIndent = new Unit(16d, UnitType.Pixel);
            __BuildControl__control100(menu.Items);
            // Passing LevelMenuItemStyles fills it in place, and no new collection is assigned.
            __BuildControl__control102(menu.LevelMenuItemStyles);
            // Menu1, Menu4 and Menu3 all attach to Menu1_MenuItemClick. In that handler the
            // clicked item's Value ("Add New", "Edit" or "Delete") is what tells the three menus
            // apart.
            menu.MenuItemClick += new MenuEventHandler(Menu1_MenuItemClick);
            return menu;
        }

        private LiteralControl __BuildControl__control104()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            return literal;
        }

        private MenuItem __BuildControl__control106()
        {
            MenuItem item = new MenuItem();
            item.ImageUrl = "~/Images/whiteedit.png";
            item.Text = " Edit";
            item.ToolTip = " Edit";
            // Text and ToolTip are " Edit" with a leading space, and Value is "Edit" without it.
            item.Value = "Edit";
            return item;
        }

        private void __BuildControl__control105(MenuItemCollection items)
        {
            items.Add(__BuildControl__control106());
        }

        private MenuItemStyle __BuildControl__control108()
        {
            MenuItemStyle style = new MenuItemStyle();
            style.CssClass = "AddPanelStyle";
            return style;
        }

        private void __BuildControl__control107(MenuItemStyleCollection styles)
        {
            styles.Add(__BuildControl__control108());
        }

        /// <summary>
        /// Builds Menu4, the Edit menu, in the same form as Menu1 and sharing its click handler.
        /// </summary>
        private Menu __BuildControlMenu4()
        {
            Menu menu = new Menu();
            Menu4 = menu;
            menu.ApplyStyleSheetSkin(this);
            menu.ID = "Menu4";
            menu.Font.Bold = false;
            menu.Orientation = Orientation.Horizontal;
            menu.StaticSubMenuIndent = new Unit(16d, UnitType.Pixel);
            __BuildControl__control105(menu.Items);
            __BuildControl__control107(menu.LevelMenuItemStyles);
            menu.MenuItemClick += new MenuEventHandler(Menu1_MenuItemClick);
            return menu;
        }

        private LiteralControl __BuildControl__control109()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            return literal;
        }

        private MenuItem __BuildControl__control111()
        {
            MenuItem item = new MenuItem();
            item.ImageUrl = "~/Images/Del2.png";
            item.Text = " Delete";
            item.ToolTip = " Delete";
            item.Value = "Delete";
            return item;
        }

        private void __BuildControl__control110(MenuItemCollection items)
        {
            items.Add(__BuildControl__control111());
        }

        private MenuItemStyle __BuildControl__control113()
        {
            MenuItemStyle style = new MenuItemStyle();
            style.CssClass = "AddPanelStyle";
            return style;
        }

        private void __BuildControl__control112(MenuItemStyleCollection styles)
        {
            styles.Add(__BuildControl__control113());
        }

        /// <summary>
        /// Builds Menu3, the Delete menu, in the same form as Menu1 and also sharing its click
        /// handler.
        /// </summary>
        private Menu __BuildControlMenu3()
        {
            Menu menu = new Menu();
            Menu3 = menu;
            menu.ApplyStyleSheetSkin(this);
            menu.ID = "Menu3";
            menu.Font.Bold = false;
            menu.Orientation = Orientation.Horizontal;
            menu.StaticSubMenuIndent = new Unit(16d, UnitType.Pixel);
            __BuildControl__control110(menu.Items);
            __BuildControl__control112(menu.LevelMenuItemStyles);
            menu.MenuItemClick += new MenuEventHandler(Menu1_MenuItemClick);
            return menu;
        }

        private LiteralControl __BuildControl__control114()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            return literal;
        }

        private MenuItem __BuildControl__control116()
        {
            MenuItem item = new MenuItem();
            item.ImageUrl = "~/Images/Filter.png";
            item.Text = " Filter Data";
            item.ToolTip = "Filter Data";
            item.Value = "Filter Data";
            return item;
        }

        private void __BuildControl__control115(MenuItemCollection items)
        {
            items.Add(__BuildControl__control116());
        }

        private MenuItemStyle __BuildControl__control118()
        {
            MenuItemStyle style = new MenuItemStyle();
            style.CssClass = "AddPanelStyle";
            return style;
        }

        private void __BuildControl__control117(MenuItemStyleCollection styles)
        {
            styles.Add(__BuildControl__control118());
        }

        /// <summary>
        /// Builds Menu2, the "Filter Data" menu. It is the only one of the four wired to a separate
        /// handler.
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
            __BuildControl__control115(menu.Items);
            __BuildControl__control117(menu.LevelMenuItemStyles);
            // Unlike the other three menus, a click here goes to Menu2_MenuItemClick.
            menu.MenuItemClick += new MenuEventHandler(Menu2_MenuItemClick);
            return menu;
        }

        private LiteralControl __BuildControl__control119()
        {
            // Closes the last menu cell, adds an empty spacer cell, and closes the nested menu
            // table and the left outer cell. It then opens a right-aligned cell that holds btnBack
            // and drpStatus.
            LiteralControl literal = new LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>&nbsp;\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            </td>\r\n                                                            <td align=\"right\">\r\n                                                                ");
            return literal;
        }

        /// <summary>
        /// Builds the back button, whose Click raises btnBack_Click on the server.
        /// </summary>
        private Button __BuildControlbtnBack()
        {
            Button button = new Button();
            btnBack = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnBack";
            button.CssClass = "input1";
            // The "<<" characters are the button's Text, and ASP.NET encodes them when it writes
            // the value attribute.
            button.Text = "<< Back";
            button.Click += new EventHandler(btnBack_Click);
            return button;
        }

        private LiteralControl __BuildControl__control120()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                ");
            return literal;
        }

        /// <summary>
        /// Builds drpStatus with no items. Any items it shows must be added at run time.
        /// </summary>
        private DropDownList __BuildControldrpStatus()
        {
            DropDownList list = new DropDownList();
            drpStatus = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "drpStatus";
            // With AutoPostBack on, picking a new entry submits the page at once, and the server
            // then raises SelectedIndexChanged.
            list.AutoPostBack = true;
            list.SelectedIndexChanged += new EventHandler(drpStatus_SelectedIndexChanged);
            return list;
        }

        private LiteralControl __BuildControl__control121()
        {
            // Closes the right cell and the first row of the outer table, so trLegend, added next,
            // becomes that table's next row.
            LiteralControl literal = new LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        ");
            return literal;
        }

        /// <summary>
        /// Opens the notes box: a bold "Notes :" caption, a colour swatch div and a caption div.
        /// lblNotes is placed inside the caption div.
        /// </summary>
        private LiteralControl __BuildControl__control124()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                <div class=\"EmpNote1\">\r\n                                                                    <div class='card mainBox'>\r\n                                                                        <div><b>Notes :</b></div>\r\n                                                                        <div class='upperBox'>\r\n                                                                            <div class='colorLegend RejectedApp'></div>\r\n                                                                            <div class='captionLegend'>\r\n                                                                                ");
            return literal;
        }

        /// <summary>
        /// Builds lblNotes with no text set. Its caption beside the swatch comes from whatever sets
        /// Text at run time.
        /// </summary>
        private Label __BuildControllblNotes()
        {
            Label label = new Label();
            lblNotes = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblNotes";
            return label;
        }

        private LiteralControl __BuildControl__control125()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                            </div>\r\n                                                                        </div>\r\n                                                                    </div>\r\n                                                                </div>\r\n                                                            ");
            return literal;
        }

        /// <summary>
        /// Builds the one cell of the legend row. It holds the opening notes markup, lblNotes, and
        /// the closing markup, in that order.
        /// </summary>
        private HtmlTableCell __BuildControl__control123()
        {
            // "td" is passed so the cell renders as a td tag. The class attribute is then written
            // directly as an attribute.
            HtmlTableCell cell = new HtmlTableCell("td");
            cell.Attributes["class"] = "EmpNote1td";
            IParserAccessor parser = cell;
            parser.AddParsedSubObject(__BuildControl__control124());
            parser.AddParsedSubObject(__BuildControllblNotes());
            parser.AddParsedSubObject(__BuildControl__control125());
            return cell;
        }

        /// <summary>
        /// Adds the legend cell to the row's Cells collection, not through the parser interface.
        /// </summary>
        private void __BuildControl__control122(HtmlTableCellCollection cells)
        {
            cells.Add(__BuildControl__control123());
        }

        /// <summary>
        /// Builds the trLegend row that holds the notes legend.
        /// </summary>
        private HtmlTableRow __BuildControltrLegend()
        {
            HtmlTableRow row = new HtmlTableRow();
            trLegend = row;
            row.ID = "trLegend";
            // The row starts hidden, and a hidden server control renders no HTML, so the legend
            // and lblNotes stay off the page until something sets Visible to true.
            row.Visible = false;
            __BuildControl__control122(row.Cells);
            return row;
        }

        private LiteralControl __BuildControl__control126()
        {
            // Closes the outer table opened by __BuildControl__control99, so it has to come after
            // trLegend.
            LiteralControl literal = new LiteralControl("\r\n                                                    </table>\r\n                                                ");
            return literal;
        }

        /// <summary>
        /// Builds the pnllblHod panel: the toolbar table with four menus, the back button, the
        /// status list, and the hidden legend row. Each literal in the list closes the cell of the
        /// control before it and opens the cell of the next.
        /// </summary>
        private Panel __BuildControlpnllblHod()
        {
            Panel panel = new Panel();
            pnllblHod = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnllblHod";
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(__BuildControl__control99());
            parser.AddParsedSubObject(__BuildControlMenu1());
            parser.AddParsedSubObject(__BuildControl__control104());
            parser.AddParsedSubObject(__BuildControlMenu4());
            parser.AddParsedSubObject(__BuildControl__control109());
            parser.AddParsedSubObject(__BuildControlMenu3());
            parser.AddParsedSubObject(__BuildControl__control114());
            parser.AddParsedSubObject(__BuildControlMenu2());
            // This literal sits between Menu2 and btnBack because it switches output from the left
            // menu cell to the right-aligned cell.
            parser.AddParsedSubObject(__BuildControl__control119());
            parser.AddParsedSubObject(__BuildControlbtnBack());
            parser.AddParsedSubObject(__BuildControl__control120());
            parser.AddParsedSubObject(__BuildControldrpStatus());
            parser.AddParsedSubObject(__BuildControl__control121());
            // trLegend has to sit between the fragment that closes the first row and the fragment
            // that closes the table, so its tr tag stays inside that table.
            parser.AddParsedSubObject(__BuildControltrLegend());
            parser.AddParsedSubObject(__BuildControl__control126());
            return panel;
        }

        private LiteralControl __BuildControl__control127()
        {
            // Closes the cell and row that hold pnllblHod, leaving the outer layout open for the
            // instruction row.
            LiteralControl literal = new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
            return literal;
        }

        private LiteralControl __BuildControl__control128()
        {
            // Opens a new row and cell that hold lblInst.
            LiteralControl literal = new LiteralControl("\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            return literal;
        }

        private LiteralControl __BuildControl__control129()
        {
            // The italic text is the fixed notice about how an overtime request moves through
            // approval. It is shown only through lblInst.
            LiteralControl literal = new LiteralControl("\r\n                                                    <i>\r\n                                                        Note : OT Request will be send to the employees who are having ATTEN-HR Role for the first approval. Hence further it will go to the respective HODS defined in workflow.\r\n                                                    </i> \r\n                                                ");
            return literal;
        }

        /// <summary>
        /// Builds lblInst with the notice markup as its content instead of a Text value set here,
        /// so hiding the label also hides the notice.
        /// </summary>
        private Label __BuildControllblInst()
        {
            Label label = new Label();
            lblInst = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblInst";
            IParserAccessor parser = label;
            parser.AddParsedSubObject(__BuildControl__control129());
            return label;
        }

        private LiteralControl __BuildControl__control130()
        {
            // Closes the instruction row, adds a 10-pixel empty spacer row, and opens a cell
            // styled padBotm10 tdNoLeft for the search controls.
            LiteralControl literal = new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr style=\"height: 10px\">\r\n                                            <td></td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"padBotm10 tdNoLeft\">\r\n                                                ");
            return literal;
        }

        private LiteralControl __BuildControl__control131()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                    ");
            return literal;
        }

        private LiteralControl __BuildControl__control132()
        {
            // Opens the table whose cells place lbl1, cboFields, drpOperator and txtSearch side by
            // side.
            LiteralControl literal = new LiteralControl("\r\n                                                        <table>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            return literal;
        }

        /// <summary>
        /// Builds the "Search for" caption in the first search cell.
        /// </summary>
        private Label __BuildControllbl1()
        {
            Label label = new Label();
            lbl1 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lbl1";
            label.Text = "Search for";
            return label;
        }

        private LiteralControl __BuildControl__control133()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            return literal;
        }

        /// <summary>
        /// Builds cboFields, the list of fields to search on. It starts empty.
        /// </summary>
        private DropDownList __BuildControlcboFields()
        {
            DropDownList list = new DropDownList();
            cboFields = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "cboFields";
            // A change of field posts back at once and raises cboFields_SelectedIndexChanged on
            // the server.
            list.AutoPostBack = true;
            list.SelectedIndexChanged += new EventHandler(cboFields_SelectedIndexChanged);
            return list;
        }

        private LiteralControl __BuildControl__control134()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            return literal;
        }

        /// <summary>
        /// Builds drpOperator. It has no AutoPostBack or handler, so a new choice reaches the
        /// server only with the next postback from another control.
        /// </summary>
        private DropDownList __BuildControldrpOperator()
        {
            DropDownList list = new DropDownList();
            drpOperator = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "drpOperator";
            return list;
        }

        private LiteralControl __BuildControl__control135()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            return literal;
        }

        /// <summary>
        /// Builds the search text box, 370 pixels wide and styled input1.
        /// </summary>
        private TextBox __BuildControltxtSearch()
        {
            TextBox textBox = new TextBox();
            txtSearch = textBox;
            textBox.ApplyStyleSheetSkin(this);
            textBox.CssClass = "input1";
            textBox.ID = "txtSearch";
            // With AutoPostBack, editing the text and then leaving the box submits the page.
            // TextChanged then fires on the server only if the posted text differs from the
            // previous value.
            textBox.AutoPostBack = true;
            textBox.Width = new Unit(370d, UnitType.Pixel);
            textBox.TextChanged += new EventHandler(txtSearch_TextChanged);
            return textBox;
        }

        /// <summary>
        /// Closes the text box cell and opens the next cell of the search row for the control that
        /// follows.
        /// </summary>
        private LiteralControl __BuildControl__control136()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            return literal;
        }
    }
}
