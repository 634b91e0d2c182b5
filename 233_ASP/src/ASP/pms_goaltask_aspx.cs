/*
 * Builds one stretch of the goal task page's control tree. Each private builder creates a single
 * control or a fixed HTML fragment, applies the properties declared in the page markup, attaches
 * event handlers defined on this page, and returns the object. Container builders (the menu,
 * View3, MultiView3 and the template field) call the leaf builders in a fixed order and add each
 * result to their container. That call order is the order in which the HTML is written out, so the
 * literal fragments and the server controls between them must stay in sequence. Named controls are
 * also stored in page fields so that event handlers and other page code work on the same
 * instances. Builders for controls and literal fragments pass the new object to
 * __PageInspector_SetTraceData; the menu item, menu style and template-field builders do not.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.WebPages;
    using AjaxControlToolkit;
    
    public partial class pms_goaltask_aspx : PMS_GoalTask, IHttpHandler {
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the current cell and row, then opens a spacer row 5 pixels
        /// high with an empty first cell and an open second cell. The fragment ends inside that
        /// second cell, so the control added after it renders there. If it were moved, the table
        /// nesting would break.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl __ctrl;
            #line 151 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr style=\"height: 5px\">\r\n                                            <td></td>\r\n                                            <td>\r\n                                                ");
	
            #line default
            #line hidden

            // The array passed here is the new control, a null, two numbers and a flag. In this
            // code the flag is true for literal fragments and false for server controls, and the
            // numbers are passed through unchanged.
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 13573, 319, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the Reset button, registers it with the page, and wires its click to
        /// btnReset_Click. No other properties such as CssClass are set here, so its look comes
        /// from the skin applied below.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 156 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();
            // Storing the instance in the btnReset field lets btnReset_Click and any other page
            // code that uses the field reach this exact button once the tree is built.
            this.btnReset = __ctrl;
	#line default
            #line hidden
            
            #line 156 "/Views/PMS/Goal/pms_goaltask.aspx"
	    // The style sheet skin is applied before the explicit ID, Text and handler assignments.
	    // Any value set below therefore overrides the same value coming from the page's theme
	    // skin.
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 156 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "btnReset";
	#line default
            #line hidden
            
            #line 156 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Text = "Reset";
	#line default
            #line hidden
            
            #line 156 "/Views/PMS/Goal/pms_goaltask.aspx"
            // A click posts the form back, and during postback event processing the page calls
            // btnReset_Click with this button as the sender.
            __ctrl.Click += new System.EventHandler(this.btnReset_Click);
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 13892, 81, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the open cell, adds an empty third cell and closes the
        /// row. It then opens a new row whose single cell spans three columns, matching the
        /// three-cell rows above it, and leaves that cell open for the next control.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl __ctrl;
            #line 159 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td></td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"3\">\r\n                                                ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 13973, 311, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the Refresh button the same way as the Reset button: it is stored in a field,
        /// skinned first, and then given its ID, visibility, caption and click handler.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRefresh() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 164 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnRefresh = __ctrl;
	#line default
            #line hidden
            
            #line 164 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 164 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "btnRefresh";
	#line default
            #line hidden
            
            #line 164 "/Views/PMS/Goal/pms_goaltask.aspx"
            // Invisible server controls are not rendered, so the browser gets no Refresh button
            // from this markup. The Click handler is still attached below, so if Visible is set to
            // true elsewhere, the button renders with btnRefresh_Click already wired.
            __ctrl.Visible = false;
	#line default
            #line hidden
            
            #line 164 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Text = "Refresh";
	#line default
            #line hidden
            
            #line 164 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Click += new System.EventHandler(this.btnRefresh_Click);
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 14284, 156, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the cell, row and inner table, then the enclosing cell and
        /// row. It adds a row holding only a horizontal rule, then opens another row and cell,
        /// ending inside that cell for the next control.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl __ctrl;
            #line 167 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <hr />\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 14440, 518, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a whitespace-only literal: a line break and indentation that keep the rendered
        /// source laid out like the markup. It adds no elements.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl __ctrl;
            #line 205 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 15004, 42, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that opens a full-width table, a row and a cell. Inside that it opens
        /// a nested table with its own row and cell, and leaves all six open. The following
        /// fragments and controls fill this nested table cell by cell before later literals close
        /// it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl __ctrl;
            #line 206 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table class=\"tableFullWidth\">\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        <table>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 15082, 459, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the "Add New" menu item. It is a plain MenuItem, not a Control, so it is not
        /// traced like the controls. Its Text starts with a space, which separates the caption from
        /// the icon, while its Value does not. A handler reading the clicked item's Value sees "Add
        /// New".
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control27() {
            System.Web.UI.WebControls.MenuItem __ctrl;
            
            #line 217 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.MenuItem();
	#line default
            #line hidden
            
            #line 217 "/Views/PMS/Goal/pms_goaltask.aspx"
            // A "~/" path is resolved from the application root, so this icon is found wherever
            // the page sits in the site.
            __ctrl.ImageUrl = "~/Images/add.gif";
	#line default
            #line hidden
            
            #line 217 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Text = " Add New";
	#line default
            #line hidden
            
            #line 217 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ToolTip = "Add New";
	#line default
            #line hidden
            
            #line 217 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Value = "Add New";
	#line default
            #line hidden

	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Builds the "Delete" menu item. Its Text and ToolTip start with a space, but its Value is
        /// exactly "Delete", and the Value is what the clicked item carries into the click handler.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItem __BuildControl__control28() {
            System.Web.UI.WebControls.MenuItem __ctrl;
            
            #line 220 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.MenuItem();
	#line default
            #line hidden
            
            #line 220 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ImageUrl = "~/Images/Del2.png";
	#line default
            #line hidden
            
            #line 220 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Text = " Delete";
	#line default
            #line hidden
            
            #line 220 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ToolTip = " Delete";
	#line default
            #line hidden
            
            #line 220 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Value = "Delete";
	#line default
            #line hidden

	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Fills the collection it is given, here Menu1's Items, with the Add New item and then the
        /// Delete item. With the menu laid out horizontally, that order is their left-to-right
        /// order on screen.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.WebControls.MenuItemCollection __ctrl) {
            System.Web.UI.WebControls.MenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control27();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.MenuItem __ctrl2;
            __ctrl2 = this.__BuildControl__control28();
            __ctrl.Add(__ctrl2);
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns the single level style used by Menu1, giving items the CSS class AddPanelStyle.
        /// No colours or fonts are set on the style itself.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control30() {
            System.Web.UI.WebControls.MenuItemStyle __ctrl;
            
            #line 225 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.MenuItemStyle();
	#line default
            #line hidden
            
            #line 225 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.CssClass = "AddPanelStyle";
	#line default
            #line hidden
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Adds one style to the level style collection it receives. The index of each entry in
        /// LevelMenuItemStyles picks the menu depth it applies to. With one entry, only level zero,
        /// which holds both items added above, gets AddPanelStyle.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.WebControls.MenuItemStyleCollection __ctrl) {
            System.Web.UI.WebControls.MenuItemStyle __ctrl1;
            __ctrl1 = this.__BuildControl__control30();
            __ctrl.Add(__ctrl1);
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates Menu1, the horizontal bar that holds the Add New and Delete commands. It stores
        /// the menu in the Menu1 field, fills its items and level style through the helper
        /// builders, and routes clicks to Menu1_MenuItemClick.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            System.Web.UI.WebControls.Menu __ctrl;
            #line 215 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.Menu();
            this.Menu1 = __ctrl;
	#line default
            #line hidden
            
            #line 215 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 215 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "Menu1";
	#line default
            #line hidden
            
            #line 215 "/Views/PMS/Goal/pms_goaltask.aspx"
            // Setting Font.Bold to false explicitly overrides any bold setting the skin applied on
            // the line above.
            __ctrl.Font.Bold = false;
	#line default
            #line hidden
            
            #line 215 "/Views/PMS/Goal/pms_goaltask.aspx"
            // Horizontal orientation places the top-level items side by side instead of stacking
            // them.
            __ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
	#line default
            #line hidden
            
            #line 215 "/Views/PMS/Goal/pms_goaltask.aspx"
            // StaticSubMenuIndent only affects child items shown in the static part of the menu.
            // No child items are added here, so it has no visible effect with these two items.
            __ctrl.StaticSubMenuIndent = System.Web.UI.WebControls.Unit.Pixel(16);
	#line default
            #line hidden
            
            #line 220 "/Views/PMS/Goal/pms_goaltask.aspx"
            // Items are added after the menu's own properties are set. The helper adds to the live
            // Items collection, so the menu owns both items from this point on.
            this.__BuildControl__control26(__ctrl.Items);
	#line default
            #line hidden
            
            #line 224 "/Views/PMS/Goal/pms_goaltask.aspx"
            this.__BuildControl__control29(__ctrl.LevelMenuItemStyles);
	#line default
            #line hidden
            
            #line 215 "/Views/PMS/Goal/pms_goaltask.aspx"
            // Clicking either item posts back, and Menu1_MenuItemClick receives the clicked
            // MenuItem in its event arguments. Telling Add New from Delete is left to that
            // handler, which can compare Value.
            __ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 15541, 1434, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the nested table's current cell and opens the next one, so
        /// the following label starts a new column in the same row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl __ctrl;
            #line 232 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 16975, 211, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates Label3 with the caption "Task Status". It is stored in a field and skinned
        /// before its ID and text are set.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 235 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = __ctrl;
	#line default
            #line hidden
            
            #line 235 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 235 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "Label3";
	#line default
            #line hidden
            
            #line 235 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Text = "Task Status";
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 17186, 69, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a whitespace-only literal between the Task Status caption and the control that
        /// follows it in the same cell.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl __ctrl;
            #line 236 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 17255, 70, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the task status filter list. No items are declared here, so the list stays empty
        /// unless page code fills it at run time. It is stored in drpTaskStatusFilter so that code
        /// can find it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpTaskStatusFilter() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 237 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpTaskStatusFilter = __ctrl;
	#line default
            #line hidden
            
            #line 237 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 237 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "drpTaskStatusFilter";
	#line default
            #line hidden
            
            #line 237 "/Views/PMS/Goal/pms_goaltask.aspx"
            // With AutoPostBack on, changing the selection submits the form at once instead of
            // waiting for another control to post.
            __ctrl.AutoPostBack = true;
	#line default
            #line hidden
            
            #line 237 "/Views/PMS/Goal/pms_goaltask.aspx"
            // On that postback the page raises SelectedIndexChanged. This happens only if the
            // posted selection differs from the one rendered, so re-selecting the same entry does
            // not call drpTaskStatusFilter_SelectedIndexChanged.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.drpTaskStatusFilter_SelectedIndexChanged);
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 17325, 233, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the Task Status cell and opens the next cell of the same
        /// row for the working status controls.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl __ctrl;
            #line 246 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 17558, 211, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates Label5 with the caption "Working Status".
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 249 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = __ctrl;
	#line default
            #line hidden
            
            #line 249 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 249 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "Label5";
	#line default
            #line hidden
            
            #line 249 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Text = "Working Status";
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 17769, 72, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a whitespace-only literal between the Working Status caption and the next
        /// control.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl __ctrl;
            #line 250 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 17841, 70, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the working status filter list, built like the task status list. It has no
        /// declared items, posts back as soon as the selection changes, and is stored in
        /// drpWorkingStatusFilter.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpWorkingStatusFilter() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 251 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpWorkingStatusFilter = __ctrl;
	#line default
            #line hidden
            
            #line 251 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 251 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "drpWorkingStatusFilter";
	#line default
            #line hidden
            
            #line 251 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.AutoPostBack = true;
	#line default
            #line hidden
            
            #line 251 "/Views/PMS/Goal/pms_goaltask.aspx"
            // When the posted selection differs from the rendered one,
            // drpWorkingStatusFilter_SelectedIndexChanged runs during that postback.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.drpWorkingStatusFilter_SelectedIndexChanged);
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 17911, 312, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the Working Status cell and opens the last cell of the row
        /// for the pending task count.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl __ctrl;
            #line 262 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 18223, 211, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates Label17, whose fixed caption "Total Pending Task : " ends with a colon and space
        /// so the count in the next label reads straight after it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel17() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 265 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label17 = __ctrl;
	#line default
            #line hidden
            
            #line 265 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 265 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "Label17";
	#line default
            #line hidden
            
            #line 265 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Text = "Total Pending Task : ";
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 18434, 80, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a whitespace-only literal between the pending task caption and the count label.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl __ctrl;
            #line 266 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 18514, 70, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates lblPendingTask with an ID but no Text. It renders empty until page code assigns
        /// the count, and it is stored in a field for that purpose.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblPendingTask() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 267 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblPendingTask = __ctrl;
	#line default
            #line hidden
            
            #line 267 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 267 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "lblPendingTask";
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 18584, 58, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the last cell, the row and the nested table, then the
        /// outer cell and row. It opens a new outer row with a cell padded 10 pixels at the top and
        /// leaves that cell open for the search area.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl __ctrl;
            #line 268 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td style=\"padding-top: 10px;\">\r\n                                                        ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 18642, 515, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a whitespace-only literal that sits inside MultiView3 before View3.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl __ctrl;
            #line 275 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 19203, 62, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that opens a table, a row and a cell marked white-space: nowrap. This
        /// keeps the "Search for :" caption that follows on one line however narrow the column
        /// gets.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl __ctrl;
            #line 276 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <table>\r\n                                                                    <tr>\r\n                                                                        <td style=\"white-space: nowrap;\">\r\n                                                                            ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 19301, 332, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates Label6, the "Search for :" caption at the start of the search row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 279 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = __ctrl;
	#line default
            #line hidden
            
            #line 279 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 279 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "Label6";
	#line default
            #line hidden
            
            #line 279 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Text = "Search for :";
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 19633, 70, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the caption cell and opens the second cell of the search
        /// row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl __ctrl;
            #line 280 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 19703, 235, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates cboFields, the list in the second search cell. It has no items declared here.
        /// Because AutoPostBack is on, picking a different entry posts back at once and runs
        /// cboFields_SelectedIndexChanged.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboFields() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 281 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboFields = __ctrl;
	#line default
            #line hidden
            
            #line 281 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 281 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "cboFields";
	#line default
            #line hidden
            
            #line 281 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.AutoPostBack = true;
	#line default
            #line hidden
            
            #line 281 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 19938, 221, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the field-list cell and opens the third cell of the search
        /// row.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl __ctrl;
            #line 289 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 20159, 235, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates Label25, whose only text is "=", so the row reads as field, equals sign, value.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel25() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 290 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label25 = __ctrl;
	#line default
            #line hidden
            
            #line 290 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 290 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "Label25";
	#line default
            #line hidden
            
            #line 290 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Text = "=";
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 20394, 60, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the "=" cell and opens the fourth cell, which will hold
        /// the search text box.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl __ctrl;
            #line 291 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 20454, 235, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates txtSearch, the 330-pixel-wide search box in the fourth cell, stored in a field
        /// so page code can read what was typed.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 292 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearch = __ctrl;
	#line default
            #line hidden
            
            #line 292 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 292 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.CssClass = "input1";
	#line default
            #line hidden
            
            #line 292 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "txtSearch";
	#line default
            #line hidden
            
            #line 292 "/Views/PMS/Goal/pms_goaltask.aspx"
            // With AutoPostBack on, the box posts the form when its content has changed and it
            // loses focus, without a button being clicked.
            __ctrl.AutoPostBack = true;
	#line default
            #line hidden
            
            #line 292 "/Views/PMS/Goal/pms_goaltask.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
	
            #line default
            #line hidden
	#line default
            #line hidden
            
            #line 292 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(330);
	#line default
            #line hidden
            
            #line 292 "/Views/PMS/Goal/pms_goaltask.aspx"
            // TextChanged is raised on postback only when the submitted text differs from the
            // value the box held before. Posting the same text again does not call
            // txtSearch_TextChanged.
            __ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 20689, 277, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the search box cell and opens the fifth cell for the go
        /// button.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl __ctrl;
            #line 299 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 20966, 235, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates ImageButton3, an image button with the tooltip "Refresh" in the fifth search
        /// cell, drawn with a solid 1-pixel border in an explicit colour.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton3() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            #line 300 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton3 = __ctrl;
	#line default
            #line hidden
            
            #line 300 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 300 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "ImageButton3";
	#line default
            #line hidden
            
            #line 300 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(58, 99, 194);
	#line default
            #line hidden
            
            #line 300 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
	#line default
            #line hidden
            
            #line 300 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
	#line default
            #line hidden
            
            #line 300 "/Views/PMS/Goal/pms_goaltask.aspx"
            // This is a relative path, not a "~/" application-root path like the menu icons use.
            // The image it finds therefore depends on where the page is requested from.
            __ctrl.ImageUrl = "../Images/go.png";
	#line default
            #line hidden
            
            #line 300 "/Views/PMS/Goal/pms_goaltask.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
	
            #line default
            #line hidden
	#line default
            #line hidden
            
            #line 300 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ToolTip = "Refresh";
	#line default
            #line hidden
            
            #line 300 "/Views/PMS/Goal/pms_goaltask.aspx"
            // Image buttons raise Click with an ImageClickEventHandler, so ImageButton3_Click also
            // receives the click position within the image.
            __ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton3_Click);
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 21201, 398, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the go-button cell and the first row. It opens a second
        /// row with three empty cells and then an open fourth cell, so the next control sits under
        /// the fourth column, the search text box.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl __ctrl;
            #line 304 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td></td>\r\n                                                                        <td></td>\r\n                                                                        <td></td>\r\n                                                                        <td>\r\n                                                                            ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 21599, 633, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates Label8, a note in dark green text saying date filters work best in MM/dd/yy
        /// form. It shows under the search box.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 308 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = __ctrl;
	#line default
            #line hidden
            
            #line 308 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 308 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "Label8";
	#line default
            #line hidden
            
            #line 308 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
	#line default
            #line hidden
            
            #line 308 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.Text = "* To filter dates, use MM/dd/yy format to get best result.";
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 22232, 136, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the note cell, adds an empty fifth cell so the second row
        /// also has five cells, and closes the row and the search table.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl __ctrl;
            #line 309 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td></td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 22368, 373, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates View3 and fills it with the search layout in a fixed order. Row one gets five
        /// cells: caption, field list, "=", search box and go button. Row two has three empty
        /// cells, the date hint under the search box, and an empty fifth cell. Each literal opens
        /// or closes the cell that the next control lands in, so inserting or reordering a call
        /// here would shift controls into the wrong columns.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView3() {
            System.Web.UI.WebControls.View __ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 274 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.View();
            this.View3 = __ctrl;
	#line default
            #line hidden
            
            #line 274 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "View3";
	#line default
            #line hidden
            
            #line 274 "/Views/PMS/Goal/pms_goaltask.aspx"
            // Children are added through IParserAccessor.AddParsedSubObject, the same path parsed
            // markup takes. Each call appends the object to the view's children in call order.
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
	
            #line default
            #line hidden

            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control39();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel6();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control40();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4;
            __ctrl4 = this.__BuildControlcboFields();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel25();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtSearch();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.ImageButton __ctrl10;
            __ctrl10 = this.__BuildControlImageButton3();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControlLabel8();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control45();
            __parser.AddParsedSubObject(__ctrl13);
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 19265, 3487, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a whitespace-only literal that sits inside MultiView3 after View3.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl __ctrl;
            #line 310 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 22752, 58, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates MultiView3 holding View3 between two whitespace literals. A MultiView keeps only
        /// View children, and the literals here are whitespace. No ActiveViewIndex is set in this
        /// builder, and a MultiView starts at -1 with no view shown. The search row in View3
        /// therefore renders only after page code activates it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView3() {
            System.Web.UI.WebControls.MultiView __ctrl;
            System.Web.UI.IParserAccessor __parser;
            
            #line 271 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView3 = __ctrl;
	#line default
            #line hidden
            
            #line 271 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "MultiView3";
	#line default
            #line hidden
            
            #line 271 "/Views/PMS/Goal/pms_goaltask.aspx"
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
	
            #line default
            #line hidden

            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control38();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.View __ctrl2;
            __ctrl2 = this.__BuildControlView3();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 19157, 3669, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns a literal that closes the search cell and row, opens a new row and cell, and
        /// opens three nested div wrappers with layout classes. It leaves all three divs open, so
        /// whatever is added next renders inside them.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl __ctrl;
            #line 315 "/Views/PMS/Goal/pms_goaltask.aspx"

	#line default
	#line hidden
	            ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        <div class=\"container-table100 gridwidth1\">\r\n                                                            <div class=\"wrap-table100\">\r\n                                                                <div class=\"table100 ver1 m-b-110\">\r\n                                                                    ");
	
            #line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 22826, 587, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns the leading whitespace literal of the header template. It is built each time the
        /// header template is instantiated, not once per page.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl __ctrl;
            #line 377 "/Views/PMS/Goal/pms_goaltask.aspx"
            
		#line default
     		#line hidden
	        ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
	
            #line default
            #line hidden
            
            #line 377 "/Views/PMS/Goal/pms_goaltask.aspx"
            // The literal is created while a template is being instantiated into its container,
            // outside this page's own tree build. So its TemplateControl is set to this page
            // explicitly.
            __ctrl.TemplateControl = this;
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 24618, 86, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the header checkbox chkHeader. Every instantiation of the header template
        /// produces a new instance, and it is not stored in a page field, so code must find it
        /// inside its header container by ID.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control52() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            #line 378 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();
	#line default
            #line hidden
            
            #line 378 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.TemplateControl = this;
	#line default
            #line hidden
	#line default
            #line hidden
            
            #line 378 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 378 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "chkHeader";
	#line default
            #line hidden
            
            #line 378 "/Views/PMS/Goal/pms_goaltask.aspx"
            // The onclick attribute is sent to the browser as is, so clicking the checkbox runs
            // the client-side function CheckUnCheck with the clicked element. The server is not
            // involved.
            __ctrl.Attributes.Add("onclick", "CheckUnCheck(this);");
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 24704, 76, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns the trailing whitespace literal of the header template, instantiated together
        /// with the checkbox before it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl __ctrl;
            #line 380 "/Views/PMS/Goal/pms_goaltask.aspx"
            
		#line default
     		#line hidden
	        ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
	
            #line default
            #line hidden
            
            #line 380 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.TemplateControl = this;
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 24780, 82, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Header template body. It adds a whitespace literal, the chkHeader checkbox and another
        /// whitespace literal, in that order, to whatever container the template is instantiated
        /// into. It runs again for each instantiation, so each one gets fresh objects.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control50(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control51();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control52();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns the leading whitespace literal of the item template, created anew for every item
        /// the template is instantiated for.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl __ctrl;
            #line 386 "/Views/PMS/Goal/pms_goaltask.aspx"
            
		#line default
     		#line hidden
	        ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                    ");
	
            #line default
            #line hidden
            
            #line 386 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.TemplateControl = this;
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 24975, 86, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the per-row checkbox chkDetail. Each row gets its own instance with the same ID,
        /// so it must be looked up within that row's container, not on the page.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control56() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            #line 387 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();
	#line default
            #line hidden
            
            #line 387 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.TemplateControl = this;
	#line default
            #line hidden
	#line default
            #line hidden
            
            #line 387 "/Views/PMS/Goal/pms_goaltask.aspx"
	    __ctrl.ApplyStyleSheetSkin(this);
	
            #line default
            #line hidden

            
            #line 387 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.ID = "chkDetail";
	#line default
            #line hidden
            
            #line 387 "/Views/PMS/Goal/pms_goaltask.aspx"
            // On a CheckBox, CssClass is rendered on the span that wraps the input. Client code
            // selecting by chkSelectChild reaches the span, and the checkbox input is inside it.
            __ctrl.CssClass = "chkSelectChild";
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 25061, 72, false});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Returns the trailing whitespace literal of the item template.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl __ctrl;
            #line 389 "/Views/PMS/Goal/pms_goaltask.aspx"
            
		#line default
     		#line hidden
	        ;
	__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                ");
	
            #line default
            #line hidden
            
            #line 389 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl.TemplateControl = this;
	#line default
            #line hidden

            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 25133, 82, true});
	
	return __ctrl;
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Item template body. It adds a whitespace literal, the chkDetail checkbox and another
        /// whitespace literal, in that order, to the container it is given. It runs once for each
        /// item the template is instantiated for.
        /// </summary>
        [DebuggerNonUserCode()]
        private void __BuildControl__control54(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control55();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        #pragma warning restore 1998
        
        #pragma warning disable 1998
        /// <summary>
        /// Creates the template field for the selection checkbox column. Only delegates to the two
        /// template builders are stored here; no checkbox exists until the owning data control
        /// instantiates the header and item templates.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control49() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            
            #line 376 "/Views/PMS/Goal/pms_goaltask.aspx"
            __ctrl = new System.Web.UI.WebControls.TemplateField();
	#line default
            #line hidden
	#line default
            #line hidden
            
            #line 376 "/Views/PMS/Goal/pms_goaltask.aspx"
            // The header template is wrapped in a CompiledTemplateBuilder, so each instantiation
            // calls __BuildControl__control50 with the header's container.
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50));
	
                #line default
                #line hidden
                
            #line 385 "/Views/PMS/Goal/pms_goaltask.aspx"
            // The item template uses the bindable builder, but null is passed where a method to
            // extract bound values would go. So this template supplies no extraction method of its
            // own.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control54), null);
	
                #line default
                #line hidden
	return __ctrl;
        }
        
        #pragma warning restore 1998
    }
}
