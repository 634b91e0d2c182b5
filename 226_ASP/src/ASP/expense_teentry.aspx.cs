/*
 * Builds part of the server-side control tree for an expense voucher entry page. It produces a tab
 * panel headed "Expense Voucher", whose content holds Panel1 with the voucher's date, claim type,
 * project, narration and travel controls. It also builds the start of an expense details area with
 * a message label, two action buttons and two horizontal menus. Each builder creates one control,
 * stores it in the matching page field so the page's handlers can reach it, applies the theme
 * skin, sets properties and returns it for a parent to attach. Template callbacks take a container
 * instead and fill it only when their template is instantiated.
 */
using System.Drawing;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class expense_teentry_aspx : global::TEEntry, IHttpHandler
    {
        /// <summary>
        /// Creates Panel1 and attaches its children through IParserAccessor.AddParsedSubObject. The
        /// call order is the render order, and the __control literals between the server controls
        /// carry the HTML that lays the fields out. Moving a single call would place that field
        /// inside the wrong piece of markup.
        /// </summary>
        private Panel __BuildControlPanel1()
        {
            Panel panel = new Panel();
            // The page field is assigned before any child is added, so Panel1 already refers to
            // this panel while its subtree is still being built.
            Panel1 = panel;
            panel.TemplateControl = this;
            // The stylesheet skin is applied before ID and the other properties are set, so any
            // value assigned in code afterwards overrides the skin's value for the same property.
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "Panel1";
            IParserAccessor parser = panel;
            // Each child builder is called exactly once here, so each child control and its page
            // field is created once per build of Panel1.
            parser.AddParsedSubObject(__BuildControl__control41());
            parser.AddParsedSubObject(__BuildControl__control42());
            parser.AddParsedSubObject(__BuildControlpnlTravelReq());
            parser.AddParsedSubObject(__BuildControl__control48());
            parser.AddParsedSubObject(__BuildControllblExpenseReasonDisp());
            parser.AddParsedSubObject(__BuildControl__control49());
            parser.AddParsedSubObject(__BuildControlpnlExpenseReason());
            parser.AddParsedSubObject(__BuildControl__control52());
            parser.AddParsedSubObject(__BuildControlSqlDataSource5());
            parser.AddParsedSubObject(__BuildControl__control53());
            parser.AddParsedSubObject(__BuildControlLabel3());
            parser.AddParsedSubObject(__BuildControl__control54());
            parser.AddParsedSubObject(__BuildControltxtFromDate());
            // The calendar extender is added directly after txtFromDate, and the same pairing is
            // repeated for txtToDate further down.
            parser.AddParsedSubObject(__BuildControltxtFromDate_CalendarExtender());
            parser.AddParsedSubObject(__BuildControl__control55());
            parser.AddParsedSubObject(__BuildControlimagebtn1());
            parser.AddParsedSubObject(__BuildControl__control56());
            parser.AddParsedSubObject(__BuildControlLabel4());
            parser.AddParsedSubObject(__BuildControl__control57());
            parser.AddParsedSubObject(__BuildControltxtToDate());
            parser.AddParsedSubObject(__BuildControltxtToDate_CalendarExtender());
            parser.AddParsedSubObject(__BuildControl__control58());
            parser.AddParsedSubObject(__BuildControlimagebtn2());
            parser.AddParsedSubObject(__BuildControl__control59());
            parser.AddParsedSubObject(__BuildControlLabel6());
            parser.AddParsedSubObject(__BuildControl__control60());
            parser.AddParsedSubObject(__BuildControldrpClaimType());
            parser.AddParsedSubObject(__BuildControl__control61());
            parser.AddParsedSubObject(__BuildControllblDispProject());
            parser.AddParsedSubObject(__BuildControl__control62());
            parser.AddParsedSubObject(__BuildControldrpProject());
            parser.AddParsedSubObject(__BuildControl__control63());
            parser.AddParsedSubObject(__BuildControlLabel5());
            parser.AddParsedSubObject(__BuildControl__control64());
            parser.AddParsedSubObject(__BuildControltxtNarr());
            parser.AddParsedSubObject(__BuildControl__control65());
            parser.AddParsedSubObject(__BuildControltrTravelRequest());
            parser.AddParsedSubObject(__BuildControl__control69());
            parser.AddParsedSubObject(__BuildControl__control70());
            parser.AddParsedSubObject(__BuildControllblDispTravelReq());
            parser.AddParsedSubObject(__BuildControl__control71());
            parser.AddParsedSubObject(__BuildControllTravelReq());
            parser.AddParsedSubObject(__BuildControl__control72());
            parser.AddParsedSubObject(__BuildControl__control73());
            parser.AddParsedSubObject(__BuildControl__control74());
            parser.AddParsedSubObject(__BuildControlImg2());
            parser.AddParsedSubObject(__BuildControl__control75());
            parser.AddParsedSubObject(__BuildControl__control76());
            parser.AddParsedSubObject(__BuildControllnkview());
            parser.AddParsedSubObject(__BuildControl__control77());
            parser.AddParsedSubObject(__BuildControldvModalTravelReq());
            parser.AddParsedSubObject(__BuildControl__control97());
            parser.AddParsedSubObject(__BuildControllblTravelType());
            parser.AddParsedSubObject(__BuildControl__control98());
            parser.AddParsedSubObject(__BuildControldrpTravelType());
            parser.AddParsedSubObject(__BuildControl__control99());
            parser.AddParsedSubObject(__BuildControllTravelType());
            parser.AddParsedSubObject(__BuildControl__control100());
            parser.AddParsedSubObject(__BuildControlaTravelType());
            parser.AddParsedSubObject(__BuildControl__control103());
            parser.AddParsedSubObject(__BuildControltrfromcity());
            parser.AddParsedSubObject(__BuildControl__control111());
            parser.AddParsedSubObject(__BuildControllblCity());
            parser.AddParsedSubObject(__BuildControl__control112());
            parser.AddParsedSubObject(__BuildControldrpCityType());
            parser.AddParsedSubObject(__BuildControl__control113());
            parser.AddParsedSubObject(__BuildControllCity());
            parser.AddParsedSubObject(__BuildControl__control114());
            parser.AddParsedSubObject(__BuildControlaCity());
            parser.AddParsedSubObject(__BuildControl__control117());
            parser.AddParsedSubObject(__BuildControl__control118());
            // The finished panel goes back to __BuildControl__control37, which adds it to
            // TabPanel1's content container.
            return panel;
        }

        /// <summary>
        /// Holds only a line break and indentation, which keeps the rendered whitespace between
        /// Panel1 and the markup that follows it.
        /// </summary>
        private LiteralControl __BuildControl__control119()
        {
            LiteralControl literal = new LiteralControl("\r\n                                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control120()
        {
            LiteralControl literal = new LiteralControl("\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Content template callback for TabPanel1. It adds three leading literals, then Panel1,
        /// then two trailing literals, in that order. Because Panel1 is built inside this callback,
        /// the Panel1 field is only set once the content template is instantiated, not when
        /// TabPanel1 itself is constructed.
        /// </summary>
        private void __BuildControl__control37(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control38());
            parser.AddParsedSubObject(__BuildControl__control39());
            parser.AddParsedSubObject(__BuildControl__control40());
            parser.AddParsedSubObject(__BuildControlPanel1());
            parser.AddParsedSubObject(__BuildControl__control119());
            parser.AddParsedSubObject(__BuildControl__control120());
        }

        /// <summary>
        /// Both header and content are supplied as CompiledTemplateBuilder delegates, so none of
        /// their controls exist until the tab panel instantiates the templates. Unlike most
        /// builders here, this one does not set TemplateControl.
        /// </summary>
        private TabPanel __BuildControlTabPanel1()
        {
            TabPanel tabPanel = new TabPanel();
            TabPanel1 = tabPanel;
            tabPanel.ApplyStyleSheetSkin(this);
            tabPanel.HeaderTemplate = new CompiledTemplateBuilder(__BuildControl__control34);
            tabPanel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control37);
            tabPanel.HeaderText = "Expense Voucher";
            tabPanel.TabIndex = 0;
            tabPanel.ID = "TabPanel1";
            return tabPanel;
        }

        /// <summary>
        /// Returns a whitespace literal without setting TemplateControl, whereas the surrounding
        /// literal builders do set it.
        /// </summary>
        private LiteralControl __BuildControl__control121()
        {
            return new LiteralControl("\r\n                            ");
        }

        private LiteralControl __BuildControl__control123()
        {
            LiteralControl literal = new LiteralControl("\r\n                                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control124()
        {
            LiteralControl literal = new LiteralControl("\r\n                                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control125()
        {
            LiteralControl literal = new LiteralControl("\r\n                                     Expense Headwise Details\r\n                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Fills a given container with two whitespace literals followed by the heading text
        /// "Expense Headwise Details". It has the same (Control container) shape as the callbacks
        /// passed to CompiledTemplateBuilder.
        /// </summary>
        private void __BuildControl__control122(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control123());
            parser.AddParsedSubObject(__BuildControl__control124());
            parser.AddParsedSubObject(__BuildControl__control125());
        }

        private LiteralControl __BuildControl__control127()
        {
            LiteralControl literal = new LiteralControl("\r\n                                    ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control128()
        {
            // Opens a full-width table and its first row. The matching closing tags come from
            // later literals such as __control131, so these strings only form valid HTML when
            // added in sequence with them.
            LiteralControl literal = new LiteralControl("\r\n                                    <table width=\"100%\">\r\n                                        <tr>\r\n                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control129()
        {
            LiteralControl literal = new LiteralControl("\r\n                                            <td>\r\n                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control130()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Message label for the expense area. Setting Font.Bold to false is rendered explicitly,
        /// so it overrides bold text coming from the spnMsg class.
        /// </summary>
        private Label __BuildControllblExpMsg()
        {
            Label label = new Label();
            lblExpMsg = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblExpMsg";
            label.CssClass = "spnMsg";
            label.Font.Bold = false;
            // Opaque RGB 0, 102, 153, which is #006699 in hex (0 → 00, 102 → 66, 153 → 99). It is
            // rendered as an inline color, which wins over a color from the CSS class.
            label.ForeColor = Color.FromArgb(0, 102, 153);
            return label;
        }

        private LiteralControl __BuildControl__control131()
        {
            // Closes the message cell and its row, then opens a second row containing a nested
            // full-width table. The first cell of that table receives the buttons and Menu1.
            LiteralControl literal = new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                <table style=\"width: 100%;\">\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control132()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// The work behind the button caption is done in btnCopyAmt_Click, which is subscribed
        /// here, so renaming that handler means changing this builder too.
        /// </summary>
        private Button __BuildControlbtnCopyAmt()
        {
            Button button = new Button();
            btnCopyAmt = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnCopyAmt";
            button.CssClass = "input1";
            button.Text = "Copy Claimed Amt. to Approved Amt.";
            button.Click += btnCopyAmt_Click;
            return button;
        }

        private LiteralControl __BuildControl__control133()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Posts back to btnColExpExpenselimit_Click. The same input1 class and skin pattern is
        /// used as for btnCopyAmt.
        /// </summary>
        private Button __BuildControlbtnColExpExpenselimit()
        {
            Button button = new Button();
            btnColExpExpenselimit = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnColExpExpenselimit";
            button.CssClass = "input1";
            button.Text = "Show Expense Limit";
            button.Click += btnColExpExpenselimit_Click;
            return button;
        }

        private LiteralControl __BuildControl__control134()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control136()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                    <div class=\"divMenu\">\r\n                                                                        ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// The click event exposes the item, so the Value "Add Expense" is what identifies it
        /// there, while Text is only the displayed label. The leading space in Text separates the
        /// label from the icon.
        /// </summary>
        private MenuItem __BuildControl__control138()
        {
            return new MenuItem { ImageUrl = "~/Images/add.gif", Text = " Add", ToolTip = "Add New", Value = "Add Expense" };
        }

        private MenuItem __BuildControl__control139()
        {
            // The ToolTip " Delete" uses a different word from the displayed " Remove" and carries
            // its own leading space.
            return new MenuItem { ImageUrl = "~/Images/Del2.png", Text = " Remove", ToolTip = " Delete", Value = "Remove Expense" };
        }

        /// <summary>
        /// Items are added in order. With Menu1's horizontal orientation they render left to right:
        /// Add, then Remove.
        /// </summary>
        private void __BuildControl__control137(MenuItemCollection items)
        {
            items.Add(__BuildControl__control138());
            items.Add(__BuildControl__control139());
        }

        private MenuItemStyle __BuildControl__control141()
        {
            return new MenuItemStyle { CssClass = "AddPanelStyle" };
        }

        /// <summary>
        /// LevelMenuItemStyles is indexed by menu depth. A single entry means AddPanelStyle applies
        /// only to top-level items, which is every item this menu has.
        /// </summary>
        private void __BuildControl__control140(MenuItemStyleCollection styles)
        {
            styles.Add(__BuildControl__control141());
        }

        /// <summary>
        /// Fills the Items and LevelMenuItemStyles collections through helper methods that receive
        /// those collections, then wires MenuItemClick to Menu1_MenuItemClick.
        /// </summary>
        private Menu __BuildControlMenu1()
        {
            Menu menu = new Menu();
            Menu1 = menu;
            menu.TemplateControl = this;
            menu.ApplyStyleSheetSkin(this);
            menu.ID = "Menu1";
            menu.Font.Bold = false;
            menu.Orientation = Orientation.Horizontal;
            // The sub-menu indent is 16 pixels, although no item built here has child items.
            menu.StaticSubMenuIndent = new Unit(16d, UnitType.Pixel);
            // Adds margin-top: 10px to the style rendered on the menu's outer element.
            menu.Attributes["Style"] = "margin-top: 10px;";
            __BuildControl__control137(menu.Items);
            __BuildControl__control140(menu.LevelMenuItemStyles);
            menu.MenuItemClick += Menu1_MenuItemClick;
            return menu;
        }

        private LiteralControl __BuildControl__control142()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                    </div>\r\n                                                                ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Content template callback for UpdatePanel2. It wraps Menu1 in a div with the divMenu
        /// class, whose opening and closing tags come from the two literals around it.
        /// </summary>
        private void __BuildControl__control135(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control136());
            parser.AddParsedSubObject(__BuildControlMenu1());
            parser.AddParsedSubObject(__BuildControl__control142());
        }

        /// <summary>
        /// As with TabPanel1, Menu1 and its field only come into being when this content template
        /// is instantiated. With UpdatePanel defaults, postbacks raised by Menu1 run asynchronously
        /// and redraw just this panel's region.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanel2()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel2 = updatePanel;
            updatePanel.TemplateControl = this;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control135);
            updatePanel.ID = "UpdatePanel2";
            return updatePanel;
        }

        private LiteralControl __BuildControl__control143()
        {
            // Ends the cell holding the buttons and menu, and opens a right-floated cell for the
            // filter controls.
            LiteralControl literal = new LiteralControl("\r\n                                                        </td>\r\n                                                        <td style=\"float: right;\">");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control144()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Hidden at build time. An invisible button is not rendered, so btnFilterData_Click cannot
        /// be triggered until code sets Visible to true during a request.
        /// </summary>
        private Button __BuildControlbtnFilterData()
        {
            Button button = new Button();
            btnFilterData = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnFilterData";
            button.CssClass = "input1";
            button.Text = "Filter Data";
            button.Visible = false;
            button.Click += btnFilterData_Click;
            return button;
        }

        private LiteralControl __BuildControl__control145()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                            ");
            literal.TemplateControl = this;
            return literal;
        }

        private LiteralControl __BuildControl__control147()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                    ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Returns a whitespace literal without setting TemplateControl.
        /// </summary>
        private LiteralControl __BuildControl__control148()
        {
            return new LiteralControl("\r\n                                                                        ");
        }

        /// <summary>
        /// Value and ToolTip are both "Filter Data", while Text adds a leading space to separate it
        /// from the filter icon.
        /// </summary>
        private MenuItem __BuildControl__control150()
        {
            return new MenuItem { ImageUrl = "~/Images/Filter.png", Text = " Filter Data", ToolTip = "Filter Data", Value = "Filter Data" };
        }

        private void __BuildControl__control149(MenuItemCollection items)
        {
            items.Add(__BuildControl__control150());
        }

        private MenuItemStyle __BuildControl__control152()
        {
            return new MenuItemStyle { CssClass = "AddPanelStyle" };
        }

        /// <summary>
        /// Gives Menu2 the same single top-level AddPanelStyle entry that Menu1 uses.
        /// </summary>
        private void __BuildControl__control151(MenuItemStyleCollection styles)
        {
            styles.Add(__BuildControl__control152());
        }

        /// <summary>
        /// Built hidden and without TemplateControl or a margin attribute, unlike Menu1. Its one
        /// "Filter Data" item carries the same label as btnFilterData, which is also hidden at
        /// build time, and clicks go to Menu2_MenuItemClick.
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
            menu.Visible = false;
            __BuildControl__control149(menu.Items);
            __BuildControl__control151(menu.LevelMenuItemStyles);
            menu.MenuItemClick += Menu2_MenuItemClick;
            return menu;
        }
    }
}
