/*
 * Builds part of the roster assignment page's control tree. Each private builder method creates
 * one control or one literal HTML fragment, stores control references in the page's fields, sets
 * IDs and properties, and wires event handlers on the page. Panel builders call their child
 * builders in a fixed array order and add the results through IParserAccessor. That array order is
 * the rendered order, so the literal fragments open and close the table and fieldset markup around
 * the controls. The hidden fields carry filter selections between postbacks, and pnlFilter holds a
 * field picker and search box that start hidden.
 */
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class atten_roster_rosterassign_aspx : global::Atten_Roster_RosterAssign, System.Web.IHttpHandler
    {
        /// <summary>
        /// Whitespace-only literal that keeps the markup indentation between the hidden fields; the
        /// other spacer builders return the same text.
        /// </summary>
        private LiteralControl __BuildControl__control127()
        {
            return new LiteralControl("\r\n                                                                    ");
        }

        /// <summary>
        /// Stores the new field in HdnCategory before returning, so the page can read the category
        /// selection through that field once this builder has run. A HiddenField never posts back
        /// by itself: ValueChanged fires during a postback started by another control, when the
        /// posted value differs from the value restored from view state.
        /// </summary>
        private HiddenField __BuildControlHdnCategory()
        {
            HiddenField field = new HiddenField();
            HdnCategory = field;
            field.ID = "HdnCategory";
            field.ValueChanged += HdnCategory_ValueChanged;
            return field;
        }

        private LiteralControl __BuildControl__control128()
        {
            return new LiteralControl("\r\n                                                                    ");
        }

        /// <summary>
        /// Same pattern as the category field, for the group selection; clearFilter in the page
        /// resets its Value to empty.
        /// </summary>
        private HiddenField __BuildControlHdnGroup()
        {
            HiddenField field = new HiddenField();
            HdnGroup = field;
            field.ID = "HdnGroup";
            field.ValueChanged += HdnGroup_ValueChanged;
            return field;
        }

        private LiteralControl __BuildControl__control129()
        {
            return new LiteralControl("\r\n                                                                    ");
        }

        /// <summary>
        /// Employee selection field; HdnEmp_ValueChanged runs on the first postback whose posted
        /// value differs from the saved one.
        /// </summary>
        private HiddenField __BuildControlHdnEmp()
        {
            HiddenField field = new HiddenField();
            HdnEmp = field;
            field.ID = "HdnEmp";
            field.ValueChanged += HdnEmp_ValueChanged;
            return field;
        }

        private LiteralControl __BuildControl__control130()
        {
            return new LiteralControl("\r\n                                                                    ");
        }

        /// <summary>
        /// Unlike the selection fields, hdnCall gets an initial Value and no change handler, so it
        /// renders with "hr" until something assigns it another value.
        /// </summary>
        private HiddenField __BuildControlhdnCall()
        {
            HiddenField field = new HiddenField();
            hdnCall = field;
            field.ID = "hdnCall";
            field.Value = "hr";
            return field;
        }

        private LiteralControl __BuildControl__control131()
        {
            return new LiteralControl("\r\n                                                                    ");
        }

        /// <summary>
        /// Starts with an empty value and has no change handler; whatever it carries is read
        /// through the hdnMultiGrpFilter field.
        /// </summary>
        private HiddenField __BuildControlhdnMultiGrpFilter()
        {
            HiddenField field = new HiddenField();
            hdnMultiGrpFilter = field;
            field.ID = "hdnMultiGrpFilter";
            return field;
        }

        /// <summary>
        /// Closes the cell, row, table and fieldset that earlier fragments of pnlStandardFilter
        /// opened, so it must stay the last child of that panel.
        /// </summary>
        private LiteralControl __BuildControl__control132()
        {
            return new LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </fieldset>\r\n                                                ");
        }

        /// <summary>
        /// Assembles the standard filter section: grade, branch, department, division, unit,
        /// category, group and employee selectors with their labels, the employee status choice,
        /// the View, Clear and back buttons, a progress indicator, and the hidden fields that hold
        /// each selection.
        /// </summary>
        private Panel __BuildControlpnlStandardFilter()
        {
            Panel panel = new Panel();
            pnlStandardFilter = panel;
            // Applies the page's style-sheet theme skin first, so the ID and any properties set
            // afterwards take precedence over skin values.
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlStandardFilter";

            // Builders run in array order, and each one assigns its page field as it runs.
            // Inserting a control means adding its builder and the literal fragment around it at
            // the matching position; otherwise the HTML tags in the literals no longer nest.
            Control[] children =
            {
                __BuildControl__control89(),
                __BuildControllblGrade(),
                __BuildControl__control90(),
                __BuildControllGrade(),
                __BuildControl__control91(),
                __BuildControllblBranch(),
                __BuildControl__control92(),
                __BuildControllBranch(),
                __BuildControl__control93(),
                __BuildControllblDepartment(),
                __BuildControl__control94(),
                __BuildControllDept(),
                __BuildControl__control95(),
                __BuildControllblDivision(),
                __BuildControl__control96(),
                __BuildControllDivision(),
                __BuildControl__control97(),
                __BuildControllblUnit(),
                __BuildControl__control98(),
                __BuildControllUnit(),
                __BuildControl__control99(),
                __BuildControllblCategory(),
                __BuildControl__control100(),
                __BuildControllCategory(),
                __BuildControl__control101(),
                __BuildControllblGroup(),
                __BuildControl__control102(),
                __BuildControllGroup(),
                __BuildControl__control103(),
                __BuildControllblemployeeStatus(),
                __BuildControl__control104(),
                __BuildControlrdoEmp(),
                __BuildControl__control110(),
                __BuildControlLabel11(),
                __BuildControl__control111(),
                __BuildControllEmp(),
                __BuildControl__control112(),
                __BuildControl__control113(),
                __BuildControlExtraGroupFilter1(),
                __BuildControl__control114(),
                __BuildControlbtnView(),
                __BuildControl__control115(),
                __BuildControlbtnClear(),
                __BuildControl__control116(),
                __BuildControlbtnBacktoMainGrid(),
                __BuildControl__control117(),
                __BuildControlUpdateProgress1(),
                __BuildControl__control120(),
                __BuildControlHiddenField1(),
                __BuildControl__control121(),
                __BuildControlhdnFilterCond(),
                __BuildControl__control122(),
                __BuildControlHdnGrade(),
                __BuildControl__control123(),
                __BuildControlHdnBranch(),
                __BuildControl__control124(),
                __BuildControlHdnDept(),
                __BuildControl__control125(),
                __BuildControlHdnDivision(),
                __BuildControl__control126(),
                __BuildControlHdnUnit(),
                __BuildControl__control127(),
                __BuildControlHdnCategory(),
                __BuildControl__control128(),
                __BuildControlHdnGroup(),
                __BuildControl__control129(),
                __BuildControlHdnEmp(),
                __BuildControl__control130(),
                __BuildControlhdnCall(),
                __BuildControl__control131(),
                __BuildControlhdnMultiGrpFilter(),
                __BuildControl__control132()
            };

            // AddParsedSubObject adds each child to the panel's Controls collection in order, the
            // same way markup nested inside the panel would be added.
            IParserAccessor parser = panel;
            foreach (Control child in children)
                parser.AddParsedSubObject(child);
            return panel;
        }

        /// <summary>
        /// Ends the row holding the standard filter and starts a new row containing a full-width
        /// table for the assignment section.
        /// </summary>
        private LiteralControl __BuildControl__control133()
        {
            return new LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                <table style=\"width: 100%\">\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");
        }

        /// <summary>
        /// Opens the Select Employees to Assign fieldset and the nested table whose first cell
        /// holds Menu2.
        /// </summary>
        private LiteralControl __BuildControl__control134()
        {
            return new LiteralControl("\r\n                                                                <fieldset>\r\n                                                                    <legend>Select Employees to Assign</legend>\r\n                                                                    <table style=\"width: 100%\">\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                <table style=\"width: 100%\">\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        }

        /// <summary>
        /// Single menu item. Its Value "Filter Data" is what Menu2_MenuItemClick receives as the
        /// clicked item's value, and the leading space in Text separates the caption from the
        /// Filter.png icon.
        /// </summary>
        private MenuItem __BuildControl__control136()
        {
            MenuItem item = new MenuItem();
            item.ImageUrl = "~/Images/Filter.png";
            item.Text = " Filter Data";
            item.ToolTip = "Filter Data";
            item.Value = "Filter Data";
            return item;
        }

        /// <summary>
        /// Fills the collection passed in, here menu.Items, with the one filter item.
        /// </summary>
        private void __BuildControl__control135(MenuItemCollection items)
        {
            items.Add(__BuildControl__control136());
        }

        /// <summary>
        /// Item style with underline turned off, so the caption takes its look from the
        /// AddPanelStyle class.
        /// </summary>
        private MenuItemStyle __BuildControl__control138()
        {
            MenuItemStyle style = new MenuItemStyle();
            style.CssClass = "AddPanelStyle";
            style.Font.Underline = false;
            return style;
        }

        /// <summary>
        /// LevelMenuItemStyles is indexed by menu level, so this single entry styles the top-level
        /// items, which here means the filter item.
        /// </summary>
        private void __BuildControl__control137(MenuItemStyleCollection styles)
        {
            styles.Add(__BuildControl__control138());
        }

        /// <summary>
        /// Builds the horizontal menu whose only item is the filter entry; clicking it posts back
        /// and raises Menu2_MenuItemClick.
        /// </summary>
        private Menu __BuildControlMenu2()
        {
            Menu menu = new Menu();
            Menu2 = menu;
            menu.ApplyStyleSheetSkin(this);
            menu.ID = "Menu2";
            menu.Font.Bold = false;
            menu.Orientation = Orientation.Horizontal;
            menu.StaticSubMenuIndent = Unit.Pixel(16);
            // Static client ID mode renders the element id as exactly Menu2, without naming
            // container prefixes, so client-side code and CSS can address it by that id.
            menu.ClientIDMode = ClientIDMode.Static;
            __BuildControl__control135(menu.Items);
            __BuildControl__control137(menu.LevelMenuItemStyles);
            menu.MenuItemClick += Menu2_MenuItemClick;
            return menu;
        }

        private LiteralControl __BuildControl__control139()
        {
            return new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td style=\"text-align: right\">\r\n                                                                                            ");
        }

        /// <summary>
        /// Back button placed in the right-aligned cell beside the menu; its click runs
        /// btnBack_Click on postback.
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

        private LiteralControl __BuildControl__control140()
        {
            return new LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                </table>\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
        }

        private LiteralControl __BuildControl__control141()
        {
            return new LiteralControl("\r\n                                                                                    <table>\r\n                                                                                        <tr>\r\n                                                                                            <td>\r\n                                                                                                ");
        }

        /// <summary>
        /// Label3, cboFieldsMulti, Label5, txtSearchMulti and ImageButton3 sit in cells one to five
        /// of one row and read as "Search for , [field] = [text]".
        /// </summary>
        private Label __BuildControlLabel3()
        {
            Label label = new Label();
            Label3 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label3";
            label.Text = "Search for ,";
            return label;
        }

        private LiteralControl __BuildControl__control142()
        {
            return new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
        }

        /// <summary>
        /// AutoPostBack posts the form as soon as the selection changes, which runs
        /// cboFieldsMulti_SelectedIndexChanged; this builder adds no items to the list.
        /// </summary>
        private DropDownList __BuildControlcboFieldsMulti()
        {
            DropDownList list = new DropDownList();
            cboFieldsMulti = list;
            list.ApplyStyleSheetSkin(this);
            list.ID = "cboFieldsMulti";
            list.AutoPostBack = true;
            list.SelectedIndexChanged += cboFieldsMulti_SelectedIndexChanged;
            return list;
        }

        private LiteralControl __BuildControl__control143()
        {
            return new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
        }

        private Label __BuildControlLabel5()
        {
            Label label = new Label();
            Label5 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label5";
            label.Text = "=";
            return label;
        }

        private LiteralControl __BuildControl__control144()
        {
            return new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
        }

        /// <summary>
        /// Also posts back automatically. TextChanged fires on that postback when the text differs
        /// from its previous value, for example after the user edits the box and leaves it.
        /// </summary>
        private TextBox __BuildControltxtSearchMulti()
        {
            TextBox box = new TextBox();
            txtSearchMulti = box;
            box.ApplyStyleSheetSkin(this);
            box.CssClass = "input1";
            box.ID = "txtSearchMulti";
            box.AutoPostBack = true;
            box.Width = Unit.Pixel(380);
            box.TextChanged += txtSearchMulti_TextChanged;
            return box;
        }

        private LiteralControl __BuildControl__control145()
        {
            return new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td>\r\n                                                                                                ");
        }

        /// <summary>
        /// Go button for the search row; Click runs ImageButton3_Click. The raw Style attribute is
        /// rendered as written, alongside the skin and border settings.
        /// </summary>
        private ImageButton __BuildControlImageButton3()
        {
            ImageButton button = new ImageButton();
            ImageButton3 = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "ImageButton3";
            // The border is drawn as a one-pixel solid line in this RGB color around the image.
            button.BorderColor = Color.FromArgb(58, 99, 194);
            button.BorderStyle = BorderStyle.Solid;
            button.BorderWidth = Unit.Pixel(1);
            button.ImageUrl = "~/Images/go.png";
            ((IAttributeAccessor)button).SetAttribute("Style", "vertical-align: middle; text-align: left");
            button.ToolTip = "Refresh";
            button.Click += ImageButton3_Click;
            return button;
        }

        /// <summary>
        /// Second row: three empty cells push Label6 into the fourth cell, directly below
        /// txtSearchMulti, and a trailing empty cell matches the ImageButton3 column.
        /// </summary>
        private LiteralControl __BuildControl__control146()
        {
            return new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                        </tr>\r\n                                                                                        <tr>\r\n                                                                                            <td></td>\r\n                                                                                            <td></td>\r\n                                                                                            <td></td>\r\n                                                                                            <td>\r\n                                                                                                ");
        }

        /// <summary>
        /// A width of 383 px is close to the 380 px of txtSearchMulti above it, so the hint spans
        /// the search box column.
        /// </summary>
        private Label __BuildControlLabel6()
        {
            Label label = new Label();
            Label6 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label6";
            label.ForeColor = Color.FromArgb(0, 64, 0);
            label.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            label.Width = Unit.Pixel(383);
            return label;
        }

        private LiteralControl __BuildControl__control147()
        {
            return new LiteralControl("\r\n                                                                                            </td>\r\n                                                                                            <td></td>\r\n                                                                                        </tr>\r\n                                                                                    </table>\r\n                                                                                ");
        }

        /// <summary>
        /// Search section built the same way as pnlStandardFilter, but it starts with Visible
        /// false. Its children are still created and keep their state, yet nothing inside renders
        /// until the page sets Visible to true.
        /// </summary>
        private Panel __BuildControlpnlFilter()
        {
            Panel panel = new Panel();
            pnlFilter = panel;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnlFilter";
            panel.Visible = false;

            Control[] children =
            {
                __BuildControl__control141(),
                __BuildControlLabel3(),
                __BuildControl__control142(),
                __BuildControlcboFieldsMulti(),
                __BuildControl__control143(),
                __BuildControlLabel5(),
                __BuildControl__control144(),
                __BuildControltxtSearchMulti(),
                __BuildControl__control145(),
                __BuildControlImageButton3(),
                __BuildControl__control146(),
                __BuildControlLabel6(),
                __BuildControl__control147()
            };

            IParserAccessor parser = panel;
            foreach (Control child in children)
                parser.AddParsedSubObject(child);
            return panel;
        }

        /// <summary>
        /// Closes the row holding pnlFilter and opens the next row and cell of the assignment
        /// table.
        /// </summary>
        private LiteralControl __BuildControl__control148()
        {
            return new LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td>\r\n                                                                                ");
        }

        /// <summary>
        /// Unlike the other fragments, this literal has its TemplateControl set to the page, which
        /// ties it to this page as the template that owns it.
        /// </summary>
        private LiteralControl __BuildControl__control152()
        {
            LiteralControl literal = new LiteralControl("\r\n                                                                                                ");
            literal.TemplateControl = this;
            return literal;
        }
    }
}
