/*
 * Builds the control tree for a flexi-basket listing page. Each private builder creates one
 * control, column or style, applies the page's stylesheet skin where it calls ApplyStyleSheetSkin,
 * sets IDs and properties, and wires events to handlers inherited from Reim_FlexiBasketList.
 * Containers are assembled bottom-up: MultiView2 calls __BuildControlView1, which calls the
 * search-row builders in the order their HTML must render and adds each one through
 * AddParsedSubObject. Builders that assign a field such as this.cboHRFields expose that control to
 * page code. Controls built inside templates get no field, because a fresh copy is built for each
 * header or row.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Xml.XPath;
    
    
    public partial class reim_flexibasketlist_aspx : global::Reim_FlexiBasketList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the Back button and stores it in the lnkBack field so page code can reach it.
        /// Click is routed to lnkBack_Click. Despite the lnk prefix it is a Button, not a
        /// LinkButton, so it renders as a submit input and clicking it posts the whole form back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControllnkBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.lnkBack = @__ctrl;
            // ApplyStyleSheetSkin runs before any property is set, so values from the page's
            // StyleSheetTheme act only as defaults. Each assignment below overrides a skin value
            // for the same property. If this call were moved after the assignments, the skin would
            // overwrite them instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkBack";
            // Renders as a data-disable attribute with the value default on the button element.
            // Nothing in this builder reads it back.
            @__ctrl.Attributes["data-disable"] = "default";
            @__ctrl.Text = "Back to selection";
            @__ctrl.Click += new System.EventHandler(this.lnkBack_Click);
            // Passes the finished control, with the numeric arguments and flag exactly as written,
            // to the __PageInspector_SetTraceData hook. The call comes after every property and
            // event is set, and the same five-element shape is used by every builder that calls
            // it.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        29656, 
                        199, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns fixed HTML that closes a cell, a row, a table, an outer cell and an outer row,
        /// in that order. The text must stay balanced against the opening tags emitted before it,
        /// or the surrounding layout table breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            </td>
                                                                        </tr>
                                                                    </table>
                                                                </td>
                                                            </tr>
                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        29855, 
                        440, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a fresh table row and cell and leaves the cell open, so whatever is added next
        /// renders inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            <tr>
                                                                <td>
                                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        30891, 
                        206, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds only a line break and indentation. It affects spacing in the page source but
        /// nothing visible in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        31181, 
                        74, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table with zero padding, spacing and border, and leaves its first
        /// left-aligned tdNoLeft cell open for Menu2. Setting TemplateControl records this page as
        /// the literal's owning template control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                <table width=""100%"" cellpadding=""0"" cellspacing=""0"" border=""0"">
                                                                                    <tr>
                                                                                        <td align=""left"" class=""tdNoLeft"">
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        31420, 
                        453, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the menu item style that __BuildControl__control52 adds to Menu2's level styles.
        /// Font.Underline is set explicitly to false, which differs from leaving it unset: an
        /// explicit false makes the style render text-decoration none, so links in those items lose
        /// their underline.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control53() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            @__ctrl.Font.Underline = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds exactly one entry to the LevelMenuItemStyles collection passed in. Level styles are
        /// matched by position, so this single AddPanelStyle entry applies only to top-level items
        /// (index 0). Deeper levels fall back to the menu's other item styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(System.Web.UI.WebControls.MenuItemStyleCollection __ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.__BuildControl__control53();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds Menu2, stores it in the Menu2 field, and routes MenuItemClick to
        /// Menu2_MenuItemClick. This builder adds no menu items, so the menu renders empty unless
        /// page code or data binding supplies items before rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu2() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu2";
            // Bold is set explicitly to false, so skin or inherited CSS bold settings for the menu
            // font are overridden rather than left to apply.
            @__ctrl.Font.Bold = false;
            // Horizontal orientation lays top-level items out in one row. StaticSubMenuIndent of
            // 16 pixels applies only to static submenu levels beneath them.
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            @__ctrl.StaticSubMenuIndent = System.Web.UI.WebControls.Unit.Pixel(16);
            // Fills the level styles before the control is returned. The collection must already
            // be populated when the menu renders, because the menu reads it at render time.
            this.__BuildControl__control52(@__ctrl.LevelMenuItemStyles);
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu2_MenuItemClick);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        31873, 
                        1306, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the menu's cell and row, then opens a new row whose cell has zero left padding.
        /// MultiView2 is rendered inside that open cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td style=""padding-left: 0px"">
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        33179, 
                        490, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal passed as the first child of MultiView2. MultiView keeps only
        /// View children, so this literal is not added to the rendered output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        33715, 
                        98, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the inner search table, its first row and its first cell. The next control added
        /// to View1, lbl1, renders inside that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                    <table>
                                                                                                        <tr>
                                                                                                            <td>
                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        33849, 
                        447, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lbl1 caption and stores it in the lbl1 field. The text includes the trailing
        /// space and comma exactly as written, so changing the wording means editing the literal
        /// string here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for ,";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        34296, 
                        68, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current cell and opens the next one. __BuildControl__control58, 59 and 60
        /// hold the same text, but each must be a separate instance because a control can have only
        /// one parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                            </td>
                                                                                                            <td>
                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        34364, 
                        343, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the field selector and stores it in cboHRFields. SelectedIndexChanged is wired to
        /// cboFields_SelectedIndexChanged, a handler whose name does not match the control ID. No
        /// items are added here, so the list is empty until page code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboHRFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboHRFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboHRFields";
            // AutoPostBack makes the browser submit the form as soon as the selection changes.
            // SelectedIndexChanged therefore runs on that postback instead of waiting for the
            // Refresh button.
            @__ctrl.AutoPostBack = true;
            // Fixed width of 174 pixels. The text box beside it is 370 pixels, so together they
            // set most of the search row's width.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(174);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        34707, 
                        390, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the drop-down's cell and opens the cell that holds Label3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                            </td>
                                                                                                            <td>
                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        35097, 
                        343, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label3, which shows " = " with a space on each side. It separates the chosen
        /// field from the value typed into txtHRSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = " = ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        35440, 
                        61, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes Label3's cell and opens the cell that holds the search text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                            </td>
                                                                                                            <td>
                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        35501, 
                        343, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the search box and stores it in txtHRSearch. TextChanged is wired to
        /// txtSearch_TextChanged, again under a handler name that differs from the control ID. The
        /// input1 CSS class and 370-pixel width control its look.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHRSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHRSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtHRSearch";
            // With AutoPostBack on a text box, the postback fires when the box loses focus after
            // its content changed. TextChanged is raised by comparing the posted value with the
            // value held from the previous request. For example, changing "abc" to "abd" and
            // tabbing away raises it, but restoring "abc" before leaving does not.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(370);
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        35844, 
                        266, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the search box's cell and opens the fifth cell, which holds the Refresh image
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                            </td>
                                                                                                            <td>
                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        36110, 
                        343, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Refresh image button and stores it in ImageButton2. It gets a one-pixel solid
        /// border in RGB 58, 99, 194 and the Refresh tooltip. Its Click uses
        /// ImageClickEventHandler, so ImageButton2_Click receives the click coordinates within the
        /// image as well as the sender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            // The tilde resolves to the application root, so the image path stays valid wherever
            // this page sits in the site's folder tree.
            @__ctrl.ImageUrl = "~/Images/go.png";
            // Sets an inline style string with middle vertical alignment and an 18-pixel width. It
            // sits alongside the border settings made through the typed style properties above.
            @__ctrl.Attributes["Style"] = "vertical-align: middle; text-align: left; width: 18px;";
            @__ctrl.ToolTip = "Refresh";
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton2_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        36453, 
                        483, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the fifth cell and the first search row, then opens a second row with three empty
        /// cells and a fourth cell left open. Label4 therefore lands in column four, directly under
        /// the search text box in the five-column first row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                            </td>
                                                                                                        </tr>
                                                                                                        <tr>
                                                                                                            <td></td>
                                                                                                            <td></td>
                                                                                                            <td></td>
                                                                                                            <td>
                                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        36936, 
                        921, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the date hint label and stores it in Label4, with text colour RGB 0, 64, 0. The
        /// label only displays the MM/dd/yy advice; nothing in this builder parses or checks dates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        37857, 
                        137, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes Label4's cell, adds an empty fifth cell so the second row also has five columns,
        /// then closes the row and the search table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                            </td>
                                                                                                            <td></td>
                                                                                                        </tr>
                                                                                                    </table>
                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        37994, 
                        553, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View1 and stores it in the View1 field. It appends thirteen children in sequence:
        /// the opening literal, lbl1, cboHRFields, Label3, txtHRSearch and ImageButton2 each
        /// preceded by a cell-separating literal, then the second-row literal, Label4 and the
        /// closing literal. The call order is the render order, so reordering calls breaks the
        /// table markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView1() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control56();
            System.Web.UI.IParserAccessor @__parser;
            // Adds each child through IParserAccessor.AddParsedSubObject, the same entry point the
            // page parser uses. For a View this appends the object to its child controls.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllbl1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControlcboHRFields();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.__BuildControltxtHRSearch();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.ImageButton @__ctrl10;
            @__ctrl10 = this.__BuildControlImageButton2();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl13);
            // Traces the view only after all thirteen children have been added.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        33813, 
                        4745, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal passed as the last child of MultiView2. Like the first one, it
        /// is not added because MultiView keeps only View children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        38558, 
                        94, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds MultiView2 and stores it in the MultiView2 field. Only View1 survives as a child,
        /// because MultiView drops literal children. ActiveViewIndex is not set, so it stays at its
        /// default of -1 and no view renders until page code sets ActiveViewIndex or calls
        /// SetActiveView. Until then the whole search row stays hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView2() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView2";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control55();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.__BuildControlView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        33669, 
                        4999, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the MultiView cell and row, adds a 5-pixel spacer row, and closes the full-width
        /// table opened by __BuildControl__control51.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td style=""height: 5px""></td>
                                                                                    </tr>
                                                                                </table>
                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        38668, 
                        658, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested divs with the container-table100, wrap-table100 and table100 ver1
        /// m-b-110 classes and leaves all three open. Their closing tags must follow later in the
        /// page, or every later element nests inside them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                    <div class=""container-table100"">
                                                                                        <div class=""wrap-table100"">
                                                                                            <div class=""table100 ver1 m-b-110"">
                                                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        39402, 
                        462, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before the select-all checkbox in the checkbox column's header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        41273, 
                        114, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header checkbox with ID chkAll. It gets no page field because the header
        /// template creates it each time the grid's header is instantiated. Its onclick runs the
        /// client function chkAll, passing the checkbox itself and a fixed element id string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control70() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAll";
            // The element id is a literal string, not derived from any control's ClientID.
            // Renaming the tab container, the panel or the grid, or changing ClientIDMode,
            // requires updating this string here and the matching one in
            // __BuildControl__control74.
            @__ctrl.Attributes["onclick"] = "chkAll(this, \'TabContainer1_pnlAvailable_GridView1\')";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        41387, 
                        106, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed after the select-all checkbox in the header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        41493, 
                        110, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template body. It runs against the header cell container each time the header is
        /// instantiated and adds the leading whitespace, the chkAll checkbox and the trailing
        /// whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control68(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control69();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Whitespace placed before the per-row checkbox in each item cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        41744, 
                        114, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a per-row checkbox with ID chkItem and an onclick that calls hdrUnchk with the
        /// same fixed element id. Every row gets its own instance with the same ID. The row's
        /// naming container keeps the rendered names distinct, so page code must look up chkItem
        /// row by row rather than through a page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control74() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            @__ctrl.Attributes["onclick"] = "hdrUnchk(this, \'TabContainer1_pnlAvailable_GridView1\')";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        41858, 
                        109, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed after the per-row checkbox in each item cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        41967, 
                        110, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the checkbox column. It runs once for each data row the grid
        /// creates and adds whitespace, chkItem and whitespace to that row's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control72(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control73();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the checkbox column. The header uses a plain CompiledTemplateBuilder and the rows
        /// use a CompiledBindableTemplateBuilder. No HeaderText or data field is set, so the
        /// column's header content comes only from the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control67() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control68));
            // The extract method passed is null, so this column contributes no values to two-way
            // binding extraction. Checked states reach page code only by reading each row's
            // chkItem control.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control72), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds a column to the emp_code field of each data item. BoundField HTML-encodes values
        /// by default, so markup characters in the data render as text. No HeaderText is set, so
        /// the header cell carries no caption from here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control76() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds a column to emp_t_code with the same defaults as the emp_code column: HTML-encoded
        /// values and no HeaderText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control77() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_t_code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds a column to emp_name. The same default HTML encoding applies, which matters most
        /// for free-text values such as names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control78() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed before the amount text box in each item cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        42904, 
                        114, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row amount entry box with ID txtFlexiBasketAmt: 75 pixels wide,
        /// right-aligned, capped at 15 characters. It gets no page field, so each row's instance
        /// must be found within that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control82() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFlexiBasketAmt";
            // The keypress handler returns whatever the client function CheckNumber returns; a
            // false return cancels the keystroke in the browser. The MaxLength of 15 renders as a
            // maxlength attribute and limits only typed length. This builder does no server-side
            // check of either.
            @__ctrl.Attributes["onkeypress"] = "return CheckNumber()";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(75);
            @__ctrl.MaxLength = 15;
            @__ctrl.Attributes["Style"] = "text-align: right";
            // The text is filled only when the row is data-bound. On a postback where the grid is
            // not rebound, the box keeps the value posted by the browser instead.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control82);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        43018, 
                        307, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBinding handler for each amount box. It casts the sender to TextBox and reads its
        /// BindingContainer as an IDataItemContainer. It then calls the page's
        /// Eval("FlexiBasketAmt"), which evaluates the property against the data item currently
        /// being bound. If the item has no FlexiBasketAmt field or property, Eval throws.
        /// </summary>
        public void __DataBinding__control82(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox target;
            target = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.IDataItemContainer Container;
            Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Converts with the current culture. An amount of 1500.5 becomes "1500.5" under en-US
            // and "1500,5" under fr-FR, so page code that parses the posted text back must use the
            // same culture. A null or DBNull amount becomes an empty string.
            target.Text = System.Convert.ToString(this.Eval("FlexiBasketAmt"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Whitespace placed after the amount text box in each item cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        43325, 
                        110, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the amount column. It runs once per data row and adds whitespace,
        /// a new txtFlexiBasketAmt box and whitespace to that row's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control80(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control81();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control83();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the amount column with only an item template and no header template or
        /// HeaderText. Its extract method is null, so edited amounts are not gathered by two-way
        /// binding and must be read from each row's text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control79() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control80), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds the last column to gr_code, HTML-encoded by default like the other bound columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control84() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "gr_code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends six fields to the column collection passed in: checkbox, emp_code, emp_t_code,
        /// emp_name, amount and gr_code. A row's Cells[1] therefore holds emp_code and Cells[5]
        /// holds gr_code. Inserting or reordering a field here shifts every later index that page
        /// code may rely on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control66(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control67();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control76();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control77();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control78();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control79();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control84();
            __ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Fills the style object passed in, setting a white background and text colour RGB 0, 0,
        /// 102. It changes the caller's existing style rather than creating a new one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control85(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        /// <summary>
        /// Sets only the tablerow CSS class on the style passed in, leaving every other style
        /// property as it was.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control86(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Sets only the SpineSelectorRowstyle CSS class on the style passed in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control87(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Gives the style passed in a white background, a white zero-width border with BorderStyle
        /// None, left alignment, wrapping and text colour RGB 0, 0, 102. Setting the border style
        /// to None and the width to zero both suppress the border, so removing either one alone
        /// does not bring it back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control88(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.BorderColor = System.Drawing.Color.White;
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(0);
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.Wrap = true;
        }
        
        /// <summary>
        /// Styles the cells it is applied to with the SpineTDLight class, bold white text and a
        /// fixed 25-pixel height. Values set here override the same properties coming from the CSS
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control89(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
    }
}
