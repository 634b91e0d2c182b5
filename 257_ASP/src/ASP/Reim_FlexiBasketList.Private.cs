/*
 * Builds server controls for this page: a panel holding the data grid, the "Available" tab panel
 * whose content template places that panel, a row of four status link buttons with count spans, a
 * reminder button and a search row. Each builder creates one control, stores it in its page field
 * where one exists, applies the theme skin, sets properties and wires event handlers. It then adds
 * child controls through IParserAccessor.AddParsedSubObject in render order and passes the control
 * to __PageInspector_SetTraceData before returning it. Container builders call their child
 * builders, so the tree is created depth first. The LiteralControl fragments carry raw HTML whose
 * tags balance only when they render in sequence.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace ASP {
    public partial class reim_flexibasketlist_aspx : global::Reim_FlexiBasketList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the grid, stores it in GridView1, and configures its appearance, columns, styles
        /// and event handlers. pnlGrid's builder calls it and adds the result as that panel's
        /// second child. DebuggerNonUserCode makes the debugger step over this method, like every
        /// other builder here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            // The field is assigned before any setup, so GridView1 already points at this control
            // while the column and style builders below run. Until this method runs, the field is
            // still null.
            this.GridView1 = @__ctrl;
            // The theme skin is applied first, so every property set explicitly afterwards
            // overrides any value the skin gave for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            // The grid gets its rows from the data source control with ID SqlDataSource1, resolved
            // by ID when binding happens. If no control with that ID can be found from the grid's
            // naming container, binding fails with an exception.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.AllowPaging = false;
            // With AutoGenerateColumns off, only the columns added by __BuildControl__control66
            // appear. Fields returned by the data source but not mapped to one of those columns
            // are not shown.
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.BackColor = System.Drawing.Color.White;
            // Each channel is 204, which is 0xCC, so the border color is #CCCCCC. That matches the
            // #cccccc borders written into the inline Style attribute below.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // 100 percent is measured against the containing element. Inside pnlGrid, which is
            // fixed at 1080 pixels, the grid spans that full width unless other markup narrows it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // PageSize 20 only takes effect if AllowPaging becomes true. With paging off, as set
            // above, every row renders at once and the pager does not raise PageIndexChanged.
            @__ctrl.PageSize = 20;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px sol" +
                    "id; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            // The Style attribute written through IAttributeAccessor is emitted as raw text next
            // to the styled border properties. Its two string pieces join into "solid". The nowrap
            // rule keeps cell text on one line, so wide data widens the grid rather than wrapping.
            @__ctrl.CssClass = "tblGrid1";
            // The column and style builders receive the grid's own Columns collection and style
            // objects and fill them in place. They must run after the grid exists, and their
            // changes take effect because they edit those same instances.
            this.__BuildControl__control66(@__ctrl.Columns);
            this.__BuildControl__control85(@__ctrl.FooterStyle);
            this.__BuildControl__control86(@__ctrl.RowStyle);
            this.__BuildControl__control87(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control88(@__ctrl.PagerStyle);
            this.__BuildControl__control89(@__ctrl.HeaderStyle);
            // RowDataBound runs once for each row as it is bound, and DataBound runs once after
            // all rows are bound. GridView1_RowDataBound therefore sees rows one at a time, while
            // GridView1_DataBound sees the finished grid.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            // The five-slot array holds this control in slot 0, leaves slot 1 null, puts two
            // integer constants in slots 2 and 3 and a flag in slot 4. The flag is true for every
            // LiteralControl in this file and false for the other controls.
            object[] hintAtts39864 = new object[5];
            hintAtts39864[0] = @__ctrl;
            hintAtts39864[2] = 39864;
            hintAtts39864[3] = 5066;
            hintAtts39864[4] = false;
            this.__PageInspector_SetTraceData(hintAtts39864);
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the markup that follows the grid inside pnlGrid: three closing div tags and
        /// indentation. They balance only against div elements opened earlier in the rendered
        /// output, so moving this literal or the grid breaks the nesting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                            </div>\r\n" +
                    "                                                                                        </div>\r\n" +
                    "                                                                                    </div>\r\n" +
                    "                                                                                ");
            object[] hintAtts44930 = new object[5];
            hintAtts44930[0] = @__ctrl;
            hintAtts44930[2] = 44930;
            hintAtts44930[3] = 370;
            hintAtts44930[4] = true;
            this.__PageInspector_SetTraceData(hintAtts44930);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates pnlGrid and fills it with three children in a fixed order: the literal from
        /// __BuildControl__control65, then GridView1, then the closing literal from
        /// __BuildControl__control90. __BuildControl__control50 calls it when the Available tab's
        /// template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            // TemplateControl is pointed at this page, so the panel and its contents are tied to
            // this page as their owning template.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            // The panel is fixed at 1080 pixels. The grid's 100 percent width resolves against it,
            // and the CSS class gridwidth1 can still change the rendered box.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(1080, System.Web.UI.WebControls.UnitType.Pixel);
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control65();
            // AddParsedSubObject appends each child to the panel's Controls collection, so render
            // order equals call order. Swapping these calls would put the grid outside its
            // surrounding markup.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.__BuildControlGridView1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control90();
            __parser.AddParsedSubObject(__ctrl3);
            object[] hintAtts39326 = new object[5];
            hintAtts39326[0] = @__ctrl;
            hintAtts39326[2] = 39326;
            hintAtts39326[3] = 5986;
            hintAtts39326[4] = false;
            this.__PageInspector_SetTraceData(hintAtts39326);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal added as the last child of the Available tab's content, after
        /// pnlGrid. It only affects the layout of the emitted HTML source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] hintAtts45312 = new object[5];
            hintAtts45312[0] = @__ctrl;
            hintAtts45312[2] = 45312;
            hintAtts45312[3] = 78;
            hintAtts45312[4] = true;
            this.__PageInspector_SetTraceData(hintAtts45312);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for pnlAvailable's ContentTemplate. It runs only when the tab panel
        /// instantiates its template, and it receives the container to fill. It appends seven
        /// children in render order: a literal, Menu2, a literal, MultiView2, a literal, pnlGrid
        /// and a closing literal. Because pnlGrid and GridView1 are built from here, their fields
        /// remain null until the template is instantiated. Each further instantiation reassigns
        /// those fields to the newest controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control50(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control51();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Menu __ctrl2;
            __ctrl2 = this.__BuildControlMenu2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control54();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.MultiView __ctrl4;
            __ctrl4 = this.__BuildControlMultiView2();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control64();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Panel __ctrl6;
            __ctrl6 = this.__BuildControlpnlGrid();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control91();
            __parser.AddParsedSubObject(__ctrl7);
        }
        
        /// <summary>
        /// Creates the Ajax Control Toolkit tab labelled "Available" and stores it in pnlAvailable.
        /// Its body is not built here but deferred to the content template below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlpnlAvailable() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.pnlAvailable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CompiledTemplateBuilder wraps __BuildControl__control50 as a delegate. The menu,
            // multiview and grid panel are therefore built only when the tab instantiates its
            // template into a container, not while this method runs.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50));
            @__ctrl.ID = "pnlAvailable";
            @__ctrl.HeaderText = "Available";
            object[] hintAtts31255 = new object[5];
            hintAtts31255[0] = @__ctrl;
            hintAtts31255[2] = 31255;
            hintAtts31255[3] = 14242;
            hintAtts31255[4] = false;
            this.__PageInspector_SetTraceData(hintAtts31255);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal. Unlike the literals inside the tab template, it does not set
        /// TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                        ");
            object[] hintAtts45497 = new object[5];
            hintAtts45497[0] = @__ctrl;
            hintAtts45497[2] = 45497;
            hintAtts45497[3] = 74;
            hintAtts45497[4] = true;
            this.__PageInspector_SetTraceData(hintAtts45497);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the status area: a full-width outer table, a row and a cell, then an inner table
        /// with class tbAppStatusNew and 4-pixel cell spacing, its first row and a left-aligned
        /// cell. All of these stay open. The literals from __BuildControl__control97 to
        /// __BuildControl__control113 add the remaining cells and close them, so those fragments
        /// must render in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                <table class=\"tableFullWidth\" cellpadding=\"0\" cellspacing=\"0\">\r\n" +
                    "                                                                                    <tr>\r\n" +
                    "                                                                                        <td class=\"tdNoLeft\">\r\n" +
                    "                                                                                            <table width=\"100%\" cellpadding=\"0\" cellspacing=\"4\" class=\"tbAppStatusNew\">\r\n" +
                    "                                                                                                <tr>\r\n" +
                    "                                                                                                    <td align=\"left\">\r\n" +
                    "                                                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] hintAtts45741 = new object[5];
            hintAtts45741[0] = @__ctrl;
            hintAtts45741[2] = 45741;
            hintAtts45741[3] = 841;
            hintAtts45741[4] = true;
            this.__PageInspector_SetTraceData(hintAtts45741);
            return @__ctrl;
        }
        
        /// <summary>
        /// The single item style for Menu4: class AddPanelStyle with underline turned off. It is
        /// not passed to __PageInspector_SetTraceData.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control96() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            @__ctrl.Font.Underline = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Menu4's LevelMenuItemStyles with one entry. Entries apply by menu depth, so this
        /// style affects only top-level items, and deeper levels keep the menu's other styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control95(System.Web.UI.WebControls.MenuItemStyleCollection __ctrl) {
            System.Web.UI.WebControls.MenuItemStyle __ctrl1;
            __ctrl1 = this.__BuildControl__control96();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates Menu4 as a horizontal menu with non-bold text, stores it in the Menu4 field and
        /// routes item clicks to Menu4_MenuItemClick. Nothing here adds menu items, so the menu
        /// renders empty unless items are added elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu4() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu4";
            @__ctrl.Font.Bold = false;
            // Horizontal orientation lays static items out in a row. StaticSubMenuIndent sets a
            // 16-pixel indent for static sub-levels.
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control95(@__ctrl.LevelMenuItemStyles);
            // MenuItemClick posts back, and Menu4_MenuItemClick receives the clicked item in the
            // event arguments.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu4_MenuItemClick);
            object[] hintAtts46582 = new object[5];
            hintAtts46582[0] = @__ctrl;
            hintAtts46582[2] = 46582;
            hintAtts46582[3] = 1413;
            hintAtts46582[4] = false;
            this.__PageInspector_SetTraceData(hintAtts46582);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the left cell opened by __BuildControl__control94 and opens the centred cell tdIn
        /// with a div. The div stays open until __BuildControl__control100.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                    </td>\r\n" +
                    "                                                                                                    <td id=\"tdIn\" align=\"center\">\r\n" +
                    "                                                                                                        <div>\r\n" +
                    "                                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] hintAtts47995 = new object[5];
            hintAtts47995[0] = @__ctrl;
            hintAtts47995[2] = 47995;
            hintAtts47995[3] = 459;
            hintAtts47995[4] = true;
            this.__PageInspector_SetTraceData(hintAtts47995);
            return @__ctrl;
        }
        
        /// <summary>
        /// Visible text of lbtnIn, with a trailing space that separates it from the count span that
        /// follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("In Process ");
            object[] hintAtts48701 = new object[5];
            hintAtts48701[0] = @__ctrl;
            hintAtts48701[2] = 48701;
            hintAtts48701[3] = 11;
            hintAtts48701[4] = true;
            this.__PageInspector_SetTraceData(hintAtts48701);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "In Process" link button and stores it in lbtnIn. It is disabled and has no
        /// Click handler attached here. The three builders that follow create the Approved,
        /// Rejected and Lapsed buttons the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnIn() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnIn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnIn";
            @__ctrl.Font.Underline = false;
            @__ctrl.ToolTip = "Recent Applications";
            // While Enabled is false the LinkButton renders without a postback link, so clicking
            // it does nothing. It works only as a styled label unless code enables it.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "processdiv";
            // The caption is added as a child literal instead of through Text, so it renders
            // between the anchor tags in the same way.
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control98();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] hintAtts48454 = new object[5];
            hintAtts48454[0] = @__ctrl;
            hintAtts48454[2] = 48454;
            hintAtts48454[3] = 275;
            hintAtts48454[4] = false;
            this.__PageInspector_SetTraceData(hintAtts48454);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation between lbtnIn and the tdInVal span. It is whitespace only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] hintAtts48729 = new object[5];
            hintAtts48729[0] = @__ctrl;
            hintAtts48729[2] = 48729;
            hintAtts48729[3] = 110;
            hintAtts48729[4] = true;
            this.__PageInspector_SetTraceData(hintAtts48729);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the tdInVal span and stores it in the tdInVal field. Unlike the Approved,
        /// Rejected and Lapsed spans it has no child, so it renders empty until code sets its
        /// content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdInVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdInVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdInVal";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdInVal");
            // The class attribute was set through IAttributeAccessor, so it renders as a plain
            // class attribute equal to the ID; HtmlGenericControl has no CssClass property.
            object[] hintAtts48839 = new object[5];
            hintAtts48839[0] = @__ctrl;
            hintAtts48839[2] = 48839;
            hintAtts48839[3] = 57;
            hintAtts48839[4] = false;
            this.__PageInspector_SetTraceData(hintAtts48839);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tdIn div and cell, adds a transparent 5-pixel spacer cell and opens the
        /// centred cell tdApr with a div. The Rejected and Lapsed sections use the same pattern.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                        </div>\r\n" +
                    "                                                                                                    </td>\r\n" +
                    "                                                                                                    <td style=\"width: 5px; background-color: transparent;\"></td>\r\n" +
                    "                                                                                                    <td id=\"tdApr\" align=\"center\">\r\n" +
                    "                                                                                                        <div>\r\n" +
                    "                                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] hintAtts48896 = new object[5];
            hintAtts48896[0] = @__ctrl;
            hintAtts48896[2] = 48896;
            hintAtts48896[3] = 734;
            hintAtts48896[4] = true;
            this.__PageInspector_SetTraceData(hintAtts48896);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of lbtnApr, with a trailing space before its count span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Approved ");
            object[] hintAtts49877 = new object[5];
            hintAtts49877[0] = @__ctrl;
            hintAtts49877[2] = 49877;
            hintAtts49877[3] = 9;
            hintAtts49877[4] = true;
            this.__PageInspector_SetTraceData(hintAtts49877);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the disabled "Approved" link button, stores it in lbtnApr and gives it the class
        /// Apprdiv. It follows the same setup as lbtnIn.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnApr() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnApr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnApr";
            @__ctrl.Font.Underline = false;
            @__ctrl.ToolTip = "Approved Applications";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "Apprdiv";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control101();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] hintAtts49630 = new object[5];
            hintAtts49630[0] = @__ctrl;
            hintAtts49630[2] = 49630;
            hintAtts49630[3] = 273;
            hintAtts49630[4] = false;
            this.__PageInspector_SetTraceData(hintAtts49630);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation between lbtnApr and the tdAprVal span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] hintAtts49903 = new object[5];
            hintAtts49903[0] = @__ctrl;
            hintAtts49903[2] = 49903;
            hintAtts49903[3] = 110;
            hintAtts49903[4] = true;
            this.__PageInspector_SetTraceData(hintAtts49903);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed starting text for tdAprVal. It stays on the page unless code replaces the span's
        /// content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("15");
            object[] hintAtts50065 = new object[5];
            hintAtts50065[0] = @__ctrl;
            hintAtts50065[2] = 50065;
            hintAtts50065[3] = 2;
            hintAtts50065[4] = true;
            this.__PageInspector_SetTraceData(hintAtts50065);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the tdAprVal span with the literal "15" as its only child. Setting InnerText or
        /// InnerHtml on the span replaces that child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdAprVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdAprVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdAprVal";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdAprVal");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control103();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] hintAtts50013 = new object[5];
            hintAtts50013[0] = @__ctrl;
            hintAtts50013[2] = 50013;
            hintAtts50013[3] = 61;
            hintAtts50013[4] = false;
            this.__PageInspector_SetTraceData(hintAtts50013);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tdApr div and cell, adds a 5-pixel spacer cell and opens the centred cell
        /// tdRej with a div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                        </div>\r\n" +
                    "                                                                                                    </td>\r\n" +
                    "                                                                                                    <td style=\"width: 5px; background-color: transparent;\"></td>\r\n" +
                    "                                                                                                    <td id=\"tdRej\" align=\"center\">\r\n" +
                    "                                                                                                        <div>\r\n" +
                    "                                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] hintAtts50074 = new object[5];
            hintAtts50074[0] = @__ctrl;
            hintAtts50074[2] = 50074;
            hintAtts50074[3] = 734;
            hintAtts50074[4] = true;
            this.__PageInspector_SetTraceData(hintAtts50074);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of lbtnRej, with a trailing space before its count span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Rejected ");
            object[] hintAtts51057 = new object[5];
            hintAtts51057[0] = @__ctrl;
            hintAtts51057[2] = 51057;
            hintAtts51057[3] = 9;
            hintAtts51057[4] = true;
            this.__PageInspector_SetTraceData(hintAtts51057);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the disabled "Rejected" link button, stores it in lbtnRej and gives it the class
        /// rejectdiv. Like the others, it has no Click handler here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnRej() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnRej = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnRej";
            @__ctrl.Font.Underline = false;
            @__ctrl.ToolTip = "Rejected Applications";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "rejectdiv";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control105();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] hintAtts50808 = new object[5];
            hintAtts50808[0] = @__ctrl;
            hintAtts50808[2] = 50808;
            hintAtts50808[3] = 275;
            hintAtts50808[4] = false;
            this.__PageInspector_SetTraceData(hintAtts50808);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation between lbtnRej and the tdRejVal span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] hintAtts51083 = new object[5];
            hintAtts51083[0] = @__ctrl;
            hintAtts51083[2] = 51083;
            hintAtts51083[3] = 110;
            hintAtts51083[4] = true;
            this.__PageInspector_SetTraceData(hintAtts51083);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed starting text for tdRejVal. It is shown as is unless code overwrites the span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("2");
            object[] hintAtts51245 = new object[5];
            hintAtts51245[0] = @__ctrl;
            hintAtts51245[2] = 51245;
            hintAtts51245[3] = 1;
            hintAtts51245[4] = true;
            this.__PageInspector_SetTraceData(hintAtts51245);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the tdRejVal span with the literal "2" as its child. Setting the span's
        /// InnerText or InnerHtml replaces that literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdRejVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdRejVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdRejVal";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdRejVal");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control107();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] hintAtts51193 = new object[5];
            hintAtts51193[0] = @__ctrl;
            hintAtts51193[2] = 51193;
            hintAtts51193[3] = 60;
            hintAtts51193[4] = false;
            this.__PageInspector_SetTraceData(hintAtts51193);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tdRej div and cell, adds a 5-pixel spacer cell and opens the centred cell
        /// tdLap with a div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                        </div>\r\n" +
                    "                                                                                                    </td>\r\n" +
                    "                                                                                                    <td style=\"width: 5px; background-color: transparent;\"></td>\r\n" +
                    "                                                                                                    <td id=\"tdLap\" align=\"center\">\r\n" +
                    "                                                                                                        <div>\r\n" +
                    "                                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] hintAtts51253 = new object[5];
            hintAtts51253[0] = @__ctrl;
            hintAtts51253[2] = 51253;
            hintAtts51253[3] = 734;
            hintAtts51253[4] = true;
            this.__PageInspector_SetTraceData(hintAtts51253);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of lbtnLap, with a trailing space before its count span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Lapsed ");
            object[] hintAtts52233 = new object[5];
            hintAtts52233[0] = @__ctrl;
            hintAtts52233[2] = 52233;
            hintAtts52233[3] = 7;
            hintAtts52233[4] = true;
            this.__PageInspector_SetTraceData(hintAtts52233);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the disabled "Lapsed" link button, stores it in lbtnLap and gives it the class
        /// lapsediv. It mirrors the other three status buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControllbtnLap() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lbtnLap = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbtnLap";
            @__ctrl.Font.Underline = false;
            @__ctrl.ToolTip = "Lapsed Applications";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "lapsediv";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control109();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] hintAtts51987 = new object[5];
            hintAtts51987[0] = @__ctrl;
            hintAtts51987[2] = 51987;
            hintAtts51987[3] = 270;
            hintAtts51987[4] = false;
            this.__PageInspector_SetTraceData(hintAtts51987);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation between lbtnLap and the tdLapVal span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] hintAtts52257 = new object[5];
            hintAtts52257[0] = @__ctrl;
            hintAtts52257[2] = 52257;
            hintAtts52257[3] = 110;
            hintAtts52257[4] = true;
            this.__PageInspector_SetTraceData(hintAtts52257);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed starting text "0" for tdLapVal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("0");
            object[] hintAtts52419 = new object[5];
            hintAtts52419[0] = @__ctrl;
            hintAtts52419[2] = 52419;
            hintAtts52419[3] = 1;
            hintAtts52419[4] = true;
            this.__PageInspector_SetTraceData(hintAtts52419);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the tdLapVal span with the literal "0" as its child. Writing the span's
        /// InnerText or InnerHtml replaces it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControltdLapVal() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.tdLapVal = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tdLapVal";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdLapVal");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control111();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            object[] hintAtts52367 = new object[5];
            hintAtts52367[0] = @__ctrl;
            hintAtts52367[2] = 52367;
            hintAtts52367[3] = 60;
            hintAtts52367[4] = false;
            this.__PageInspector_SetTraceData(hintAtts52367);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the tdLap div and cell, adds a final spacer cell and opens a right-aligned cell
        /// without a div. The reminder button sits in that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                        </div>\r\n" +
                    "                                                                                                    </td>\r\n" +
                    "                                                                                                    <td style=\"width: 5px; background-color: transparent;\"></td>\r\n" +
                    "                                                                                                    <td align=\"right\">\r\n" +
                    "                                                                                                        ");
            @__ctrl.TemplateControl = this;
            object[] hintAtts52427 = new object[5];
            hintAtts52427[0] = @__ctrl;
            hintAtts52427[2] = 52427;
            hintAtts52427[3] = 607;
            hintAtts52427[4] = true;
            this.__PageInspector_SetTraceData(hintAtts52427);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Send Reminder To Submit" button, stores it in btnSendReminder and wires its
        /// server Click to btnSendReminder_Click after a client-side check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSendReminder() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSendReminder = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSendReminder";
            @__ctrl.Text = "Send Reminder To Submit";
            // The browser first runs validateChk with the plain string 'GridView4'. If it returns
            // false, the submit is cancelled and btnSendReminder_Click never runs. The string is
            // not adjusted for naming containers, so it must equal the client id the script
            // searches for.
            @__ctrl.OnClientClick = "return validateChk(\'GridView4\')";
            @__ctrl.Click += new System.EventHandler(this.btnSendReminder_Click);
            object[] hintAtts53034 = new object[5];
            hintAtts53034[0] = @__ctrl;
            hintAtts53034[2] = 53034;
            hintAtts53034[3] = 270;
            hintAtts53034[4] = false;
            this.__PageInspector_SetTraceData(hintAtts53034);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the right-aligned cell, the inner row, the inner table, the outer cell and the
        /// outer row opened by __BuildControl__control94. It then opens a second outer row with a
        /// cell that has zero left padding, which stays open for the content that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                    </td>\r\n" +
                    "                                                                                                </tr>\r\n" +
                    "                                                                                            </table>\r\n" +
                    "                                                                                        </td>\r\n" +
                    "                                                                                    </tr>\r\n" +
                    "                                                                                    <tr>\r\n" +
                    "                                                                                        <td style=\"padding-left: 0px\">\r\n" +
                    "                                                                                            ");
            @__ctrl.TemplateControl = this;
            object[] hintAtts53304 = new object[5];
            hintAtts53304[0] = @__ctrl;
            hintAtts53304[2] = 53304;
            hintAtts53304[3] = 802;
            hintAtts53304[4] = true;
            this.__PageInspector_SetTraceData(hintAtts53304);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation only. No TemplateControl is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                ");
            object[] hintAtts54152 = new object[5];
            hintAtts54152[0] = @__ctrl;
            hintAtts54152[2] = 54152;
            hintAtts54152[3] = 98;
            hintAtts54152[4] = true;
            this.__PageInspector_SetTraceData(hintAtts54152);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table, a row and a first cell. The literals from __BuildControl__control116 to
        /// __BuildControl__control119 each close one cell and open the next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                    <table>\r\n" +
                    "                                                                                                        <tr>\r\n" +
                    "                                                                                                            <td>\r\n" +
                    "                                                                                                                ");
            object[] hintAtts54286 = new object[5];
            hintAtts54286[0] = @__ctrl;
            hintAtts54286[2] = 54286;
            hintAtts54286[3] = 447;
            hintAtts54286[4] = true;
            this.__PageInspector_SetTraceData(hintAtts54286);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label "Search for ," and stores it in Label10. Its text is fixed here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Search for ,";
            object[] hintAtts54733 = new object[5];
            hintAtts54733[0] = @__ctrl;
            hintAtts54733[2] = 54733;
            hintAtts54733[3] = 71;
            hintAtts54733[4] = false;
            this.__PageInspector_SetTraceData(hintAtts54733);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current table cell and opens the next one in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                            </td>\r\n" +
                    "                                                                                                            <td>\r\n" +
                    "                                                                                                                ");
            object[] hintAtts54804 = new object[5];
            hintAtts54804[0] = @__ctrl;
            hintAtts54804[2] = 54804;
            hintAtts54804[3] = 343;
            hintAtts54804[4] = true;
            this.__PageInspector_SetTraceData(hintAtts54804);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the field selector cboHRFields1 at 174 pixels wide. No items are added here, so
        /// its list is filled elsewhere or stays empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboHRFields1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboHRFields1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboHRFields1";
            // AutoPostBack posts the form as soon as the selection changes, and
            // cboHRFields1_SelectedIndexChanged runs during that postback. Without it, the change
            // would only be seen on the next postback caused by another control.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(174, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboHRFields1_SelectedIndexChanged);
            object[] hintAtts55147 = new object[5];
            hintAtts55147[0] = @__ctrl;
            hintAtts55147[2] = 55147;
            hintAtts55147[3] = 394;
            hintAtts55147[4] = false;
            this.__PageInspector_SetTraceData(hintAtts55147);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current table cell and opens the next one in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                            </td>\r\n" +
                    "                                                                                                            <td>\r\n" +
                    "                                                                                                                ");
            object[] hintAtts55541 = new object[5];
            hintAtts55541[0] = @__ctrl;
            hintAtts55541[2] = 55541;
            hintAtts55541[3] = 343;
            hintAtts55541[4] = true;
            this.__PageInspector_SetTraceData(hintAtts55541);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label11 with the fixed text " = ", spaces included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = " = ";
            object[] hintAtts55884 = new object[5];
            hintAtts55884[0] = @__ctrl;
            hintAtts55884[2] = 55884;
            hintAtts55884[3] = 62;
            hintAtts55884[4] = false;
            this.__PageInspector_SetTraceData(hintAtts55884);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current table cell and opens the next one in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                            </td>\r\n" +
                    "                                                                                                            <td>\r\n" +
                    "                                                                                                                ");
            object[] hintAtts55946 = new object[5];
            hintAtts55946[0] = @__ctrl;
            hintAtts55946[2] = 55946;
            hintAtts55946[3] = 343;
            hintAtts55946[4] = true;
            this.__PageInspector_SetTraceData(hintAtts55946);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the search text box txtHRSearch1 with class input1, 370 pixels wide, and wires
        /// txtHRSearch1_TextChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHRSearch1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHRSearch1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtHRSearch1";
            // With AutoPostBack the browser posts back when the field loses focus after an edit,
            // and TextChanged fires only if the posted text differs from the previous value.
            // Leaving the field unchanged causes no postback.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(370, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextChanged += new System.EventHandler(this.txtHRSearch1_TextChanged);
            object[] hintAtts56289 = new object[5];
            hintAtts56289[0] = @__ctrl;
            hintAtts56289[2] = 56289;
            hintAtts56289[3] = 270;
            hintAtts56289[4] = false;
            this.__PageInspector_SetTraceData(hintAtts56289);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current table cell and opens the next one in the same row, leaving that new
        /// cell open for the content that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                            </td>\r\n" +
                    "                                                                                                            <td>\r\n" +
                    "                                                                                                                ");
            object[] hintAtts56559 = new object[5];
            hintAtts56559[0] = @__ctrl;
            hintAtts56559[2] = 56559;
            hintAtts56559[3] = 343;
            hintAtts56559[4] = true;
            this.__PageInspector_SetTraceData(hintAtts56559);
            return @__ctrl;
        }
    }
}
