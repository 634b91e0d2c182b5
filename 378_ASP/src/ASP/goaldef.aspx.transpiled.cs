#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// pms_goaldef_aspx class.
    /// 
    /// </summary>
    public partial class pms_goaldef_aspx : global::GoalDef, System.Web.IHttpHandler {
        
        /// <summary>
        /// BuildControllblTotalWtgGOF method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTotalWtgGOF() {
            // The new label goes into the lblTotalWtgGOF field before it is configured, so other
            // page code works with this same instance. No Text is set here, so it renders an empty
            // span until code assigns a value.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTotalWtgGOF = @__ctrl;
            // TemplateControl ties the label to this page, which is the template used when the
            // control resolves relative paths.
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin runs before the property assignments below, so any skin value
            // for the same property is overwritten by the explicit settings. Moving this call
            // after them would let the theme win instead. The same order is kept in every control
            // builder here.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTotalWtgGOF";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-weight: 700");
            // Passes the control, a null, two fixed integers and a flag to
            // __PageInspector_SetTraceData. Literal builders pass true as the flag, while control
            // builders like this one pass false.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 28943, 172, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control60 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The literal closes the current table cell and opens a right-aligned cell with a
            // nested table whose first cell receives Menu2. Those tags are closed only by the
            // literal from __BuildControl__control68, so the two must stay paired when markup is
            // edited.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                </td>
                                                                                <td align=""right"">
                                                                                    <table>
                                                                                        <tr>
                                                                                            <td class=""no-padding"">
                                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29115, 589, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control62 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control62() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            // The ~ prefix is resolved against the application root, so the icon path works from
            // any folder depth.
            @__ctrl.ImageUrl = "~/Images/add.gif";
            @__ctrl.Text = " Add New";
            @__ctrl.ToolTip = "Add New";
            // Value is what Menu2_MenuItemClick receives through the clicked item, while Text and
            // ToolTip only affect display. Changing Value changes what that handler sees.
            @__ctrl.Value = "Add New";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control63 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem __BuildControl__control63() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            @__ctrl.ImageUrl = "~/Images/Del2.png";
            @__ctrl.Text = " Delete";
            @__ctrl.ToolTip = " Delete";
            // Value is "Delete" without the leading space that Text and ToolTip carry, so the
            // click handler gets the bare word while the display keeps the gap after the icon.
            @__ctrl.Value = "Delete";
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control61 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control61(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            // Adds the two items to the menu's Items collection in display order, Add New first
            // and then Delete. Because Menu2 is horizontal, they render left to right.
            global::System.Web.UI.WebControls.MenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control62();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.MenuItem __ctrl2;
            __ctrl2 = this.__BuildControl__control63();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// BuildControl__control65 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle __BuildControl__control65() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            // This style ends up in LevelMenuItemStyles, where the entry at index 0 applies to
            // top-level items. As a result, AddPanelStyle and the removed underline affect both
            // items built for Menu2.
            @__ctrl.CssClass = "AddPanelStyle";
            @__ctrl.Font.Underline = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control64 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            // Only one entry is added, so it styles level 0 and leaves any deeper level without a
            // level-specific style.
            global::System.Web.UI.WebControls.MenuItemStyle __ctrl1;
            __ctrl1 = this.__BuildControl__control65();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// BuildControlMenu2 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu __BuildControlMenu2() {
            // Builds the horizontal action menu and stores it in Menu2. Its Items and level styles
            // are filled through the two helper builders, which work on the menu's own collections
            // in place, and the click handler is attached last.
            global::System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Menu();
            this.Menu2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Menu2";
            @__ctrl.Font.Bold = false;
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            // StaticSubMenuIndent applies to child items of static levels. The two items added
            // here have no children.
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control61(@__ctrl.Items);
            this.__BuildControl__control64(@__ctrl.LevelMenuItemStyles);
            // MenuItemClick is raised on the postback that follows a user choosing an item, with
            // the chosen MenuItem in the event arguments.
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu2_MenuItemClick);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 29704, 1761, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control66 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the Utility dropdown: a list item whose anchor uses Bootstrap-style
            // data-toggle markup and a Font Awesome cog icon, followed by an inner dropdown-menu
            // list whose first item receives btnAddDefault2. The anchor's href is "#", so clicking
            // it only toggles the menu through client script and does not post back.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            </td>
                                                                                            <td class=""no-padding"">
                                                                                                <ul id=""ddlOptions2"">
                                                                                                    <li class=""dropdown"">
                                                                                                        <a href=""#"" class=""custCommonBtn dropdown-toggle cddlBtn"" data-toggle=""dropdown""><i class=""fas fa-cog cCog""></i>Utility <b class=""caret""></b></a>
                                                                                                        <ul class=""dropdown-menu"">
                                                                                                            <li>
                                                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31465, 1069, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlbtnAddDefault2 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddDefault2() {
            // Stored in btnAddDefault2. The inline style gives it a transparent background and
            // dark text, so inside the dropdown it reads as a plain menu entry rather than a
            // button.
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAddDefault2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddDefault2";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background: transparent !important; color: #26282a  !important");
            // cUtil is also on btnGoalLibrary, so both entries of the Utility dropdown share one
            // CSS rule.
            @__ctrl.CssClass = "cUtil";
            @__ctrl.Text = "Add Default";
            // A click submits the form and, on the server, runs btnAddDefault2_Click after the
            // page has restored its state.
            @__ctrl.Click += new System.EventHandler(this.btnAddDefault2_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32534, 187, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control67 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the dropdown's first list item and opens the second, which receives
            // btnGoalLibrary.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                            </li>
                                                                                                            <li>
                                                                                                                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32721, 343, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlbtnGoalLibrary method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnGoalLibrary() {
            // Stored in btnGoalLibrary and styled like btnAddDefault2 through the same inline
            // style, plus the extra mnuBtnOther1 class.
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnGoalLibrary = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnGoalLibrary";
            @__ctrl.Text = "Goal Library";
            @__ctrl.CssClass = "mnuBtnOther1 cUtil";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "background: transparent !important; color: #26282a  !important");
            // With Visible false the button is not rendered at all, so the second dropdown item
            // stays empty and no click can be posted for it until server code sets Visible to
            // true.
            @__ctrl.Visible = false;
            // The handler is attached even while the button is hidden, so it takes effect on the
            // first request after the button is made visible and clicked.
            @__ctrl.Click += new System.EventHandler(this.btnGoalLibrary_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33064, 451, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control68 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the Utility dropdown, the nested toolbar table and the outer header row, then
            // adds a row with a horizontal rule. It then opens a new form table whose first cell
            // receives lblPeriod. The tags opened by the literals of __BuildControl__control60 and
            // __BuildControl__control66 all end here.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                            </li>
                                                                                                        </ul>
                                                                                                    </li>
                                                                                                </ul>

                                                                                            </td>
                                                                                        </tr>
                                                                                    </table>
                                                                                </td>
                                                                            </tr>
                                                                        </table>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""padding-left: 0px"">
                                                                        <hr />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        <table>
                                                                            <tr>
                                                                                <td style=""padding-left: 0px;"">
                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33515, 2026, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblPeriod method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPeriod() {
            // Stored in lblPeriod. The asterisk in the caption is plain text, and nothing in this
            // builder checks that a period is chosen.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPeriod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPeriod";
            @__ctrl.Text = "Appraisal Period *";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35541, 79, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control69 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens the value cell for lPeriod. Each row of this form
            // table has a caption cell, a value cell and an icon cell.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                </td>
                                                                                <td>
                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35620, 259, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllPeriod method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllPeriod() {
            // Stored in lPeriod and shown with the input1 class.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lPeriod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lPeriod";
            @__ctrl.CssClass = "input1";
            // ReadOnly renders the readonly attribute, so the user cannot type a period. ASP.NET
            // also does not load posted changes into Text for a read-only TextBox, so any value
            // shown has to be assigned on the server.
            @__ctrl.ReadOnly = true;
            // The fixed 300 pixel width matches lEmp, keeping both value cells the same width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35879, 103, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control70 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the tdNoLeft cell, the third column of the period row, for imgPeriod.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                </td>
                                                                                <td class=""tdNoLeft"">
                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35982, 276, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlimgPeriod method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlimgPeriod() {
            // Stored in imgPeriod. An ImageButton posts back with the click coordinates, and it
            // uses the same emp1.gif icon as imgEmp.
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgPeriod = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgPeriod";
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36258, 78, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblAutoSlfApprMsg method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAutoSlfApprMsg() {
            // Stored in lblAutoSlfApprMsg. When added between imgPeriod and the literal from
            // __BuildControl__control71, it shares the icon cell of the period row. It has no Text
            // here, so it renders empty until code fills it.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblAutoSlfApprMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAutoSlfApprMsg";
            // An 8 point font and RGB(102, 51, 0) text set this message apart from the
            // default-styled captions.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(8, System.Web.UI.WebControls.UnitType.Point));
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(102, 51, 0);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36336, 186, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control71 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the period row and opens the employee row, whose first cell receives lblEmp.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                </td>
                                                                            </tr>
                                                                            <tr>
                                                                                <td style=""padding-left: 0px"">
                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36522, 450, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblEmp method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEmp() {
            // Stored in lblEmp. As with lblPeriod, the asterisk is only caption text.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmp";
            @__ctrl.Text = "Employee *";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36972, 68, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control72 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the employee caption cell and opens the value cell for lEmp.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                </td>
                                                                                <td>
                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37040, 259, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllEmp method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            // Stored in lEmp and configured like lPeriod, with the input1 class, ReadOnly and a
            // 300 pixel width. For the same reason, its Text has to be set by server code.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lEmp";
            @__ctrl.CssClass = "input1";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37299, 100, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control73 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens the tdNoLeft icon cell of the employee row for imgEmp.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                </td>
                                                                                <td class=""tdNoLeft"">
                                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37399, 276, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControlimgEmp method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlimgEmp() {
            // Stored in imgEmp. It posts back when clicked, like imgPeriod.
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.imgEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgEmp";
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37675, 75, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control74 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the employee row and the form table, adds another rule row, then opens a 40
            // pixel high cell for lblMsgGOF. The fixed height keeps the layout steady whether or
            // not the label has text.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                </td>
                                                                            </tr>
                                                                        </table>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""padding-left: 0px"">
                                                                        <hr />
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td style=""height: 40px; padding-left: 0px;"">
                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37750, 1053, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControllblMsgGOF method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsgGOF() {
            // Stored in lblMsgGOF with no initial Text. Setting Font.Bold to false after
            // ApplyStyleSheetSkin clears any bold a skin would apply.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsgGOF = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsgGOF";
            @__ctrl.Font.Bold = false;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38803, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control75 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the message cell, its row and the outer layout table, so the grid container
            // that follows sits outside that table.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38894, 278, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control76 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control76() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens three nested divs (container-table100, wrap-table100 and table100) that wrap
            // GridView1. Their closing tags come from __BuildControl__control94.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                <div class=""container-table100"">
                                                                    <div class=""wrap-table100"">
                                                                        <div class=""table100 ver1 m-b-110"">
                                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39284, 382, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control77 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control77(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Receives the grid's existing FooterStyle and changes it in place rather than
            // returning a new style, which is why it returns nothing.
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// BuildControl__control78 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control78(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Every data row gets the tablerow class. No AlternatingRowStyle is set in the grid
            // builder, so alternate rows look the same.
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// BuildControl__control82 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // A whitespace-only literal that keeps the markup's indentation before the header
            // checkbox.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41225, 94, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control83 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control83() {
            // No field holds this checkbox, because it lives in the header template and is
            // re-created each time the header is built. Code reaches it through the grid's header
            // row, for example with FindControl using the ID chkAll.
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAll";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41319, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control84 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control84() {
            // Whitespace after chkAll inside the header template.
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41391, 94, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control85 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control85() {
            // Trailing whitespace that closes the header template content.
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41554, 90, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control81 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control81(System.Web.UI.Control @__ctrl) {
            // Fills the header template container with whitespace, chkAll, then two whitespace
            // literals, in that order. IParserAccessor.AddParsedSubObject adds each as a child
            // control. The grid calls this through the template every time it builds its header
            // row.
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control82();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control83();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control84();
            __parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(__ctrl4);
        }
        
        /// <summary>
        /// BuildControl__control87 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control87() {
            // Leading whitespace inside the item template.
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41765, 94, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control88 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control88() {
            // Each data row gets its own chkItem. Every GridViewRow is a naming container, so the
            // shared ID becomes a distinct client ID per row and FindControl on a row returns that
            // row's checkbox.
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkItem";
            // The shared CSS class gives all row checkboxes one selector, since their rendered IDs
            // differ per row.
            @__ctrl.CssClass = "chkSelectChild";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41859, 70, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control89 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control89() {
            // Trailing whitespace inside the item template.
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41929, 90, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control86 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control86(System.Web.UI.Control @__ctrl) {
            // Builds one row's cell content: whitespace, chkItem, whitespace. The grid invokes it
            // once per data row on a fresh container, so a full page of 50 rows runs it 50 times.
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control87();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.__BuildControl__control88();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control89();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// BuildControl__control80 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control80() {
            // Creates the first grid column with separate header and item templates. The item
            // template is bindable but receives null as its value extractor, so no two-way Bind
            // values are read back from the checkbox.
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control81));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control86), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control90 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control90() {
            // Despite the Edit header, this column shows a Select command. Clicking the image
            // posts that command, the row becomes the grid's SelectedIndex and takes
            // SelectedRowStyle, and GridView1_SelectedIndexChanged runs. RowEditing is not raised.
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            // With ButtonType Image, SelectImageUrl supplies the picture and SelectText becomes
            // the image's alternate text.
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "Edit";
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            @__ctrl.SelectText = " Edit ";
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control79 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control79(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            // Adds the columns in order, so the checkbox column has index 0 and the Edit column
            // index 1. Reordering here shifts any Cells index code uses for them.
            // AutoGenerateColumns keeps its default of true in the grid builder, so any columns
            // generated from the data follow these two.
            global::System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control80();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.CommandField __ctrl2;
            __ctrl2 = this.__BuildControl__control90();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// BuildControl__control91 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control91(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Pager row with a white background, dark blue text, left alignment and the Cust-Pager
            // class. It appears only when the bound data exceeds one page of 50 rows.
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.CssClass = "Cust-Pager";
        }
        
        /// <summary>
        /// BuildControl__control92 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control92(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Applies to the row chosen through the Select image in the Edit column, and stays on
            // that row until SelectedIndex changes.
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// BuildControl__control93 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control93(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // HeaderStyle covers the header row that holds chkAll and the Edit caption. Its bold
            // white text is set here, with the SpineTDLight class added alongside.
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// BuildControlGridView1 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            // Stored in GridView1. The grid is configured first, then its style objects and column
            // collection are handed to the helper builders, which fill them in place before the
            // handlers are attached.
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 1;
            // DataKeyNames keeps each row's GoalId in DataKeys, so handlers can read
            // GridView1.DataKeys[rowIndex].Value without a visible GoalId column. Binding fails if
            // the data has no GoalId field.
            @__ctrl.DataKeyNames = new string[] {
                    "GoalId"};
            // A 1 pixel height sets only a minimum, and the table still grows to fit its rows.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            // With paging on and 50 rows per page, 120 goals give three pages of 50, 50 and 20
            // rows, with PageIndex running from 0 to 2.
            @__ctrl.PageSize = 50;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.AllowPaging = true;
            @__ctrl.CssClass = "tblGrid1";
            // These helpers receive the grid's own style objects and return nothing, so they must
            // run on this instance before it renders.
            this.__BuildControl__control77(@__ctrl.FooterStyle);
            this.__BuildControl__control78(@__ctrl.RowStyle);
            // Fills Columns through __BuildControl__control79, which fixes the order of the two
            // declared columns.
            this.__BuildControl__control79(@__ctrl.Columns);
            this.__BuildControl__control91(@__ctrl.PagerStyle);
            this.__BuildControl__control92(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control93(@__ctrl.HeaderStyle);
            // DataBound fires once after all rows are bound, while RowDataBound fires once per row
            // during binding. Work that needs every row in place belongs in GridView1_DataBound.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            // PageIndexChanging fires first with the requested index and PageIndexChanged after
            // the switch. When the grid is bound from code rather than a data source control, the
            // Changing handler has to set PageIndex and rebind for the new page to show.
            @__ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView1_PageIndexChanging);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            // SelectedIndexChanged follows a click on the Select image in the Edit column, after
            // SelectedIndex has been updated.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39666, 3446, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control94 method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control94() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the three divs opened by the literal from __BuildControl__control76 around
            // GridView1.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </div>
                                                                    </div>
                                                                </div>
                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 43112, 290, true });
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
