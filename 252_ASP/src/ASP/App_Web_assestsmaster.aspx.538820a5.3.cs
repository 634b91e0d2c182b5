/*
 * Builds the server-control tree for one view of a page: a horizontal action menu, two
 * cascading-looking drop-downs, a search filter panel, a grid with per-row checkboxes and an edit
 * selector, and a SQL data source that the grid names by ID. __BuildControllstView is the top of
 * the tree built here; it calls the other builders in markup order and adds each result through
 * IParserAccessor.AddParsedSubObject, so call order is render order. Each builder for a named
 * control also stores the instance in the page member of that name, and builders for interactive
 * controls attach page handlers to their events. Menu items, grid columns and table styles are
 * filled into collections and style objects the parent already owns, while literal pieces carry
 * the raw HTML that opens and closes the surrounding table cells.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// booking_assestsmaster_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class booking_assestsmaster_aspx : global::Booking_AssestsMaster, System.Web.IHttpHandler {
        #pragma warning disable 219

        /// <summary>
        /// Creates the second top-level menu item; DebuggerNonUserCodeAttribute makes the debugger
        /// step over this and every other builder here when only user code is being debugged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control166() {
            global::System.Web.UI.WebControls.MenuItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.MenuItem();
            // The ~ prefix makes the icon path resolve from the application root, so it stays
            // valid no matter which folder the page is served from.
            __ctrl.ImageUrl = "~/Images/Del2.png";
            __ctrl.Text = " Delete";
            __ctrl.ToolTip = " Delete";
            // Value, not Text, is what a MenuItemClick handler reads from the clicked item to tell
            // actions apart, so renaming this string changes what Menu1_MenuItemClick receives
            // while leaving the visible label alone.
            __ctrl.Value = "Delete";
            return __ctrl;
        }
        
        /// <summary>
        /// Fills Menu1.Items with the top-level entries; the collection passed in belongs to the
        /// menu, so items are appended to it rather than returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control164(global::System.Web.UI.WebControls.MenuItemCollection __ctrl) {
            global::System.Web.UI.WebControls.MenuItem __ctrl1;

#line 29 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The item from __BuildControl__control165 is added first, so it appears to the left
            // of Delete in the horizontal menu; swapping these two Add calls swaps their on-screen
            // order.
            __ctrl1 = this.__BuildControl__control165();

#line default
#line hidden
            // Each item is added as soon as it is built; the local __ctrl1 is then reused for the
            // next item, which is only correct because the earlier value is already in the
            // collection.
            __ctrl.Add(__ctrl1);

#line 33 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control166();

#line default
#line hidden
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the one level style used by the menu; only its CSS class is set, so all look
        /// comes from the stylesheet rule AddPanelStyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control168() {
            global::System.Web.UI.WebControls.MenuItemStyle __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            __ctrl.CssClass = "AddPanelStyle";
            return __ctrl;
        }
        
        /// <summary>
        /// Fills Menu1.LevelMenuItemStyles; the style at position 0 in that collection applies to
        /// the first menu level, so the single style added here governs the top-level items built
        /// above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control167(global::System.Web.UI.WebControls.MenuItemStyleCollection __ctrl) {
            global::System.Web.UI.WebControls.MenuItemStyle __ctrl1;

#line 34 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control168();

#line default
#line hidden
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds Menu1, the action menu at the top of the view, and returns it to
        /// __BuildControllstView, which adds it right after the opening literal text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            global::System.Web.UI.WebControls.Menu __ctrl;
            // The double assignment both keeps the new menu in the page member Menu1, so handler
            // code can reach it by name, and holds it in a local for the property settings that
            // follow.
            this.Menu1 = __ctrl = new global::System.Web.UI.WebControls.Menu();

#line 26 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Applies the page's stylesheet-theme skin for this control type first; because every
            // explicit property below is assigned afterwards, those values override anything the
            // skin sets, and moving this call lower would reverse that precedence.
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 26 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The ID must be set before the control joins the tree so its client ID and any
            // FindControl lookup use "Menu1".
            __ctrl.ID = "Menu1";

#line default
#line hidden

#line 26 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.Font.Bold = false;

#line default
#line hidden

#line 26 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Horizontal orientation lays the top-level items out side by side, which is why the
            // order in which __BuildControl__control164 adds them is the left-to-right order.
            __ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;

#line default
#line hidden

#line 26 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Unit(16, Pixel) renders as 16px, the indent the menu uses for nested items in its
            // static part.
            __ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden
            
            #line 27 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Items and level styles are filled after the basic properties and before the event is
            // attached; the menu owns both collections, so the helpers mutate them in place.
            this.__BuildControl__control164(__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 32 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Passes the existing style collection rather than assigning a new one, because
            // LevelMenuItemStyles is a read-only collection property on Menu.
            this.__BuildControl__control167(__ctrl.LevelMenuItemStyles);
            
            #line default
            #line hidden

#line 35 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // A click on any item posts back and raises MenuItemClick, routed to the page method
            // Menu1_MenuItemClick; the clicked item's Value, such as "Delete", is what that
            // handler gets to distinguish actions.
            __ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);

#line default
#line hidden

#line 35 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Hands the finished control, a null, two integers and a flag to
            // __PageInspector_SetTraceData; every builder that returns a control makes this call
            // last, while menu items, grid fields and style helpers never do, and the flag is
            // false for server controls like this one.
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        51873,
                        1170,
                        false});
            #line default
            #line hidden
            // The caller, not this method, adds the menu to the view; returning it keeps parenting
            // decisions in __BuildControllstView.
            return __ctrl;
        }
        
        /// <summary>
        /// Literal HTML that closes the menu's table cell and opens a right-aligned cell for the
        /// category drop-downs; it only makes sense between the menu and Label4 in the parent's add
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control169() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td style=\"text-align: right;\">\r\n                                            ");

#line 54 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Literal pieces record trace data with the flag set to true, the opposite of server
            // controls, a pattern every literal builder here follows.
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        53043,
                        166,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label4, the caption shown before drpCategory, and stores it in the page member of
        /// the same name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.Label4 = __ctrl = new global::System.Web.UI.WebControls.Label();

#line 55 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Skin first, then ID and Text, so the markup's caption wins over any skin value.
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 55 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ID = "Label4";
            
            #line default
            #line hidden

#line 55 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // A Label renders its Text inside a span, so this caption sits inline with the
            // drop-down that follows it.
            __ctrl.Text = "Head Category";

#line default
#line hidden

#line 55 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        53209,
                        71,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that keeps the markup's indentation between Label4 and
        /// drpCategory; removing it changes only the HTML spacing, which can still shift inline
        /// layout slightly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control170() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");

#line 56 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        53280,
                        46,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds drpCategory, the first drop-down; it has no items here, so its entries must be
        /// supplied at run time before a selection can exist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpCategory() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            this.drpCategory = __ctrl = new global::System.Web.UI.WebControls.DropDownList();

#line 57 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 57 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ID = "drpCategory";

#line default
#line hidden

#line 57 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // With AutoPostBack on, choosing a new entry submits the form at once instead of
            // waiting for another button, so SelectedIndexChanged fires on that same round trip.
            __ctrl.AutoPostBack = true;

#line default
#line hidden

#line 57 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The CSS class width250 is the only sizing given; both drop-downs share it so they
            // line up.
            __ctrl.CssClass = "width250";

#line default
#line hidden

#line 57 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Routes the change to drpCategory_SelectedIndexChanged; the event only fires when the
            // posted selection differs from the one saved in view state, so re-choosing the same
            // entry raises nothing.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.drpCategory_SelectedIndexChanged);

#line default
#line hidden

#line 57 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        53326,
                        262,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between drpCategory and Label5, kept so the rendered HTML matches the
        /// markup's spacing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control171() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");

#line 58 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        53588,
                        46,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label5, the caption in front of drpSubategory, following the same
        /// skin-then-properties order as Label4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.Label5 = __ctrl = new global::System.Web.UI.WebControls.Label();

#line 59 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 59 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ID = "Label5";
            
            #line default
            #line hidden

#line 59 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.Text = "Category";

#line default
#line hidden

#line 59 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        53634,
                        66,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between Label5 and drpSubategory.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control172() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");

#line 60 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        53700,
                        46,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds drpSubategory, the second drop-down, with the same width class and postback
        /// behaviour as drpCategory; its items are not set here either.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpSubategory() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            this.drpSubategory = __ctrl = new global::System.Web.UI.WebControls.DropDownList();

#line 61 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 61 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ID = "drpSubategory";

#line default
#line hidden

#line 61 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // CssClass is assigned before AutoPostBack here while drpCategory does the reverse;
            // the two are independent properties, so the order has no effect.
            __ctrl.CssClass = "width250";

#line default
#line hidden

#line 61 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.AutoPostBack = true;

#line default
#line hidden

#line 61 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The handler attached here is drpSunategory_SelectedIndexChanged, spelled differently
            // from the control's own ID; the page's method must carry exactly this name for the
            // page class to compile.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.drpSunategory_SelectedIndexChanged);

#line default
#line hidden

#line 61 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        53746,
                        266,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal that closes the drop-down cell and row, then opens a full-width cell spanning
        /// two columns that will hold pnlFilter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control173() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"2\">\r\n                                            ");

#line 65 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        54012,
                        236,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// First child of pnlFilter: opens an inner table with one row and its first cell, which
        /// the following search controls fill cell by cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control174() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            ");

#line 68 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        54289,
                        239,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lbl1, the leading caption of the search row; as the first control in the panel it
        /// sits in the cell opened by the literal just before it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllbl1() {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.lbl1 = __ctrl = new global::System.Web.UI.WebControls.Label();

#line 69 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 69 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ID = "lbl1";
            
            #line default
            #line hidden

#line 69 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Caption text is set after ApplyStyleSheetSkin, so it overrides any skin text.
            __ctrl.Text = "Search for ,";

#line default
#line hidden

#line 69 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        54528,
                        68,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal that ends lbl1's cell and opens the next one for cboFields; the same three-tag
        /// pattern separates every pair of search controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control175() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");

#line 70 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        54596,
                        187,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds cboFields, the drop-down from which the field to search is chosen; like the other
        /// drop-downs it gets no items here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcboFields() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            this.cboFields = __ctrl = new global::System.Web.UI.WebControls.DropDownList();

#line 71 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 71 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ID = "cboFields";

#line default
#line hidden

#line 71 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // AutoPostBack sends the form as soon as a different field is chosen, so the search
            // can react without pressing ImageButton1.
            __ctrl.AutoPostBack = true;

#line default
#line hidden

#line 71 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Field changes reach cboFields_SelectedIndexChanged on the server during the same
            // postback.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);

#line default
#line hidden

#line 71 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        54783,
                        205,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Cell separator between cboFields and Label20.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control176() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");

#line 73 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        54988,
                        187,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Label20, which shows an equals sign between the field drop-down and the search
        /// box, so the row reads as field = value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel20() {
            global::System.Web.UI.WebControls.Label __ctrl;
            this.Label20 = __ctrl = new global::System.Web.UI.WebControls.Label();

#line 74 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 74 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ID = "Label20";
            
            #line default
            #line hidden

#line 74 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.Text = "=";

#line default
#line hidden

#line 74 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        55175,
                        60,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Cell separator between Label20 and txtSearch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control177() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");

#line 75 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        55235,
                        187,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtSearch, the value box of the search row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            this.txtSearch = __ctrl = new global::System.Web.UI.WebControls.TextBox();

#line 76 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 76 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // CssClass is set before ID here, unlike most builders; both are plain property
            // assignments after the skin, so the order between them does not matter.
            __ctrl.CssClass = "input1";
            
            #line default
            #line hidden

#line 76 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ID = "txtSearch";

#line default
#line hidden

#line 76 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // With AutoPostBack on, the browser submits when the text has changed and the box
            // loses focus, not on each keystroke.
            __ctrl.AutoPostBack = true;

#line default
#line hidden

#line 76 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Unit(380, Pixel) renders as a 380px width, set explicitly in addition to the input1
            // class.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 76 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // TextChanged is raised on the postback when the posted text differs from the previous
            // value, and is handled by txtSearch_TextChanged.
            __ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);

#line default
#line hidden

#line 76 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        55422,
                        212,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Cell separator between txtSearch and ImageButton1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control178() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");

#line 77 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        55634,
                        187,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds ImageButton1, the last control in the search row, which posts back with the click
        /// coordinates when its image is clicked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton __ctrl;
            this.ImageButton1 = __ctrl = new global::System.Web.UI.WebControls.ImageButton();

#line 78 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 78 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ID = "ImageButton1";

#line default
#line hidden

#line 78 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // FromArgb with three arguments gives a fully opaque colour from red 58, green 99 and
            // blue 194; together with the solid style and 1px width below it draws a one-pixel
            // frame around the image.
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(58, 99, 194);

#line default
#line hidden

#line 78 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;

#line default
#line hidden

#line 78 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

#line 78 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The image path is rooted with ~ and so resolves from the application root, like the
            // menu icons.
            __ctrl.ImageUrl = "~/Images/go.png";

#line default
#line hidden

#line 78 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Style given as a raw markup attribute goes through the Attributes collection,
            // because it is not one of the typed style properties set above.
            __ctrl.Attributes["Style"] = "vertical-align: middle; text-align: left";

#line default
#line hidden

#line 78 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // ToolTip renders as the title shown on hover; it is the only text the image button
            // carries.
            __ctrl.ToolTip = "Refresh";

#line default
#line hidden

#line 78 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Click uses ImageClickEventHandler, whose arguments carry the X and Y of the click on
            // the image, and is routed to ImageButton1_Click.
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);

#line default
#line hidden

#line 78 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        55821,
                        365,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Last child of pnlFilter: closes the search cell, row and inner table opened by
        /// __BuildControl__control174, so those two literals must stay paired.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control179() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");

#line 80 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        56186,
                        226,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds pnlFilter, which wraps the whole search row so it can be shown or hidden as one
        /// unit through the page member pnlFilter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlFilter() {
            global::System.Web.UI.WebControls.Panel __ctrl;
            this.pnlFilter = __ctrl = new global::System.Web.UI.WebControls.Panel();

#line 66 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 66 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ID = "pnlFilter";

#line default
#line hidden
            // Locals are declared per child type and reused; __ctrl1 takes every literal in turn,
            // which works because each literal is added before the variable is overwritten.
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.WebControls.DropDownList __ctrl3;
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            global::System.Web.UI.WebControls.ImageButton __ctrl5;
            // Children are added through the panel's IParserAccessor, the same path the parser
            // uses for declared content, rather than through Controls.Add.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

#line 67 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The add sequence from here to the end alternates literal HTML and controls; the
            // literals carry the table tags, so skipping or reordering one produces unbalanced
            // HTML around lbl1, cboFields, Label20, txtSearch and ImageButton1.
            __ctrl1 = this.__BuildControl__control174();

#line default
#line hidden

#line 67 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 69 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // lbl1 is added right after the literal that opened its cell, so it renders inside
            // that cell.
            __ctrl2 = this.__BuildControllbl1();

#line default
#line hidden

#line 69 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl2);

#line 70 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control175();

#line default
#line hidden

#line 70 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 71 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // cboFields goes into the second cell; changing this position also moves the cell
            // separators out of step.
            __ctrl3 = this.__BuildControlcboFields();

#line default
#line hidden

#line 71 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl3);

#line 73 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control176();

#line default
#line hidden

#line 73 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 74 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl2 = this.__BuildControlLabel20();

#line default
#line hidden

#line 74 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl2);

#line 75 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control177();

#line default
#line hidden

#line 75 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 76 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // txtSearch is added into the fourth cell, after the equals sign.
            __ctrl4 = this.__BuildControltxtSearch();

#line default
#line hidden

#line 76 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl4);

#line 77 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control178();

#line default
#line hidden

#line 77 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 78 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // ImageButton1 fills the fifth and last cell of the search row.
            __ctrl5 = this.__BuildControlImageButton1();

#line default
#line hidden

#line 78 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl5);

#line 80 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The closing literal must be added last so the inner table ends after ImageButton1.
            __ctrl1 = this.__BuildControl__control179();

#line default
#line hidden

#line 80 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 66 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The panel records its trace data only after all its children are added, so it is
            // passed in its finished state.
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        54248,
                        2176,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal that closes the filter cell and row, opens a padded two-column cell and three
        /// nested div containers; GridView1 is added inside them and __BuildControl__control197
        /// closes the divs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control180() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"2\" class=\"padTop10\">\r\n                                            <div class=\"container-table100\">\r\n                                                <div class=\"wrap-table100\">\r\n                                                    <div class=\"table100 ver1 m-b-110\">\r\n                                                        ");

#line 84 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        56424,
                        509,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the grid's item template; it is rebuilt for every data row
        /// because __BuildControl__control183 calls it each time the template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control184() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");

#line 107 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // TemplateControl is set to the page because this control is created inside a
            // template, where it would not otherwise know which page or user control owns it.
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden

#line 107 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        57979,
                        74,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds one chkItem checkbox for a single data row; no page member is assigned because
        /// each row gets its own instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control185() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();

#line 108 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Template children get TemplateControl before the skin is applied, so skin and paths
            // are resolved against this page.
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden

#line 108 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 108 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Every row uses the ID chkItem; the IDs stay unique on the client because each
            // GridViewRow is a naming container, so three data rows give three chkItem boxes with
            // different client IDs.
            __ctrl.ID = "chkItem";

#line default
#line hidden

#line 108 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The CSS class chkSelectChild is the same on every row's checkbox, which lets script
            // or styles select them all as one group.
            __ctrl.CssClass = "chkSelectChild";

#line default
#line hidden

#line 108 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        58053,
                        70,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace for the item template, closing the spacing around chkItem.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control186() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");

#line 109 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden

#line 109 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        58123,
                        70,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Template build method for the item column: the grid calls it once per data row with that
        /// row's cell as __ctrl, so every call creates a fresh whitespace, checkbox, whitespace
        /// trio.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control183(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            // The container arrives as a plain Control, so children are added through its
            // IParserAccessor rather than a typed method.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

#line 106 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Order here is the order inside the cell: whitespace, then chkItem, then whitespace.
            __ctrl1 = this.__BuildControl__control184();

#line default
#line hidden

#line 106 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 108 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl2 = this.__BuildControl__control185();

#line default
#line hidden

#line 108 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl2);

#line 109 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control186();

#line default
#line hidden

#line 109 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Leading whitespace for the header template of the checkbox column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control188() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");

#line 114 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden

#line 114 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        58294,
                        74,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds chkAll, the checkbox that sits in the column header above the chkItem boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control189() {
            global::System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CheckBox();

#line 115 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden

#line 115 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 115 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The grid creates the header row once per binding, so there is a single chkAll in the
            // rendered grid.
            __ctrl.ID = "chkAll";

#line default
#line hidden

#line 115 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Adds an onclick attribute that calls the client-side function CheckUnCheck with the
            // checkbox element as its argument; nothing in this code posts back when it is
            // clicked.
            __ctrl.Attributes["onclick"] = "CheckUnCheck(this)";

#line default
#line hidden

#line 115 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        58368,
                        72,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace for the header template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control190() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");

#line 116 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden

#line 116 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        58440,
                        70,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Header template build method: called by the grid for the header cell of the checkbox
        /// column, building whitespace, chkAll and whitespace in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control187(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

#line 112 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control188();

#line default
#line hidden

#line 112 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 115 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl2 = this.__BuildControl__control189();

#line default
#line hidden

#line 115 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl2);

#line 116 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control190();

#line default
#line hidden

#line 116 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Builds the checkbox column: rows come from __BuildControl__control183 and the header
        /// from __BuildControl__control187.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control182() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // The item template uses the bindable builder with null as its value-extraction
            // method, so the template can be instantiated but yields no values for two-way
            // binding.
            __ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control183), null);
            // The header template uses the plain builder because the header holds no bound values.
            __ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control187));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the edit column; it is a CommandField showing only a Select button, so a click
        /// selects the row rather than entering edit mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control191() {
            global::System.Web.UI.WebControls.CommandField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.CommandField();

#line 121 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Image buttons render SelectImageUrl as the clickable picture; SelectText is then
            // used as that image's alternate text.
            __ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;

#line default
#line hidden

#line 121 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.HeaderText = "Edit";

#line default
#line hidden

#line 121 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // This path is written relative, not rooted with ~ like the menu and search icons, so
            // it depends on the location from which it is resolved.
            __ctrl.SelectImageUrl = "../Images/ico_edit16.gif";

#line default
#line hidden

#line 121 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.SelectText = " Edit ";

#line default
#line hidden

#line 121 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Turning on the select button is what makes the column emit a Select command;
            // clicking it sets the grid's SelectedIndex and raises SelectedIndexChanged.
            __ctrl.ShowSelectButton = true;

#line default
#line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills GridView1.Columns; columns render left to right in the order added, so the
        /// checkbox column comes first and the edit column second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control181(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField __ctrl1;

#line 100 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control182();

#line default
#line hidden
            // The template field is added before the command field is even created; the collection
            // belongs to the grid, so nothing is returned.
            __ctrl.Add(__ctrl1);
            
            #line 120 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            global::System.Web.UI.WebControls.CommandField __ctrl2;

#line default
#line hidden

#line 120 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl2 = this.__BuildControl__control191();

#line default
#line hidden
            // Adding the edit column last places it at the right edge of the grid.
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Sets the grid's footer style on the object the grid already owns: white background and a
        /// dark blue text colour from RGB 0, 0, 102.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control192(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 140 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 140 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the plain data-row style to the CSS class tablerow, applied to every row that is
        /// neither selected nor header or footer.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control193(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 142 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the selected-row style; after a Select click, that one row takes the class
        /// SpineSelectorRowstyle in place of tablerow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control194(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 144 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.CssClass = "SpineSelectorRowstyle";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the pager style with the same colours as the footer plus left alignment; a pager
        /// row is only rendered when paging is on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control195(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 146 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 146 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden
            
            #line 146 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Sets the header style: class SpineTDLight, bold white text and a 25px height, applied to
        /// the row that holds chkAll and the Edit caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control196(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 148 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.CssClass = "SpineTDLight";
            
            #line default
            #line hidden
            
            #line 148 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 148 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 148 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds GridView1, the list of records, and stores it in the page member of the same
        /// name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView __ctrl;
            this.GridView1 = __ctrl = new global::System.Web.UI.WebControls.GridView();

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

#line default
#line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ID = "GridView1";

#line default
#line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // With AllowPaging false all bound rows render at once, and PageSize and PagerStyle
            // only come into play when paging is switched on.
            __ctrl.AllowPaging = false;

#line default
#line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.PageSize = 10;
            
            #line default
            #line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            
            #line default
            #line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;

#line default
#line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);

#line default
#line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.CellPadding = 3;
            
            #line default
            #line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The grid gets its data by looking up a control with ID SqlDataSource1 when it binds,
            // not here; that lookup happens after the whole tree is built, which is why the source
            // can be added after the grid.
            __ctrl.DataSourceID = "SqlDataSource1";

#line default
#line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Unit(740, Pixel) fixes the grid at 740px wide, while the 1px height lets it grow
            // with its rows.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(740, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The border is repeated as a raw style attribute in addition to BorderColor,
            // BorderStyle and BorderWidth above; the two strings are concatenated into one value.
            __ctrl.Attributes["Style"] = "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #ccccc" +
                "c 1px solid; border-bottom: #cccccc 1px solid";

#line default
#line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.CssClass = "tblGrid";
            
            #line default
            #line hidden
            
            #line 92 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Columns are filled before the row styles; neither depends on the other, but both
            // must be in place before the grid renders.
            this.__BuildControl__control181(__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 139 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Each style helper receives the grid's own style object and sets properties on it,
            // since these style properties are read-only and cannot be replaced.
            this.__BuildControl__control192(__ctrl.FooterStyle);
            
            #line default
            #line hidden
            
            #line 141 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__BuildControl__control193(__ctrl.RowStyle);
            
            #line default
            #line hidden
            
            #line 143 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__BuildControl__control194(__ctrl.SelectedRowStyle);
            
            #line default
            #line hidden
            
            #line 145 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__BuildControl__control195(__ctrl.PagerStyle);
            
            #line default
            #line hidden
            
            #line 147 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__BuildControl__control196(__ctrl.HeaderStyle);
            
            #line default
            #line hidden

#line 149 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // DataBound fires once after all rows are bound and is handled by GridView1_DataBound.
            __ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);

#line default
#line hidden

#line 149 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // RowDataBound fires for every row created during binding, header and footer included,
            // so the handler GridView1_RowDataBound needs to check the row type before touching
            // data.
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);

#line default
#line hidden

#line 149 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Selection changes from the edit column reach GridView1_SelectedIndexChanged.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);

#line default
#line hidden

#line 149 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // PageIndexChanged is attached to GridView1_PageIndexChanged; it is raised only after
            // a page change, which requires paging to be enabled.
            __ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);

#line default
#line hidden

#line 149 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        56933,
                        2714,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal that closes the three div containers opened by __BuildControl__control180 around
        /// the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control197() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                            ");

#line 150 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        59647,
                        214,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds SqlDataSource1; only its ID is set in this builder, and that ID is the name
        /// GridView1.DataSourceID refers to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource __ctrl;
            this.SqlDataSource1 = __ctrl = new global::System.Web.UI.WebControls.SqlDataSource();

#line 161 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Changing this ID without changing GridView1.DataSourceID breaks the grid's data
            // lookup.
            __ctrl.ID = "SqlDataSource1";

#line default
#line hidden

#line 161 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        59861,
                        74,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal that closes the grid cell, its row and the outer table in which the menu,
        /// drop-downs and filter were laid out.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control198() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");

#line 163 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        59935,
                        162,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lstView, the view holding everything above, and stores it in the page member of
        /// that name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControllstView() {
            global::System.Web.UI.WebControls.View __ctrl;
            this.lstView = __ctrl = new global::System.Web.UI.WebControls.View();

#line 24 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl.ID = "lstView";
            
            #line default
            #line hidden
            // One local per child type; the literal local is reused for each HTML piece, as in
            // pnlFilter's builder.
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.Menu __ctrl2;
            global::System.Web.UI.WebControls.Label __ctrl3;
            global::System.Web.UI.WebControls.DropDownList __ctrl4;
            global::System.Web.UI.WebControls.Panel __ctrl5;
            global::System.Web.UI.WebControls.GridView __ctrl6;
            global::System.Web.UI.WebControls.SqlDataSource __ctrl7;
            // All children join the view through its IParserAccessor, in the same order as the
            // markup, so this sequence fixes the rendered layout.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));

#line 25 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The view starts with the literal from __BuildControl__control163, then the menu.
            __ctrl1 = this.__BuildControl__control163();

#line default
#line hidden

#line 25 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 26 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Menu1 comes first among the controls, above the drop-downs.
            __ctrl2 = this.__BuildControlMenu1();

#line default
#line hidden

#line 26 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl2);

#line 54 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control169();

#line default
#line hidden

#line 54 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 55 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // Label4 and drpCategory go into the right-aligned cell opened by the preceding
            // literal, followed by Label5 and drpSubategory.
            __ctrl3 = this.__BuildControlLabel4();

#line default
#line hidden

#line 55 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl3);

#line 56 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control170();

#line default
#line hidden

#line 56 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 57 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl4 = this.__BuildControldrpCategory();

#line default
#line hidden

#line 57 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl4);

#line 58 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control171();

#line default
#line hidden

#line 58 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 59 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl3 = this.__BuildControlLabel5();

#line default
#line hidden

#line 59 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl3);

#line 60 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control172();

#line default
#line hidden

#line 60 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 61 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl4 = this.__BuildControldrpSubategory();

#line default
#line hidden

#line 61 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl4);

#line 65 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control173();

#line default
#line hidden

#line 65 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 66 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // pnlFilter is added into the two-column cell opened just before it, so the search row
            // spans the full table width.
            __ctrl5 = this.__BuildControlpnlFilter();

#line default
#line hidden

#line 66 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl5);

#line 82 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control180();

#line default
#line hidden

#line 82 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // GridView1 sits inside the div containers opened by the literal before it and closed
            // by the one after it.
            __ctrl6 = this.__BuildControlGridView1();

#line default
#line hidden

#line 87 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl6);

#line 150 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control197();

#line default
#line hidden

#line 150 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 161 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // SqlDataSource1 is added after the grid; it renders no visible HTML, so its place in
            // the order only matters for the surrounding literals.
            __ctrl7 = this.__BuildControlSqlDataSource1();

#line default
#line hidden

#line 161 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl7);

#line 163 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __ctrl1 = this.__BuildControl__control198();

#line default
#line hidden

#line 163 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            __parser.AddParsedSubObject(__ctrl1);

#line 23 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            // The view records its trace data last, once every child is in place.
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        51612,
                        8496,
                        false});
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal with its own trace data, flagged true like every other literal piece
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control199() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");

#line 167 "C:\inetpub\BelneTixERP\MaintenanceMaster\assestsmaster.aspx"
            this.__PageInspector_SetTraceData(new System.Object[] {
                        __ctrl,
                        null,
                        60108,
                        26,
                        true});
            #line default
            #line hidden
            return __ctrl;
        }
    }
}

#pragma warning restore 1591
