/*
 * Builds the control tree of an interview listing page, one control per builder method. The page
 * gets an error label, two horizontal menus, Accept and Reject buttons, a search panel in View4
 * inside MultiView2, and the pieces of a checkbox column with a hidden link field. Each builder
 * creates one control, stores it in the page's matching field when there is one, sets properties,
 * wires events to the page's handlers and returns it. Container builders call their child builders
 * in order and add each result with AddParsedSubObject, so call order is render order. Static
 * literal fragments carry the table and div tags between server controls.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class recr_interviewmast_aspx : global::InterviewMast, System.Web.IHttpHandler {
        
        #line hidden
        
        /// <summary>
        /// Creates the red error label. The theme skin is applied before the explicit ID, colour
        /// and class, so the values set here override anything the stylesheet theme supplies;
        /// applying the skin last would let the theme win instead. Both ForeColor and CssClass are
        /// set: ForeColor renders as an inline style, and in CSS an inline colour outranks a colour
        /// coming from the spnErrMsg class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 1 "..\App_LocalResources\interviewmast.aspx.en-GB.resx"
            // The field is assigned before any property is set, so page code reading lblErrMsg1
            // gets the same instance that goes into the tree, even if a later setter were to
            // throw.
            this.lblErrMsg1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 4 "..\interviewmast.aspx"
            this.lblErrMsg1.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 3 "..\interviewmast.aspx"
            this.lblErrMsg1.ID = "lblErrMsg1";
            
            #line default
            #line hidden
            
            #line 5 "..\interviewmast.aspx"
            this.lblErrMsg1.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 6 "..\interviewmast.aspx"
            this.lblErrMsg1.CssClass = "spnErrMsg";
            
            #line default
            #line hidden
            
            #line 20747 "..\interviewmast.aspx"
            // The finished label and a set of positional values go to __PageInspector_SetTraceData
            // only after every property is set, so the hook receives the fully configured control.
            __PageInspector_SetTraceData(new object[] {
            this.lblErrMsg1, null, 20747, 91, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Returns a static fragment that closes a cell and row, then opens a new row, a nested
        /// table with zero padding and spacing, its first row and a padded cell. The fragment is
        /// not balanced by itself; the tags it opens are closed by the fragments from
        /// __BuildControl__control25, __BuildControl__control30, __BuildControl__control31 and
        /// __BuildControl__control32.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            <table cellpadding=""0"" cellspacing=""0"">
                                                <tr>
                                                    <td class=""padBotm10 padTop10"">
                                                        ");
            
            #line 20838 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 20838, 460, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the first item of Menu1. Text has a leading space that separates it from the
        /// image, while Value, the string the clicked item exposes to a MenuItemClick handler, has
        /// none, so code comparing Value must use the unspaced "Add New".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control21() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            
            #line 8 "..\interviewmast.aspx"
            @__ctrl.ImageUrl = "../Images/add.gif";
            
            #line default
            #line hidden
            
            #line 8 "..\interviewmast.aspx"
            @__ctrl.Text = " Add New";
            
            #line default
            #line hidden
            
            #line 8 "..\interviewmast.aspx"
            @__ctrl.ToolTip = "Add New";
            
            #line default
            #line hidden
            
            #line 8 "..\interviewmast.aspx"
            @__ctrl.Value = "Add New";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the Delete item. Text and ToolTip both keep a leading space, but Value is plain
        /// "Delete", so Value is the form without padding and the one that tells this item apart
        /// from Add New on click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control22() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            
            #line 10 "..\interviewmast.aspx"
            @__ctrl.ImageUrl = "../Images/Del2.png";
            
            #line default
            #line hidden
            
            #line 10 "..\interviewmast.aspx"
            @__ctrl.Text = " Delete";
            
            #line default
            #line hidden
            
            #line 10 "..\interviewmast.aspx"
            @__ctrl.ToolTip = " Delete";
            
            #line default
            #line hidden
            
            #line 10 "..\interviewmast.aspx"
            @__ctrl.Value = "Delete";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Fills the Items collection it is handed, Add New first and Delete second. Items keep
        /// insertion order, so in the horizontal menu this is left-to-right order, and the items
        /// sit at index 0 and 1 of Menu1.Items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            
            #line 8 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.MenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            
            #line default
            #line hidden
            
            #line 8 "..\interviewmast.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 10 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.MenuItem __ctrl2;
            __ctrl2 = this.__BuildControl__control22();
            
            #line default
            #line hidden
            
            #line 10 "..\interviewmast.aspx"
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
        }
        
        #line hidden
        
        /// <summary>
        /// Creates the single level style for Menu1. Only the CSS class is set; every other style
        /// property stays at its default, so appearance comes from the AddPanelStyle class and the
        /// theme.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control24() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            
            #line 14 "..\interviewmast.aspx"
            @__ctrl.CssClass = "AddPanelStyle";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Adds one entry to LevelMenuItemStyles. Entries apply by position, index 0 to the top
        /// level, so only top-level items get AddPanelStyle. No child items are built here, so
        /// every item of Menu1 is at that level.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            
            #line 14 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.MenuItemStyle __ctrl1;
            __ctrl1 = this.__BuildControl__control24();
            
            #line default
            #line hidden
            
            #line 14 "..\interviewmast.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        #line hidden
        
        /// <summary>
        /// Builds Menu1, the Add New and Delete toolbar. The helpers __BuildControl__control20 and
        /// __BuildControl__control23 receive the menu's live Items and LevelMenuItemStyles
        /// collections and fill them in place instead of returning new collections. The skin is
        /// applied before the explicit settings so those settings override it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            
            #line 2 "..\interviewmast.aspx"
            this.Menu1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 16 "..\interviewmast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 15 "..\interviewmast.aspx"
            @__ctrl.ID = "Menu1";
            
            #line default
            #line hidden
            
            #line 17 "..\interviewmast.aspx"
            // Font.Bold is set to false explicitly, so a skin or theme that makes menu text bold
            // is overridden for this menu.
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 18 "..\interviewmast.aspx"
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            
            #line default
            #line hidden
            
            #line 19 "..\interviewmast.aspx"
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 8 "..\interviewmast.aspx"
            this.__BuildControl__control20(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 14 "..\interviewmast.aspx"
            this.__BuildControl__control23(@__ctrl.LevelMenuItemStyles);
            
            #line default
            #line hidden
            
            #line 20 "..\interviewmast.aspx"
            // Menu3 attaches this same handler. Menu1_MenuItemClick therefore receives clicks from
            // both menus and can tell them apart by sender or by item Value: Add New, Delete or
            // Filter Data.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            
            #line default
            #line hidden
            
            #line 21298 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            this.Menu1, null, 21298, 1039, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the cell that holds Menu1 and opens the next cell, with the extra tdNoLeft class,
        /// where Menu3 is placed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class=""padBotm10 padTop10 tdNoLeft"">
                                                        ");
            
            #line 22337 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 22337, 211, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds Menu3's only item. Its Value, "Filter Data", differs from both Menu1 values,
        /// which lets the shared click handler separate the three actions by Value alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control27() {
            System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItem();
            
            #line 29 "..\interviewmast.aspx"
            @__ctrl.ImageUrl = "../Images/Filter.png";
            
            #line default
            #line hidden
            
            #line 29 "..\interviewmast.aspx"
            @__ctrl.Text = " Filter Data";
            
            #line default
            #line hidden
            
            #line 29 "..\interviewmast.aspx"
            @__ctrl.ToolTip = "Filter Data";
            
            #line default
            #line hidden
            
            #line 29 "..\interviewmast.aspx"
            @__ctrl.Value = "Filter Data";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Adds the Filter Data item to the collection passed in, making it the only item in
        /// Menu3.Items, at index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control26(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            
            #line 29 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.MenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control27();
            
            #line default
            #line hidden
            
            #line 29 "..\interviewmast.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        #line hidden
        
        /// <summary>
        /// Menu3 gets its own MenuItemStyle instance with the same class as Menu1's, so changing
        /// either menu's level style at runtime leaves the other menu unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control29() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            
            #line 31 "..\interviewmast.aspx"
            @__ctrl.CssClass = "AddPanelStyle";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Fills Menu3's LevelMenuItemStyles with one entry, so, as with Menu1, only top-level
        /// items are styled with AddPanelStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            
            #line 31 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.MenuItemStyle __ctrl1;
            __ctrl1 = this.__BuildControl__control29();
            
            #line default
            #line hidden
            
            #line 31 "..\interviewmast.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }
        
        #line hidden
        
        /// <summary>
        /// Builds Menu3 with the same settings as Menu1: not bold, horizontal, and a 16-pixel
        /// static submenu indent. It holds only the Filter Data item. The field is assigned first
        /// and the skin is applied before the explicit settings, in the same order Menu1 uses.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu3() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            
            #line 3 "..\interviewmast.aspx"
            this.Menu3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 33 "..\interviewmast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 32 "..\interviewmast.aspx"
            @__ctrl.ID = "Menu3";
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 35 "..\interviewmast.aspx"
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            
            #line default
            #line hidden
            
            #line 36 "..\interviewmast.aspx"
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 29 "..\interviewmast.aspx"
            this.__BuildControl__control26(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 31 "..\interviewmast.aspx"
            this.__BuildControl__control28(@__ctrl.LevelMenuItemStyles);
            
            #line default
            #line hidden
            
            #line 37 "..\interviewmast.aspx"
            // The click handler is Menu1_MenuItemClick, not a handler of Menu3's own, so a Filter
            // Data click runs the same method as the Menu1 items.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            
            #line default
            #line hidden
            
            #line 22548 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            this.Menu3, null, 22548, 946, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes Menu3's cell and opens a plain cell for the Accept button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            
            #line 23494 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 23494, 175, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Creates the Accept button. Clicking it submits the form, and on that postback Click
        /// raises btnAccept_Click. Postback events run after posted form values have been loaded
        /// into the controls, so selections such as checkbox states are already in place when the
        /// handler runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAccept() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 5 "..\interviewmast.aspx"
            this.btnAccept = @__ctrl;
            
            #line default
            #line hidden
            
            #line 40 "..\interviewmast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 38 "..\interviewmast.aspx"
            @__ctrl.ID = "btnAccept";
            
            #line default
            #line hidden
            
            #line 41 "..\interviewmast.aspx"
            @__ctrl.CssClass = "IntMastAccept";
            
            #line default
            #line hidden
            
            #line 42 "..\interviewmast.aspx"
            @__ctrl.ToolTip = "Accept";
            
            #line default
            #line hidden
            
            #line 39 "..\interviewmast.aspx"
            @__ctrl.Text = "Accept";
            
            #line default
            #line hidden
            
            #line 43 "..\interviewmast.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnAccept_Click);
            
            #line default
            #line hidden
            
            #line 23669 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            this.btnAccept, null, 23669, 187, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the Accept cell and opens the Reject cell, leaving both buttons in sibling cells
        /// of the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            
            #line 23856 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 23856, 175, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Creates the Reject button with its own class, text, tooltip and handler,
        /// btnReject_Click. Each button posts back on its own; a request raises Click only for the
        /// button that was pressed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReject() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 6 "..\interviewmast.aspx"
            this.btnReject = @__ctrl;
            
            #line default
            #line hidden
            
            #line 45 "..\interviewmast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 44 "..\interviewmast.aspx"
            @__ctrl.ID = "btnReject";
            
            #line default
            #line hidden
            
            #line 46 "..\interviewmast.aspx"
            @__ctrl.CssClass = "IntMastReject";
            
            #line default
            #line hidden
            
            #line 47 "..\interviewmast.aspx"
            @__ctrl.ToolTip = "Reject";
            
            #line default
            #line hidden
            
            #line 45 "..\interviewmast.aspx"
            @__ctrl.Text = "Reject";
            
            #line default
            #line hidden
            
            #line 48 "..\interviewmast.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnReject_Click);
            
            #line default
            #line hidden
            
            #line 24031 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            this.btnReject, null, 24031, 187, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the button cell, the nested row and table, and the outer cell and row. Trace of
        /// the balance: __BuildControl__control19 opens tr, td, table, tr, td. Fragments 25, 30 and
        /// 31 each close one td and open one. This fragment closes td, tr, table, td and tr, so
        /// every tag opened since fragment 19 is closed here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        </td>
                                    </tr>
                                    ");
            
            #line 24218 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 24218, 296, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Opens a new row and cell of the outer table. MultiView2 falls inside that cell, and the
        /// fragment from __BuildControl__control44 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <tr>
                                        <td>
                                            ");
            
            #line 24698 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 24698, 134, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace only: a line break and indentation that sit before View4 inside MultiView2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 24878 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 24878, 50, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Opens the search table, its first row and first cell, where lbl1 goes. The matching
        /// closing tags come from __BuildControl__control42 at the end of View4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <table>
                                                        <tr>
                                                            <td>
                                                                ");
            
            #line 24964 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 24964, 255, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Creates the "Search for :" caption. The skin is applied before the ID and text, so the
        /// explicit text overrides any text a skin might set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbl1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 7 "..\interviewmast.aspx"
            this.lbl1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 51 "..\interviewmast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 49 "..\interviewmast.aspx"
            @__ctrl.ID = "lbl1";
            
            #line default
            #line hidden
            
            #line 50 "..\interviewmast.aspx"
            @__ctrl.Text = "Search for :";
            
            #line default
            #line hidden
            
            #line 25219 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            this.lbl1, null, 25219, 68, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the caption cell and opens the cell for the field dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            
            #line 25287 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 25287, 199, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Creates the field dropdown with AutoPostBack on, so choosing another entry submits the
        /// form at once and raises SelectedIndexChanged, which runs cboFields_SelectedIndexChanged.
        /// The event fires only when the posted selection differs from the previous one. No items
        /// are added in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 3 "..\interviewmast.aspx"
            this.cboFields = @__ctrl;
            
            #line default
            #line hidden
            
            #line 54 "..\interviewmast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 52 "..\interviewmast.aspx"
            @__ctrl.ID = "cboFields";
            
            #line default
            #line hidden
            
            #line 53 "..\interviewmast.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 55 "..\interviewmast.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            
            #line default
            #line hidden
            
            #line 25486 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            this.cboFields, null, 25486, 209, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the field cell and opens the operator cell. The next fragment adds only
        /// indentation before drpOperator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            
            #line 25695 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 25695, 199, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace only, placed between the operator cell's opening tag and drpOperator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                ");
            
            #line 25962 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 25962, 66, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Creates the operator dropdown with just a skin and an ID. Unlike cboFields it has no
        /// AutoPostBack and no handler, so changing it sends nothing by itself. Its selection
        /// reaches the server with the next postback caused by another control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpOperator() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 4 "..\interviewmast.aspx"
            this.drpOperator = @__ctrl;
            
            #line default
            #line hidden
            
            #line 58 "..\interviewmast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 57 "..\interviewmast.aspx"
            @__ctrl.ID = "drpOperator";
            
            #line default
            #line hidden
            
            #line 26028 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            this.drpOperator, null, 26028, 135, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the operator cell and opens the cell for the search box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            
            #line 26163 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 26163, 199, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Creates the 380-pixel search box. With AutoPostBack, the browser submits when the text
        /// has changed and the box loses focus. On that postback TextChanged runs
        /// txtSearch_TextChanged, but only when the posted text differs from the previous value, so
        /// submitting the same text again raises nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 2 "..\interviewmast.aspx"
            this.txtSearch = @__ctrl;
            
            #line default
            #line hidden
            
            #line 60 "..\interviewmast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 59 "..\interviewmast.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 61 "..\interviewmast.aspx"
            @__ctrl.ID = "txtSearch";
            
            #line default
            #line hidden
            
            #line 63 "..\interviewmast.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 62 "..\interviewmast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 64 "..\interviewmast.aspx"
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            
            #line default
            #line hidden
            
            #line 26362 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            this.txtSearch, null, 26362, 216, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the search-box cell and opens the cell for the image button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td>
                                                                ");
            
            #line 26578 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 26578, 199, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Creates the refresh image button with a 1-pixel solid border in the RGB colour 58, 99,
        /// 194. No Click handler is attached in this builder. A click still submits the form as a
        /// postback and sends the click coordinates along with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            
            #line 1 "..\interviewmast.aspx"
            this.ImageButton1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 66 "..\interviewmast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 65 "..\interviewmast.aspx"
            @__ctrl.ID = "ImageButton1";
            
            #line default
            #line hidden
            
            #line 67 "..\interviewmast.aspx"
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));
            
            #line default
            #line hidden
            
            #line 68 "..\interviewmast.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            
            #line default
            #line hidden
            
            #line 69 "..\interviewmast.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 72 "..\interviewmast.aspx"
            @__ctrl.ImageUrl = "../Images/go.png";
            
            #line default
            #line hidden
            
            #line 70 "..\interviewmast.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            
            #line default
            #line hidden
            
            #line 73 "..\interviewmast.aspx"
            @__ctrl.ToolTip = "Refresh";
            
            #line default
            #line hidden
            
            #line 26777 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            this.ImageButton1, null, 26777, 345, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the button cell and the first row, then opens a second row with three empty
        /// cells. Counting the first row's cells (lbl1, cboFields, drpOperator, txtSearch,
        /// ImageButton1), the cell opened last is the fourth, so Label4 lines up under txtSearch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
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
            
            #line 27122 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 27122, 537, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Creates the hint label in the RGB colour 0, 64, 0. Its text names MM/dd/yy as the date
        /// form to type into the search box; in that pattern 03/04/24 means month 03, day 04.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 8 "..\interviewmast.aspx"
            this.Label4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 76 "..\interviewmast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 74 "..\interviewmast.aspx"
            @__ctrl.ID = "Label4";
            
            #line default
            #line hidden
            
            #line 75 "..\interviewmast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            
            #line default
            #line hidden
            
            #line 77 "..\interviewmast.aspx"
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            
            #line default
            #line hidden
            
            #line 27659 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            this.Label4, null, 27659, 137, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes Label4's cell, adds a fifth empty cell so the second row has the same five cells
        /// as the first, and closes the row and the search table opened by
        /// __BuildControl__control35.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                            <td></td>
                                                        </tr>
                                                    </table>
                                                ");
            
            #line 27796 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 27796, 313, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds View4 and fills it with fourteen children in a fixed order: literal fragments
        /// interleaved with lbl1, cboFields, drpOperator, txtSearch, ImageButton1 and Label4. Each
        /// child goes in through IParserAccessor.AddParsedSubObject in call order. Moving any call
        /// would shift a server control into a different table cell, because the surrounding
        /// fragments carry the td and tr tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView4() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            
            #line 1 "..\interviewmast.aspx"
            this.View4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 48 "..\interviewmast.aspx"
            @__ctrl.ID = "View4";
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control35();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllbl1();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control36();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControlcboFields();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control37();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            // Two literals are added back to back: the one just added closes the field cell and
            // opens the operator cell, and this one is only indentation before drpOperator.
            global::System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control38();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.DropDownList __ctrl7;
            __ctrl7 = this.__BuildControldrpOperator();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control39();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControltxtSearch();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control40();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.ImageButton __ctrl11;
            __ctrl11 = this.__BuildControlImageButton1();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control41();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.Label __ctrl13;
            __ctrl13 = this.__BuildControlLabel4();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl13);
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control42();
            
            #line default
            #line hidden
            
            #line 34 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl14);
            
            #line default
            #line hidden
            
            #line 24928 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            this.View4, null, 24928, 3192, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace only: a line break and indentation placed after View4 inside MultiView2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 28120 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 28120, 46, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Builds MultiView2 with View4 between two whitespace literals. MultiView accepts View
        /// children and its parse hook drops literal children instead of adding them, so only View4
        /// ends up in its views, at index 0. ActiveViewIndex is not set here, and at its default of
        /// -1 no view renders until code selects index 0 or calls SetActiveView(View4).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView2() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            
            #line 35 "..\interviewmast.aspx"
            this.MultiView2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 35 "..\interviewmast.aspx"
            @__ctrl.ID = "MultiView2";
            
            #line default
            #line hidden
            
            #line 32 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control34();
            
            #line default
            #line hidden
            
            #line 32 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 32 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlView4();
            
            #line default
            #line hidden
            
            #line 32 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 32 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control43();
            
            #line default
            #line hidden
            
            #line 32 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 24832 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            this.MultiView2, null, 24832, 3350, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closes the cell and row that held MultiView2 and opens a new row whose cell carries the
        /// padTop10 class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td class=""padTop10"">
                                            ");
            
            #line 28182 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 28182, 241, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Opens three nested div wrappers with layout classes. None is closed in this fragment, so
        /// each needs a matching closing div later in the page for the markup to stay well formed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                <div class=""container-table100"">
                                                    <div class=""wrap-table100"">
                                                        <div class=""table100 ver1 m-b-110"">
                                                            ");
            
            #line 28484 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 28484, 318, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Configures the TableItemStyle it is given rather than creating one: white background and
        /// foreground RGB 0, 0, 102. Because it changes the passed object, calling it on a style
        /// that already has colours overwrites both.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control46(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 178 "..\interviewmast.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 178 "..\interviewmast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            
            #line default
            #line hidden
        }
        
        #line hidden
        
        /// <summary>
        /// Sets only the CSS class tablerow on the passed style; every other property keeps
        /// whatever value the style object already had.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 179 "..\interviewmast.aspx"
            @__ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace literal at the start of the header template. TemplateControl is set to this
        /// page so the control created through the template callback refers back to the page as its
        /// owning template, even before it is given a parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            
            #line 188 "..\interviewmast.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 30189 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 30189, 78, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Creates the header checkbox chkAll. The onclick attribute is written through
        /// IAttributeAccessor as client script, so a click calls a browser function CheckUnCheck
        /// with the clicked element. AutoPostBack is left at its default of false, so no postback
        /// follows. No page field is assigned, so server code can only reach it through its
        /// container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control52() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 191 "..\interviewmast.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 192 "..\interviewmast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 190 "..\interviewmast.aspx"
            @__ctrl.ID = "chkAll";
            
            #line default
            #line hidden
            
            #line 190 "..\interviewmast.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            
            #line default
            #line hidden
            
            #line 30267 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 30267, 72, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace literal following chkAll in the header template, again tied to this page
        /// through TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            
            #line 194 "..\interviewmast.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 30339 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 30339, 78, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Final whitespace literal of the header template, with shallower indentation than the
        /// previous one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            
            #line 196 "..\interviewmast.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 30485 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 30485, 74, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Template build method for the header. It receives the container created for the header
        /// and adds a whitespace literal, chkAll and two whitespace literals, in that order. It
        /// runs every time the header template is instantiated and creates new controls each time;
        /// server code finds chkAll in the header container, for example with
        /// FindControl("chkAll").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control50(System.Web.UI.Control @__ctrl) {
            
            #line 189 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control51();
            
            #line default
            #line hidden
            
            #line 189 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 189 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control52();
            
            #line default
            #line hidden
            
            #line 189 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 189 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control53();
            
            #line default
            #line hidden
            
            #line 189 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 189 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control54();
            
            #line default
            #line hidden
            
            #line 189 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace literal at the start of the item template, owned by this page through
        /// TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            
            #line 205 "..\interviewmast.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 30664 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 30664, 78, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Creates the per-row checkbox. Every row gets its own instance with the ID chkItem;
        /// inside a naming container such as a grid row the rendered IDs stay distinct, and server
        /// code finds a row's box with FindControl on that row. CheckBox puts CssClass on a span
        /// that wraps the input, so client script selecting by chkSelectChild gets the span, not
        /// the input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control57() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 208 "..\interviewmast.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 209 "..\interviewmast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 207 "..\interviewmast.aspx"
            @__ctrl.ID = "chkItem";
            
            #line default
            #line hidden
            
            #line 210 "..\interviewmast.aspx"
            @__ctrl.CssClass = "chkSelectChild";
            
            #line default
            #line hidden
            
            #line 30742 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 30742, 70, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Closing whitespace literal of the item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                        ");
            
            #line 212 "..\interviewmast.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 30812 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 30812, 74, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Template build method for each data row. It adds a whitespace literal, chkItem and a
        /// closing literal to the row's container. It runs once per instantiation, so a list of ten
        /// rows runs it ten times and produces ten independent chkItem boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(System.Web.UI.Control @__ctrl) {
            
            #line 206 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control56();
            
            #line default
            #line hidden
            
            #line 206 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 206 "..\interviewmast.aspx"
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control57();
            
            #line default
            #line hidden
            
            #line 206 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 206 "..\interviewmast.aspx"
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control58();
            
            #line default
            #line hidden
            
            #line 206 "..\interviewmast.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
        }
        
        #line hidden
        
        /// <summary>
        /// Builds the TemplateField column that pairs the check-all header with per-row checkboxes.
        /// HeaderTemplate uses a plain compiled template. ItemTemplate uses the bindable builder
        /// with a null extraction method, so the column supplies no two-way bound values for
        /// updates, and checked states are read from the chkItem controls themselves.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control49() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 187 "..\interviewmast.aspx"
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50));
            
            #line default
            #line hidden
            
            #line 199 "..\interviewmast.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control55), null);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace literal that precedes the hidden link field, owned by this page through
        /// TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            
            #line 218 "..\interviewmast.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 31481 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 31481, 78, true});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Creates the hidden field hfInterviewLink and subscribes __DataBinding__control62 to its
        /// DataBinding event. Value is filled only when DataBind reaches the field. On a postback
        /// without rebinding, the value is whatever the browser posts back for the hidden input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control62() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 221 "..\interviewmast.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 219 "..\interviewmast.aspx"
            @__ctrl.ID = "hfInterviewLink";
            
            #line default
            #line hidden
            
            #line 221 "..\interviewmast.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control62);
            
            #line default
            #line hidden
            
            #line 31559 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 31559, 92, false});
            return @__ctrl;
        }
        
        #line hidden
        
        /// <summary>
        /// Runs when the hidden field is data-bound. The sender is cast back to HiddenField, and
        /// its BindingContainer is cast to IDataItemContainer, which throws InvalidCastException if
        /// the field is bound outside a data item container. Eval reads interviewlink from the
        /// current data item on the page's data-binding stack.
        /// </summary>
        public void __DataBinding__control62(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField @__ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            
            #line 221 "..\interviewmast.aspx"
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            
            #line default
            #line hidden
            
            #line 221 "..\interviewmast.aspx"
            // Convert.ToString returns an empty string for null or DBNull, so a row without a link
            // stores "" and binding continues. A string value passes through unchanged, and
            // CurrentCulture only affects numbers or dates. If the data item has no interviewlink
            // member, Eval throws instead.
            @__ctrl.Value = System.Convert.ToString(this.Eval("interviewlink"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        #line hidden
        
        /// <summary>
        /// Whitespace literal following the hidden field, with TemplateControl set to this page
        /// like the other template literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                            ");
            
            #line 224 "..\interviewmast.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 31651 "..\interviewmast.aspx"
            __PageInspector_SetTraceData(new object[] {
            @__ctrl, null, 31651, 78, true});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
