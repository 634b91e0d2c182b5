/*
 * Builds part of the control tree of the basket list page: a horizontal menu, a status drop-down,
 * two message labels, a search panel inside a multi-view, a grid with a select-all checkbox column
 * and an edit column, and the SQL data source the grid names. Each builder creates one control,
 * stores it in the matching page field, applies the skin, sets its properties and wires an event
 * handler from the Reim_FlexiBasketList base class. Container builders call their children's
 * builders in markup order and add each result through AddParsedSubObject, so call order is render
 * order. Literal controls carry the raw HTML between the server controls.
 */
namespace ASP {
    
    
    public partial class reim_flexibasketlist_aspx : global::Reim_FlexiBasketList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns a literal that holds only a line break and indentation. Every literal builder
        /// here hands its control to __PageInspector_SetTraceData with two fixed numbers and a true
        /// flag, while the non-literal builders pass false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control146() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 65202, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table with zero border, padding and spacing. The later literals emit
        /// its rows, so the tag nesting across these fragments has to stay balanced when any one of
        /// them is edited.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control147() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table width=\"100%\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 65274, 143, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the first row of the outer table and a nested full-width table whose left-aligned
        /// cell, with no left padding, receives Menu1 next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control148() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td class=\"padTop10 padBotm10\">\r\n                                                <table width=\"100%\">\r\n                                                    <tr>\r\n                                                        <td style=\"padding-left: 0px\" align=\"left\">\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 65871, 414, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the one menu item style used by Menu1. It sets only a CSS class, so colours and
        /// fonts come from the stylesheet rule named AddPanelStyle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MenuItemStyle __BuildControl__control150() {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MenuItemStyle();
            @__ctrl.CssClass = "AddPanelStyle";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills Menu1's per-level style list. It adds a single style at index 0, so it applies
        /// only to the first menu level, and deeper levels keep the menu's default item style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control149(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            System.Web.UI.WebControls.MenuItemStyle @__ctrl1 = __BuildControl__control150();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the horizontal menu in the left cell of the first row. Its items are not added
        /// here, so the menu renders empty until something adds items to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Menu __BuildControlMenu1() {
            System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Menu();
            // The page field is set before any property, so the field and the control tree point
            // to the same instance.
            this.Menu1 = @__ctrl;
            // The skin is applied first, so the explicit values set after this call take
            // precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Menu1";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            // Sets a 16-pixel indent for submenus that are shown statically.
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            // Passes the menu's LevelMenuItemStyles collection in, so the style is added to the
            // collection the menu already owns.
            this.__BuildControl__control149(@__ctrl.LevelMenuItemStyles);
            // A click on any menu item posts back and runs Menu1_MenuItemClick in the base class,
            // which gets the clicked item from the event arguments.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 66285, 1471, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the menu cell and opens a right-aligned cell in the same row, so cboStatus sits
        /// at the far right, opposite the menu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control151() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td align=\"right\">\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 67756, 201, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the status drop-down. No items are added here, so the list stays empty until code
        /// in the base class fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboStatus";
            // AutoPostBack submits the form as soon as the user picks a different entry, so the
            // handler below runs on that same round trip.
            @__ctrl.AutoPostBack = true;
            // The status list is wired to the handler named cboReports_SelectedIndexChanged, so a
            // change of status runs that method.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboReports_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 67957, 206, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested table and the first outer row, then opens a second padded row whose
        /// cell holds the two message labels built next.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control152() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"padTop10 padBotm10\">\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 68163, 451, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label for normal messages. It starts with no text and renders nothing visible
        /// until its Text is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgEmp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsgEmp";
            // Colour given as RGB components 0, 102, 153, a dark blue.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 68614, 73, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 68687, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label. It sits just after lblMsgEmp in the same cell and is also empty
        /// until its Text is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsgEmp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsgEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsgEmp";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 68737, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message row. The trailing indentation is text that comes before the next
        /// literal's line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 68809, 140, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row that holds MultiView3. The cell has zero left padding, so the search panel
        /// lines up with the menu above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control155() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td style=\"padding-left: 0px\">\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 69165, 172, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed inside MultiView3 ahead of View2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control156() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 69383, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the search table inside View2: first row, first cell, where Label1 goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <table>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 69473, 271, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leading caption of the search row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            // The text ends in a comma, so the row reads as a phrase ending at the field list that
            // follows.
            @__ctrl.Text = "Search for ,";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 69744, 70, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a search-table cell and opens the next one. Builders 158 to 161 emit the same
        /// markup, but each must build a new literal, because a control can have only one parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 69814, 211, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the drop-down for picking which field to search. Its items are not added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboEmpFields() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboEmpFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboEmpFields";
            // AutoPostBack makes a change of field post back at once and run
            // cboFields_SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(174D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboFields_SelectedIndexChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 70025, 303, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator between the field list and the equals label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control159() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 70328, 211, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the equals sign between the field list and the search box, so the row reads
        /// "Search for , [field] = [text] [button]".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = " = ";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 70539, 61, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator between the equals label and the search box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control160() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 70600, 211, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the search text box, 370 pixels wide, with the input1 CSS class set after the
        /// skin so the class overrides the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmpSearch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmpSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtEmpSearch";
            // AutoPostBack on a text box posts back when the text has changed and the box loses
            // focus, which then runs txtSearch_TextChanged. The search can start without the go
            // button.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(370D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 70811, 223, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell separator before the go button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control161() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 71034, 211, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the image button at the end of the search row. It has a 1-pixel solid border, and
        /// its tooltip reads Refresh.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton3() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButton3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton3";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(58, 99, 194);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            // The tilde path is resolved from the application root, so the image works on any page
            // depth.
            @__ctrl.ImageUrl = "~/Images/go.png";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl.ToolTip = "Refresh";
            // The button is wired to ImageButton1_Click even though its ID is ImageButton3, so
            // that method runs on each click.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 71245, 381, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first search row and opens a second one with three empty cells. That places
        /// Label6 in the fourth column, under the search text box. For example: column 1 caption, 2
        /// field list, 3 equals sign, 4 text box, 5 button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control162() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td></td>\r\n                                                                <td></td>\r\n                                                                <td></td>\r\n                                                                <td>\r\n                                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 71626, 569, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hint shown under the search box, in dark green (RGB 0, 64, 0).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 72195, 137, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds an empty fifth cell so the second row matches the five cells of the first, then
        /// closes the search table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control163() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td></td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 72332, 333, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the only view of MultiView3. It adds the search table pieces strictly in markup
        /// order: literal, caption, literal, field list, literal, equals, literal, text box,
        /// literal, button, literal, hint, literal. Moving one call moves that piece in the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView2() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            // Every builder for a child control runs before the child is attached. The child's
            // field is therefore set even if attaching fails.
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control157();
            // AddParsedSubObject is reached through the interface, so children are added the same
            // way the markup parser adds them.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control158();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4 = this.__BuildControlcboEmpFields();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control159();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControlLabel5();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control160();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltxtEmpSearch();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control161();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.ImageButton __ctrl10 = this.__BuildControlImageButton3();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control162();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12 = this.__BuildControlLabel6();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control163();
            __parser.AddParsedSubObject(__ctrl13);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 69437, 3239, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control164() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 72676, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the multi-view that holds View2. Nothing here sets ActiveViewIndex, and
        /// MultiView's default of -1 shows no view, so the search panel stays hidden until an index
        /// is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView3() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView3 = @__ctrl;
            @__ctrl.ID = "MultiView3";
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control156();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // View2 is built in full, with all its children, before it is added to the multi-view.
            System.Web.UI.WebControls.View __ctrl2 = this.__BuildControlView2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control164();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 69337, 3405, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the search row and opens the grid row, with three nested divs whose CSS classes
        /// wrap GridView2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                <div class=\"container-table100\">\r\n                                                    <div class=\"wrap-table100\">\r\n                                                        <div class=\"table100 ver1 m-b-110\">\r\n                                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 72742, 512, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Template literals set TemplateControl to the page, so controls created inside the grid's
        /// templates stay tied to this page as their template owner.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 74396, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header checkbox. Its onclick calls the client function chkAll, passing the
        /// grid's server ID as a string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control170() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // This method runs once each time the header template is instantiated, so a new
            // checkbox is built every time.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "chkAll(this, \'GridView2\')");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 74474, 79, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 74553, 74, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the header template. CompiledTemplateBuilder calls it with the header cell as
        /// the container, and adds the literal, the checkbox and the literal in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control168(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control169();
            // The container arrives as a plain Control, so the cast is needed to reach
            // AddParsedSubObject.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control170();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control171();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 74732, 78, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-row checkbox. Its onclick calls hdrUnchk with the grid's server ID. The
        /// ID chkItem is repeated in each row, but each GridViewRow is a naming container, so the
        /// rendered IDs differ from row to row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control174() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "hdrUnchk(this, \'GridView2\')");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 74810, 82, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 74892, 74, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the item template, run once for each data row, with that row's cell as the
        /// container. Every row gets its own literal, checkbox and literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control172(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control173();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControl__control174();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control175();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Builds the checkbox column by joining the header template with the item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control167() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The header template is wrapped in a plain template builder, because the header has
            // no data to bind.
            System.Web.UI.CompiledTemplateBuilder __tmp1 = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control168);
            @__ctrl.HeaderTemplate = __tmp1;
            // The item template uses a bindable builder with a null extraction method, so no
            // two-way bound values are read back from the row checkboxes.
            System.Web.UI.CompiledBindableTemplateBuilder __tmp2 = new System.Web.UI.CompiledBindableTemplateBuilder(this.__BuildControl__control172, null);
            @__ctrl.ItemTemplate = __tmp2;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the edit column as an image Select button. The header reads Edit, but the button
        /// issues the Select command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CommandField __BuildControl__control176() {
            System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "Edit";
            // Gives the image shown for the select button. SelectText, below, supplies the image's
            // alternate text.
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            @__ctrl.SelectText = " Edit ";
            // Clicking the button selects that row, which applies SelectedRowStyle and raises
            // SelectedIndexChanged on the grid.
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the declared columns in order: the checkbox column first, the edit column second.
        /// Because AutoGenerateColumns is on, the data columns render after these two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control166(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1 = this.__BuildControl__control167();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.CommandField @__ctrl2 = this.__BuildControl__control176();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Footer style: white background with dark blue text (RGB 0, 0, 102).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control177(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Ordinary data rows take the tablerow CSS class. No alternating row style is set, so
        /// every row uses this one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control178(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// The row chosen through the edit button takes this class instead of the ordinary row
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control179(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style: white, borderless, left-aligned and wrapping. It takes effect only when a
        /// pager row is shown, and with AllowPaging false none is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control180(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.White;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.Wrap = true;
        }
        
        /// <summary>
        /// Header style: a 25-pixel-high row of bold white text on the SpineTDLight class. This is
        /// the row that holds the chkAll checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control181(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds the results grid, 735 pixels wide, and binds it to SqlDataSource2 by ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            // With paging off, all rows the data source returns are rendered on one page.
            @__ctrl.AllowPaging = false;
            // Data columns are generated from the fields the data source returns, so the visible
            // columns follow its select command.
            @__ctrl.AutoGenerateColumns = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // The data source is looked up by this ID when the grid binds. If SqlDataSource2 is
            // renamed, this string must change with it.
            @__ctrl.DataSourceID = "SqlDataSource2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(735D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc" +
                    " 1px solid; border-bottom: #cccccc 1px solid");
            // The CSS class is set after the inline Style attribute, and the grey borders are set
            // both as properties and in that inline style.
            @__ctrl.CssClass = "tblGrid2";
            // Style builders change the style objects the grid already owns, so the grid keeps its
            // own instances.
            this.__BuildControl__control166(@__ctrl.Columns);
            this.__BuildControl__control177(@__ctrl.FooterStyle);
            this.__BuildControl__control178(@__ctrl.RowStyle);
            this.__BuildControl__control179(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control180(@__ctrl.PagerStyle);
            this.__BuildControl__control181(@__ctrl.HeaderStyle);
            // DataBound fires once after all rows are bound, and RowDataBound fires once for each
            // row, including the header and footer rows.
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            // Fires after the edit button selects a row.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView2_SelectedIndexChanged);
            // PageIndexChanged is wired even though paging is off, so the handler runs only if the
            // page index is changed some other way.
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView2_PageIndexChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 73254, 3024, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three wrapper divs around the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                                                    </div>\r\n                                                </div>\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 76278, 230, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the data source the grid names. Only its ID is set here: no connection string,
        /// select command or parameters. The grid's data depends on whatever else sets these before
        /// binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 76508, 74, false });
            return @__ctrl;
        }
    }
}
