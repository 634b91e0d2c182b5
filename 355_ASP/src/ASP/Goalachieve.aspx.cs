/*
 * Builds part of a page's server control tree. The pieces are a bold label, a horizontal menu, a
 * search bar held in a View inside a MultiView, and the column definitions for a data grid. Each
 * builder creates one control and applies the page's stylesheet skin before its own settings, so
 * the explicit values win. Controls that exist once are stored in page fields so the page's
 * handlers can reach them. Container builders add children through
 * IParserAccessor.AddParsedSubObject in call order, and that call order is the render order. Grid
 * columns use template builders that run per header or row and fill labels from Eval on the row
 * being bound.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP
{
public partial class pms_goalachieve_aspx : global::PMS_GoalAchieve, System.Web.IHttpHandler
{
    /// <summary>
    /// Creates the bold label stored in lblVarianceValue. No Text is given here, so it renders
    /// empty unless Text is assigned later.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControllblVarianceValue()
    {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        // Storing the new control in the page field lets page methods refer to it by name.
        // Controls built inside the grid templates further down get no such field.
        this.lblVarianceValue = @__ctrl;
        // The skin is applied before ID and Font.Bold are set, so those assignments override any
        // matching skin values. Moving this call after them would let the skin win instead. The
        // same order holds in every builder here.
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblVarianceValue";
        @__ctrl.Font.Bold = true;
        return @__ctrl;
    }
    /// <summary>
    /// Literal HTML emitted verbatim. It closes an inner table and its cell, then opens a 20%-wide
    /// tdNoLeft cell holding an empty span with a data-newfeature attribute. Its tags only balance
    /// together with the neighbouring fragments.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control116()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                    </td>" +
                "\r\n                                                                                </tr>" +
                "\r\n                                                                            </table>" +
                "\r\n                                                                        </td>" +
                "\r\n                                                                        <td style=\"width: 20%\" class=\"tdNoLeft\">" +
                "\r\n                                                                            <span data-newfeature=\'pmsAchievementFilter\'></span>" +
                "\r\n                                                                            ");
        return @__ctrl;
    }
    /// <summary>
    /// A level style whose CssClass is AddPanelStyle. It is added as the first entry of Menu3's
    /// LevelMenuItemStyles, so it applies to the menu's top-level (level 0) items.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control118()
    {
        global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
        @__ctrl.CssClass = "AddPanelStyle";
        return @__ctrl;
    }
    /// <summary>
    /// Fills the collection it is given with the single style from control118 and returns nothing.
    /// It must be passed Menu3's own LevelMenuItemStyles for the style to take effect.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control117(global::System.Web.UI.WebControls.MenuItemStyleCollection __ctrl)
    {
        global::System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
        @__ctrl1 = this.__BuildControl__control118();
        __ctrl.Add(@__ctrl1);
    }
    /// <summary>
    /// Creates the horizontal menu stored in Menu3. No items are added here, so the menu renders
    /// empty until items are added to it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Menu __BuildControlMenu3()
    {
        global::System.Web.UI.WebControls.Menu @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Menu();
        this.Menu3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Menu3";
        @__ctrl.Font.Bold = false;
        @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
        // Submenus in the static part of the menu are indented by 16 pixels.
        @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
        // Passes the live LevelMenuItemStyles collection, so the style added inside lands directly
        // on this menu.
        this.__BuildControl__control117(@__ctrl.LevelMenuItemStyles);
        // A click on a menu item posts back and raises MenuItemClick. That runs
        // Menu3_MenuItemClick with the clicked item in the event arguments.
        @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu3_MenuItemClick);
        return @__ctrl;
    }
    /// <summary>
    /// A short literal that closes a table cell between neighbouring controls.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control119()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        </td>" +
                "\r\n                                                                        ");
        return @__ctrl;
    }
    /// <summary>
    /// Closes a row, two nested tables and their cells, then opens a new row and a tdNoLeft cell
    /// for the content that follows.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control120()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </tr>" +
                "\r\n                                                                </table>" +
                "\r\n                                                            </td>" +
                "\r\n                                                        </tr>" +
                "\r\n                                                        <tr>" +
                "\r\n                                                            <td class=\"tdNoLeft\">" +
                "\r\n                                                                ");
        return @__ctrl;
    }
    /// <summary>
    /// A whitespace-only literal, later handed to MultiView3 ahead of View3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control121()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
        return @__ctrl;
    }
    /// <summary>
    /// Opens the table that lays out the search bar, with its first row and first cell. Label2 goes
    /// into that first cell.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control122()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        <table>" +
                "\r\n                                                                            <tr>" +
                "\r\n                                                                                <td>" +
                "\r\n                                                                                    ");
        return @__ctrl;
    }
    /// <summary>
    /// Caption label stored in Label2, with the fixed text "Search for :". It is the first control
    /// in View3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControlLabel2()
    {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        this.Label2 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label2";
        @__ctrl.Text = "Search for :";
        return @__ctrl;
    }
    /// <summary>
    /// Closes the current cell and opens the next one in the first search row. Matching fragments
    /// recur between the search controls, so Label2, cboFields1, Label3, txtSearch1 and
    /// ImageButton1 each get their own cell, five in all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control123()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                </td>" +
                "\r\n                                                                                <td>" +
                "\r\n                                                                                    ");
        return @__ctrl;
    }
    /// <summary>
    /// Creates the drop-down list stored in cboFields1. It gets no items here, so its options must
    /// be filled before it offers any choice.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.DropDownList __BuildControlcboFields1()
    {
        global::System.Web.UI.WebControls.DropDownList @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
        this.cboFields1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "cboFields1";
        // With AutoPostBack, every change of selection submits the form at once rather than
        // waiting for the image button.
        @__ctrl.AutoPostBack = true;
        // On the postback that follows a selection change, cboFields1_SelectedIndexChanged runs
        // during postback event handling.
        @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields1_SelectedIndexChanged);
        return @__ctrl;
    }
    /// <summary>
    /// Separates the field list's cell from the cell holding the "=" label.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control124()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                </td>" +
                "\r\n                                                                                <td>" +
                "\r\n                                                                                    ");
        return @__ctrl;
    }
    /// <summary>
    /// Fixed "=" label, stored in Label3, shown between the field list and the search text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControlLabel3()
    {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        this.Label3 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label3";
        @__ctrl.Text = "=";
        return @__ctrl;
    }
    /// <summary>
    /// Separates the "=" cell from the search text box's cell.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control125()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                </td>" +
                "\r\n                                                                                <td>" +
                "\r\n                                                                                    ");
        return @__ctrl;
    }
    /// <summary>
    /// Creates the 330-pixel search text box stored in txtSearch1, styled with CssClass input1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.TextBox __BuildControltxtSearch1()
    {
        global::System.Web.UI.WebControls.TextBox @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.TextBox();
        this.txtSearch1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.CssClass = "input1";
        @__ctrl.ID = "txtSearch1";
        // AutoPostBack makes the browser submit the form when the box's client change event fires.
        // txtSearch1_TextChanged then runs on the server only if the posted text differs from the
        // previous value.
        @__ctrl.AutoPostBack = true;
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
        @__ctrl.Width = new System.Web.UI.WebControls.Unit(330, System.Web.UI.WebControls.UnitType.Pixel);
        @__ctrl.TextChanged += new System.EventHandler(this.txtSearch1_TextChanged);
        return @__ctrl;
    }
    /// <summary>
    /// Separates the text box's cell from the image button's cell, the fifth and last in the row.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control126()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                </td>" +
                "\r\n                                                                                <td>" +
                "\r\n                                                                                    ");
        return @__ctrl;
    }
    /// <summary>
    /// Creates the image button stored in ImageButton1, with the tooltip "Refresh".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton1()
    {
        global::System.Web.UI.WebControls.ImageButton @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
        this.ImageButton1 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "ImageButton1";
        // Three-argument FromArgb builds an opaque colour from red 58, green 99 and blue 194.
        // Together with the next two lines, this draws a one-pixel solid border around the image.
        @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));
        @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
        @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
        // The URL is relative, and ImageButton resolves it against the page's folder. So the image
        // is looked up in an Images folder one level above the page.
        @__ctrl.ImageUrl = "../Images/go.png";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
        @__ctrl.ToolTip = "Refresh";
        // A click posts back with the click coordinates and runs ImageButton1_Click. Unlike the
        // list and the text box, this needs an explicit click.
        @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
        return @__ctrl;
    }
    /// <summary>
    /// Closes the fifth cell and the first row. It then opens a second row with three empty cells,
    /// so the next cell, holding the hint label, lines up under the fourth column, the one with
    /// txtSearch1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control127()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                </td>" +
                "\r\n                                                                            </tr>" +
                "\r\n                                                                            <tr>" +
                "\r\n                                                                                <td></td>" +
                "\r\n                                                                                <td></td>" +
                "\r\n                                                                                <td></td>" +
                "\r\n                                                                                <td>" +
                "\r\n                                                                                    ");
        return @__ctrl;
    }
    /// <summary>
    /// Dark green hint label stored in Label4. Label writes Text without HTML encoding, so the
    /// embedded br tag renders as a line break, splitting the date hint from the entry-type hint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControlLabel4()
    {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        this.Label4 = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "Label4";
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
        @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result. <br/>To filter Entry" +
            " Type put 0 for Achievement, 1 for Task and 2 for Measures.";
        return @__ctrl;
    }
    /// <summary>
    /// Closes the hint cell and adds an empty fifth cell, so the second row has the same five
    /// columns as the first. It then closes the search table opened in control122.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control128()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                </td>" +
                "\r\n                                                                                <td></td>" +
                "\r\n                                                                            </tr>" +
                "\r\n                                                                        </table>" +
                "\r\n                                                                    ");
        return @__ctrl;
    }
    /// <summary>
    /// Assembles View3 from the search bar pieces. Children are added in this order, each wrapped
    /// in literals: Label2, cboFields1, Label3, txtSearch1, ImageButton1, Label4. Reordering these
    /// calls reorders the rendered HTML and can leave table tags unbalanced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.View __BuildControlView3()
    {
        global::System.Web.UI.WebControls.View @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.View();
        this.View3 = @__ctrl;
        @__ctrl.ID = "View3";
        // All child builders run inside this method, so the page fields for these six controls are
        // set only once View3 has been built.
        global::System.Web.UI.LiteralControl @__ctrl2 = this.__BuildControl__control122();
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControlLabel2();
        @__parser.AddParsedSubObject(@__ctrl3);
        global::System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control123();
        @__parser.AddParsedSubObject(@__ctrl4);
        global::System.Web.UI.WebControls.DropDownList @__ctrl5 = this.__BuildControlcboFields1();
        @__parser.AddParsedSubObject(@__ctrl5);
        global::System.Web.UI.LiteralControl @__ctrl6 = this.__BuildControl__control124();
        @__parser.AddParsedSubObject(@__ctrl6);
        global::System.Web.UI.WebControls.Label @__ctrl7 = this.__BuildControlLabel3();
        @__parser.AddParsedSubObject(@__ctrl7);
        global::System.Web.UI.LiteralControl @__ctrl8 = this.__BuildControl__control125();
        @__parser.AddParsedSubObject(@__ctrl8);
        global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.__BuildControltxtSearch1();
        @__parser.AddParsedSubObject(@__ctrl9);
        global::System.Web.UI.LiteralControl @__ctrl10 = this.__BuildControl__control126();
        @__parser.AddParsedSubObject(@__ctrl10);
        global::System.Web.UI.WebControls.ImageButton @__ctrl11 = this.__BuildControlImageButton1();
        @__parser.AddParsedSubObject(@__ctrl11);
        global::System.Web.UI.LiteralControl @__ctrl12 = this.__BuildControl__control127();
        @__parser.AddParsedSubObject(@__ctrl12);
        global::System.Web.UI.WebControls.Label @__ctrl13 = this.__BuildControlLabel4();
        @__parser.AddParsedSubObject(@__ctrl13);
        global::System.Web.UI.LiteralControl @__ctrl14 = this.__BuildControl__control128();
        @__parser.AddParsedSubObject(@__ctrl14);
        return @__ctrl;
    }
    /// <summary>
    /// A whitespace literal passed to MultiView3 after View3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control129()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
        return @__ctrl;
    }
    /// <summary>
    /// Creates MultiView3 with View3 as its only view. ActiveViewIndex is left at its default of
    /// -1, and with that value no view renders. The search bar appears only once ActiveViewIndex or
    /// SetActiveView selects View3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView3()
    {
        global::System.Web.UI.WebControls.MultiView @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.MultiView();
        this.MultiView3 = @__ctrl;
        @__ctrl.ID = "MultiView3";
        global::System.Web.UI.LiteralControl @__ctrl2 = this.__BuildControl__control121();
        // MultiView's AddParsedSubObject keeps only View children and quietly drops LiteralControl
        // objects. So the two whitespace literals around View3 never render, and any other kind of
        // child would throw.
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.WebControls.View @__ctrl3 = this.__BuildControlView3();
        @__parser.AddParsedSubObject(@__ctrl3);
        global::System.Web.UI.LiteralControl @__ctrl4 = this.__BuildControl__control129();
        @__parser.AddParsedSubObject(@__ctrl4);
        return @__ctrl;
    }
    /// <summary>
    /// Closes the search row and opens a row whose cell nests three divs with the classes
    /// container-table100, wrap-table100 and table100 ver1 m-b-110. The divs stay open past this
    /// literal, so markup after it must close all three.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control130()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>" +
                "\r\n                                                        </tr>" +
                "\r\n                                                        <tr>" +
                "\r\n                                                            <td class=\"tdNoLeft\">" +
                "\r\n                                                                <div class=\"container-table100\">" +
                "\r\n                                                                    <div class=\"wrap-table100\">" +
                "\r\n                                                                        <div class=\"table100 ver1 m-b-110\">" +
                "\r\n                                                                            ");
        return @__ctrl;
    }
    /// <summary>
    /// Whitespace before the header check box. Like every control built for a template, it gets
    /// TemplateControl set to this page, tying it to the page even though a grid row will own it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control134()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    /// <summary>
    /// Header check box with ID chkAll. It is not stored in a page field, so server code can reach
    /// it only through the header row's controls.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.CheckBox __BuildControl__control135()
    {
        global::System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "chkAll";
        ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "chkAll(this)");
        return @__ctrl;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control136()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    /// <summary>
    /// Header template body. It adds whitespace, chkAll and whitespace to whatever container it is
    /// handed. It runs each time the header is instantiated, creating fresh controls every time.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control133(global::System.Web.UI.Control __ctrl)
    {
        global::System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control134();
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        global::System.Web.UI.WebControls.CheckBox @__ctrl2;
        @__ctrl2 = this.__BuildControl__control135();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control136();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    /// <summary>
    /// Whitespace before each row's check box.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control138()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    /// <summary>
    /// Row check box with ID chkItem. Every data row gets its own instance with this same ID, and
    /// there is no page field, so a given row's box is found through that row's controls.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.CheckBox __BuildControl__control139()
    {
        global::System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "chkItem";
        return @__ctrl;
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control140()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    /// <summary>
    /// Item template body. It runs once per data row and fills that row's cell with whitespace, a
    /// new chkItem and whitespace.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control137(global::System.Web.UI.Control __ctrl)
    {
        global::System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control138();
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        global::System.Web.UI.WebControls.CheckBox @__ctrl2;
        @__ctrl2 = this.__BuildControl__control139();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control140();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    /// <summary>
    /// First grid column: the header holds chkAll and each data row holds a chkItem.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.TemplateField __BuildControl__control132()
    {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
        // The header uses the plain template builder, since it is not bound to a row's data item.
        __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control133));
        // The bindable builder is given a null extractor. So this template yields no values for
        // two-way extraction, only what its controls hold.
        __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control137), null);
        return __ctrl;
    }
    /// <summary>
    /// Leading whitespace for the lblSrNo cell. These literals carry only indentation, but they
    /// still become child controls of every row's cell.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control143()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    /// <summary>
    /// Label with ID lblSrNo. It gets no text at construction; its text is set only when its row is
    /// data-bound.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControl__control144()
    {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblSrNo";
        // Text comes from this handler during DataBind. On a postback without rebinding, the
        // label's text is restored from view state, if enabled, rather than read from data again.
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control144);
        return @__ctrl;
    }
    /// <summary>
    /// Runs when lblSrNo is data-bound. Page.Eval reads the SrNo field of the data item currently
    /// being bound, and Convert.ToString formats it with the current culture. A null gives an empty
    /// string, and DBNull also renders as empty text. A data item without an SrNo field makes Eval
    /// throw during binding.
    /// </summary>
    public void __DataBinding__control144(object sender, System.EventArgs e)
    {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        target.Text = System.Convert.ToString(this.Eval("SrNo"), global::System.Globalization.CultureInfo.CurrentCulture);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control145()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    /// <summary>
    /// Item body for the SrNo column: whitespace, lblSrNo, whitespace. The DataBinding handler is
    /// attached in control144 before the label is added, so binding the row fills its text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control142(global::System.Web.UI.Control __ctrl)
    {
        global::System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control143();
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        global::System.Web.UI.WebControls.Label @__ctrl2;
        @__ctrl2 = this.__BuildControl__control144();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control145();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    /// <summary>
    /// Column showing SrNo per row. No header template or HeaderText is set, so its header cell
    /// carries no text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.TemplateField __BuildControl__control141()
    {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
        __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control142), null);
        return __ctrl;
    }
    /// <summary>
    /// Whitespace before lblAppraisalAppId.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control148()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    /// <summary>
    /// Label with ID lblAppraisalAppId. Each row gets its own instance, reachable through that
    /// row's cell.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControl__control149()
    {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblAppraisalAppId";
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control149);
        return @__ctrl;
    }
    /// <summary>
    /// Same lookup as the SrNo handler, but reading AppraisalAppId. The value is shown as plain
    /// text formatted with the current culture, and a missing field makes Eval throw.
    /// </summary>
    public void __DataBinding__control149(object sender, System.EventArgs e)
    {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        target.Text = System.Convert.ToString(this.Eval("AppraisalAppId"), global::System.Globalization.CultureInfo.CurrentCulture);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control150()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    /// <summary>
    /// Item body for the AppraisalAppId column, built the same way as the SrNo one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control147(global::System.Web.UI.Control __ctrl)
    {
        global::System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control148();
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        global::System.Web.UI.WebControls.Label @__ctrl2;
        @__ctrl2 = this.__BuildControl__control149();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control150();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    /// <summary>
    /// Column showing AppraisalAppId per row, again with no header text set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.TemplateField __BuildControl__control146()
    {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
        __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control147), null);
        return __ctrl;
    }
    /// <summary>
    /// Whitespace before lblEmp_code.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control153()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                            ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    /// <summary>
    /// Label with ID lblEmp_code. It gets its text only when its row is data-bound.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.Label __BuildControl__control154()
    {
        global::System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.Label();
        @__ctrl.TemplateControl = this;
        @__ctrl.ApplyStyleSheetSkin(this);
        @__ctrl.ID = "lblEmp_code";
        @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control154);
        return @__ctrl;
    }
    /// <summary>
    /// Same lookup pattern, reading Emp_code from the row's data item and formatting it with the
    /// current culture. Null or DBNull values come out as empty text.
    /// </summary>
    public void __DataBinding__control154(object sender, System.EventArgs e)
    {
        System.Web.UI.WebControls.Label target = ((System.Web.UI.WebControls.Label)(sender));
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        target.Text = System.Convert.ToString(this.Eval("Emp_code"), global::System.Globalization.CultureInfo.CurrentCulture);
    }
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.LiteralControl __BuildControl__control155()
    {
        global::System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
    /// <summary>
    /// Item body for the Emp_code column: whitespace, lblEmp_code, whitespace.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private void __BuildControl__control152(global::System.Web.UI.Control __ctrl)
    {
        global::System.Web.UI.LiteralControl @__ctrl1;
        @__ctrl1 = this.__BuildControl__control153();
        global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
        @__parser.AddParsedSubObject(@__ctrl1);
        global::System.Web.UI.WebControls.Label @__ctrl2;
        @__ctrl2 = this.__BuildControl__control154();
        @__parser.AddParsedSubObject(@__ctrl2);
        global::System.Web.UI.LiteralControl @__ctrl3;
        @__ctrl3 = this.__BuildControl__control155();
        @__parser.AddParsedSubObject(@__ctrl3);
    }
    /// <summary>
    /// Column showing Emp_code per row, with no header text set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.TemplateField __BuildControl__control151()
    {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
        __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control152), null);
        return __ctrl;
    }
    /// <summary>
    /// Bound column showing the EntryDt field under the header "Entry Date". No DataFormatString is
    /// set, so a date-time value appears in the current culture's default format, time part
    /// included. This is why filtering by typed dates, as the hint label suggests, depends on
    /// matching that format.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.BoundField __BuildControl__control156()
    {
        global::System.Web.UI.WebControls.BoundField @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.BoundField();
        @__ctrl.DataField = "EntryDt";
        @__ctrl.HeaderText = "Entry Date";
        return @__ctrl;
    }
    /// <summary>
    /// Bound column showing Remark under the header "Remark". BoundField HTML-encodes values by
    /// default, so any markup in a remark is shown as literal text.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    private global::System.Web.UI.WebControls.BoundField __BuildControl__control157()
    {
        global::System.Web.UI.WebControls.BoundField @__ctrl;
        @__ctrl = new global::System.Web.UI.WebControls.BoundField();
        @__ctrl.DataField = "Remark";
        @__ctrl.HeaderText = "Remark";
        return @__ctrl;
    }
}
}
