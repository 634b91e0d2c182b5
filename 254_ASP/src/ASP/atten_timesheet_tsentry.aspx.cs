/*
 * Builds the controls for one template column of a timesheet grid, plus the opening of the next
 * column's footer. Each TextBox or LiteralControl builder creates one fresh control, applies the
 * page skin where it is a text box, sets the markup properties and returns it. The container
 * builders control159 and control181 call those builders in a fixed order and pass each result to
 * AddParsedSubObject, so HTML fragments open and close table cells around the read-only text
 * boxes. control158 joins the pieces into a TemplateField whose footer and item templates run the
 * container builders each time the grid instantiates a template. The one data-bound value is
 * txtWeek4, filled from weekDay4 during DataBinding.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// atten_timesheet_tsentry_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class atten_timesheet_tsentry_aspx : global::TSEntry, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds txtTotalHrs4, the second text box that control159 adds to the footer stack.
        /// DebuggerNonUserCode makes the debugger step over this method under Just My Code. Each
        /// call returns a new instance, so every footer instantiation gets its own box rather than
        /// sharing one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control163() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Setting TemplateControl makes this page the template owner of the box. The box uses
            // that owner for app-relative path resolution even while it sits inside the grid's
            // template container rather than directly on the page.
            @__ctrl.TemplateControl = this;
            // The page's StyleSheetTheme skin is applied before any markup property is set. The
            // ID, CSS class, colour, read-only flag and width assigned below therefore override
            // whatever the skin supplied. Moving this call after them would let the skin values
            // win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 583 "..\..\atten_timesheet_tsentry.aspx"
            // No page field is assigned from this ID here. Because the box is created inside a
            // template, code reaches it by looking the ID up under the container the template was
            // instantiated in.
            @__ctrl.ID = "txtTotalHrs4";
            
            #line default
            #line hidden
            
            #line 584 "..\..\atten_timesheet_tsentry.aspx"
            // The #line directives around each assignment point error reports and debugger
            // locations at the matching markup in atten_timesheet_tsentry.aspx. The #line hidden
            // sections hide the glue code between those assignments from stepping.
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 583 "..\..\atten_timesheet_tsentry.aspx"
            // RGB 255,226,198 alternates with SystemColors.Info down this stack. Among the boxes
            // built here, txtTotalHrs4, txtBalHrsNum4, txtLateHrs4, txtInTime4 and txtShiftId4 get
            // this fixed colour, and the boxes between them get the system colour.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 226, 198);
            
            #line default
            #line hidden
            
            #line 585 "..\..\atten_timesheet_tsentry.aspx"
            // ReadOnly renders the readonly attribute. It also makes ASP.NET ignore this box's
            // posted value on postback, so text changed in the browser is not kept, and the server
            // has to set Text itself.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 586 "..\..\atten_timesheet_tsentry.aspx"
            // Every text box in this file uses the same 65-pixel width, which keeps the stacked
            // footer boxes the same width in their column.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 583 "..\..\atten_timesheet_tsentry.aspx"
            
            // Every TextBox and LiteralControl builder here ends by passing the finished control
            // to __PageInspector_SetTraceData. Text box builders pass false as the last argument;
            // literal builders pass true.
            __PageInspector_SetTraceData(__ctrl, null, 93129, 224, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that control159 places between txtTotalHrs4 and txtTotalHrsNum4.
        /// Unlike the text box builders, it applies no skin and sets only the template owner and
        /// the text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control164() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 588 "..\..\atten_timesheet_tsentry.aspx"
            // LiteralControl writes this text out as-is. It closes the current cell and row, then
            // opens a new row and cell, and it ends in indentation rather than markup. The next
            // sibling control therefore renders inside the fresh td, and this literal must stay
            // between the two text boxes in control159's sequence, or the table nesting breaks.
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 93353, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtTotalHrsNum4, the third text box in the footer stack. It shares the CSS class,
        /// width and read-only setting of its neighbours and differs only in ID and background
        /// colour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control165() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 594 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtTotalHrsNum4";
            
            #line default
            #line hidden
            
            #line 595 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 594 "..\..\atten_timesheet_tsentry.aspx"
            // This box uses the named system colour SystemColors.Info instead of the fixed RGB
            // value on the box above it. That gives the alternating pattern down the stack.
            @__ctrl.BackColor = System.Drawing.SystemColors.Info;
            
            #line default
            #line hidden
            
            #line 596 "..\..\atten_timesheet_tsentry.aspx"
            // Like every box in this footer stack, it is read-only, so only server code sets the
            // value that survives a postback.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 597 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 594 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 93817, 224, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator between txtTotalHrsNum4 and txtBalHrsNum4. Its text is the same
        /// close-cell, close-row, open-row, open-cell fragment used between each pair of footer
        /// boxes, so all rows of the stack have identical structure.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 599 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 94041, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtBalHrsNum4, the fourth text box in the stack. It returns to the 255,226,198
        /// background, keeping the alternation with the Info-coloured box before it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control167() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 605 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtBalHrsNum4";
            
            #line default
            #line hidden
            
            #line 606 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 605 "..\..\atten_timesheet_tsentry.aspx"
            // The same fixed RGB triple appears on every other box. Changing it in one builder
            // only breaks the alternation unless the matching builders change too.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 226, 198);
            
            #line default
            #line hidden
            
            #line 607 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 608 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 605 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 94505, 225, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that closes txtBalHrsNum4's cell and opens the row for txtDAType4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 610 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 94730, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtDAType4. In this and the later boxes, ReadOnly is set before CssClass and
        /// BackColor, the reverse of the earlier boxes. The result is the same, because each line
        /// sets an independent property and all of them come after the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control169() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 616 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtDAType4";
            
            #line default
            #line hidden
            
            #line 617 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 618 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 616 "..\..\atten_timesheet_tsentry.aspx"
            // The Info background keeps this box in step with the alternation, following the
            // RGB-coloured txtBalHrsNum4.
            @__ctrl.BackColor = System.Drawing.SystemColors.Info;
            
            #line default
            #line hidden
            
            #line 619 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 616 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 95194, 219, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that closes txtDAType4's cell and opens the row for txtLateHrs4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 621 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 95413, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtLateHrs4, the sixth text box in the footer stack. It is read-only, 65 pixels
        /// wide and coloured with the fixed RGB background, like the other alternate boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control171() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 627 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtLateHrs4";
            
            #line default
            #line hidden
            
            #line 628 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 629 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 627 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 226, 198);
            
            #line default
            #line hidden
            
            #line 630 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 627 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 95877, 223, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that closes txtLateHrs4's cell and opens the row for txtOTHrs4. The
        /// sequence in control159 puts it in exactly that position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 632 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 96100, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtOTHrs4, the seventh text box in the stack. It has the Info background, so it
        /// alternates with txtLateHrs4 above it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control173() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 638 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtOTHrs4";
            
            #line default
            #line hidden
            
            #line 639 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 640 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 638 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.BackColor = System.Drawing.SystemColors.Info;
            
            #line default
            #line hidden
            
            #line 641 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 638 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 96564, 218, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that closes txtOTHrs4's cell and opens the row for txtInTime4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 643 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 96782, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtInTime4, the eighth text box in the footer stack. It is read-only with the
        /// fixed RGB background. Its value is lost on postback unless server code sets it again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control175() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 649 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtInTime4";
            
            #line default
            #line hidden
            
            #line 650 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 651 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 649 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 226, 198);
            
            #line default
            #line hidden
            
            #line 652 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 649 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 97246, 222, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that closes txtInTime4's cell and opens the row for txtOutTime4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 654 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 97468, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtOutTime4, the ninth text box in the stack. It has the Info background and the
        /// same read-only, class and width settings as the others.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control177() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 660 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtOutTime4";
            
            #line default
            #line hidden
            
            #line 661 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 662 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 660 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.BackColor = System.Drawing.SystemColors.Info;
            
            #line default
            #line hidden
            
            #line 663 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 660 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 97932, 220, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that closes txtOutTime4's cell and opens the row for txtShiftId4,
        /// the last box in the stack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 665 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 98152, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtShiftId4, the tenth and final text box that control159 adds. It uses the fixed
        /// RGB background, ending the alternation on the same colour that txtTotalHrs4 uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control179() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 671 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtShiftId4";
            
            #line default
            #line hidden
            
            #line 672 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 673 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 671 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 226, 198);
            
            #line default
            #line hidden
            
            #line 674 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 671 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 98616, 223, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal that ends the footer stack. Unlike the other separators, it closes
        /// the last cell and row and then the table itself, so it has to be the last piece
        /// control159 adds. Anything added after it would render outside the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 676 "..\..\atten_timesheet_tsentry.aspx"
            // There is no new row or cell after the closing table tag. The trailing indentation
            // only shapes the surrounding markup and opens no element for a following control.
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                </table>\r\n" +
                "                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 98839, 354, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a footer container each time the footer template is instantiated. It creates
        /// twenty-one controls: eleven literals at the odd positions and ten text boxes at the even
        /// ones. It adds them in strict alternation so each text box lands inside the cell that the
        /// preceding literal opened.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control159(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control160();
            // The container is cast to IParserAccessor so children are added the way the page
            // parser adds them. AddParsedSubObject on a plain Control appends to its Controls
            // collection, so the order of these calls is the render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The first literal goes in before any text box, so the first box renders after
            // whatever markup it writes. Swapping any literal with its neighbouring text box would
            // move boxes outside their cells.
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control161();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control162();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4;
            // Each builder call produces a new control. If the grid instantiates the footer
            // template again, it gets a separate set of boxes with the same IDs under a different
            // container.
            __ctrl4 = this.__BuildControl__control163();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control164();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControl__control165();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control166();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControl__control167();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control168();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControl__control169();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control170();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.__BuildControl__control171();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control172();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.__BuildControl__control173();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control174();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.TextBox __ctrl16;
            __ctrl16 = this.__BuildControl__control175();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control176();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.TextBox __ctrl18;
            __ctrl18 = this.__BuildControl__control177();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control178();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.TextBox __ctrl20;
            __ctrl20 = this.__BuildControl__control179();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control180();
            // The table-closing literal is added last, after all ten text boxes, so every box is
            // inside the table when it renders.
            __parser.AddParsedSubObject(__ctrl21);
        }
        
        /// <summary>
        /// Builds the leading literal of the item template. It holds only a line break and
        /// indentation, which come before txtWeek4 in each item cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 684 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 99302, 82, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtWeek4, the only text box in the item template. Unlike the footer boxes, it is
        /// not read-only and gets no fixed background. It takes its text from data binding and
        /// reports edits through TextChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control183() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 687 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtWeek4";
            
            #line default
            #line hidden
            
            #line 689 "..\..\atten_timesheet_tsentry.aspx"
            // With AutoPostBack false, editing the box does not submit the form. TextChanged fires
            // only on a later postback caused by another control, and only when the posted text
            // differs from the text kept from the previous request.
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 690 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 691 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 687 "..\..\atten_timesheet_tsentry.aspx"
            // This hooks the handler that copies weekDay4 into the box. The handler runs only when
            // the row holding the box is data-bound, so if the grid is never bound, the box keeps
            // no value from this field.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control183);
            
            #line default
            #line hidden
            
            #line 692 "..\..\atten_timesheet_tsentry.aspx"
            // Every instance of this box, in every item row, shares the one handler named
            // txtWeek1_TextChanged. That handler has to use its sender argument to tell which
            // row's box changed.
            @__ctrl.TextChanged += new System.EventHandler(this.txtWeek1_TextChanged);
            
            #line default
            #line hidden
            
            #line 687 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 99384, 261, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the text of the sending txtWeek4 from the current data item's weekDay4 field.
        /// Page.Eval reads the data item at the top of the page's data-binding context, which
        /// exists only while a DataBind is running. Calling this outside data binding makes Eval
        /// throw.
        /// </summary>
        public void __DataBinding__control183(object sender, System.EventArgs e) {
            // The cast assumes sender is a TextBox, which holds because control183 attaches this
            // handler only to the TextBox it builds.
            System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
            // This cast throws InvalidCastException if the box's binding container does not
            // implement IDataItemContainer. The box therefore has to be instantiated inside a data
            // item container, such as a grid row, before binding runs.
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Convert.ToString with the current culture returns an empty string for a null value
            // and formats other values by the request thread's culture. For example, a DateTime
            // field would appear in that culture's default date and time pattern.
            target.Text = System.Convert.ToString(this.Eval("weekDay4"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the whitespace literal placed directly after txtWeek4 in each item cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 693 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 99645, 82, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last whitespace literal of the item template. control181 adds it straight
        /// after control184, so the two line breaks render back to back after the text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 703 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 100210, 78, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills each item cell container with a line break, txtWeek4 and two more line-break
        /// literals, in that order. It is called through the bindable template builder once for
        /// every data row the grid creates.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control181(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control182();
            // As in the footer builder, AddParsedSubObject on the container appends children in
            // call order, so txtWeek4 always renders between the first whitespace literal and the
            // last two.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControl__control183();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control184();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control185();
            __parser.AddParsedSubObject(__ctrl4);
        }
        
        /// <summary>
        /// Receives the column's existing ItemStyle and changes it in place, centring the content
        /// of every item cell. Footer cells have a separate style, so the footer stack is not
        /// centred by this.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control186(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            
            #line 680 "..\..\atten_timesheet_tsentry.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the grid column: a TemplateField whose footer template builds the control159
        /// stack and whose item template builds control181. Its item cells are centred. The
        /// template builders hold only delegates, so the controls themselves are created later,
        /// once per footer or row, when the grid instantiates each template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control158() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // A plain CompiledTemplateBuilder is used for the footer because nothing in the footer
            // stack is data-bound. control159 runs each time the footer is instantiated.
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control159));
            // The item template uses a bindable builder with null as its extract delegate, so no
            // values are pulled back out of the template for two-way binding. txtWeek4's Eval
            // binding is read-only.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control181), null);
            // The style is passed as the field's own ItemStyle object because that property only
            // has a getter. The builder has to configure the instance the field already owns
            // rather than assign a new one.
            this.__BuildControl__control186(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal that starts the next column's footer. It opens a table with class
        /// tableFullWidth, plus its first row and cell, so the txtTotalWeek5 box added after it
        /// renders inside that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 726 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                <table class=\"tableFullWidth\">\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 100700, 390, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtTotalWeek5, the first box in the suffix-5 footer stack. It is read-only and 65
        /// pixels wide like the rest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control190() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 731 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtTotalWeek5";
            
            #line default
            #line hidden
            
            #line 732 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 731 "..\..\atten_timesheet_tsentry.aspx"
            // RGB 204,204,204 is used only on this box among those built here. Every other box has
            // either the 255,226,198 background or SystemColors.Info.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            
            #line default
            #line hidden
            
            #line 733 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 734 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 731 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 101090, 225, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator between txtTotalWeek5 and txtTotalHrs5. It has the same
        /// row-and-cell fragment used throughout the suffix-4 stack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 736 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 101315, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtTotalHrs5. Its ID, colour and settings mirror txtTotalHrs4, so the suffix-5
        /// stack repeats the layout of the suffix-4 one box for box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control192() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 739 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtTotalHrs5";
            
            #line default
            #line hidden
            
            #line 740 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 739 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 226, 198);
            
            #line default
            #line hidden
            
            #line 741 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 742 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 739 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 101779, 224, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that closes txtTotalHrs5's cell and opens the row for
        /// txtTotalHrsNum5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 744 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 102003, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtTotalHrsNum5. It has the Info background, alternating with the RGB-coloured
        /// txtTotalHrs5 above it, as in the suffix-4 stack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control194() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 750 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtTotalHrsNum5";
            
            #line default
            #line hidden
            
            #line 751 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 750 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.BackColor = System.Drawing.SystemColors.Info;
            
            #line default
            #line hidden
            
            #line 752 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 753 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 750 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 102467, 224, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that closes txtTotalHrsNum5's cell and opens the row for
        /// txtBalHrsNum5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control195() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 755 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 102691, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtBalHrsNum5. It has the 255,226,198 background and the same read-only, class
        /// and width settings as its suffix-4 counterpart.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control196() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 761 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtBalHrsNum5";
            
            #line default
            #line hidden
            
            #line 762 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 761 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 226, 198);
            
            #line default
            #line hidden
            
            #line 763 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 764 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 761 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 103155, 225, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that closes txtBalHrsNum5's cell and opens the row for txtDAType5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 766 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 103380, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtDAType5. As with txtDAType4, ReadOnly is assigned before the class and colour,
        /// which has no effect on the outcome because every property is set after the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control198() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 772 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtDAType5";
            
            #line default
            #line hidden
            
            #line 773 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 774 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 772 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.BackColor = System.Drawing.SystemColors.Info;
            
            #line default
            #line hidden
            
            #line 775 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 772 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 103844, 219, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that closes txtDAType5's cell and opens the row for txtLateHrs5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control199() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 777 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 104063, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtLateHrs5. It has the fixed RGB background, and as a read-only box its
        /// displayed value is not kept from the browser on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control200() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 783 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtLateHrs5";
            
            #line default
            #line hidden
            
            #line 784 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 785 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 783 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 226, 198);
            
            #line default
            #line hidden
            
            #line 786 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 783 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 104527, 223, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that closes txtLateHrs5's cell and opens the row for txtOTHrs5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 788 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            __PageInspector_SetTraceData(__ctrl, null, 104750, 464, true);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtOTHrs5. It has the Info background and mirrors txtOTHrs4 in every property
        /// except its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control202() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 794 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ID = "txtOTHrs5";
            
            #line default
            #line hidden
            
            #line 795 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 796 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 794 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.BackColor = System.Drawing.SystemColors.Info;
            
            #line default
            #line hidden
            
            #line 797 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 794 "..\..\atten_timesheet_tsentry.aspx"
            
            __PageInspector_SetTraceData(__ctrl, null, 105214, 218, false);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the separator that follows txtOTHrs5. It leaves a new row and cell open, so the
        /// control added after it has to fill that cell and be followed by markup that closes it.
        /// In the suffix-4 stack, txtInTime4 holds the matching position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.TemplateControl = this;
            
            #line 799 "..\..\atten_timesheet_tsentry.aspx"
            @__ctrl.Text = "\r\n" +
                "                                                                                        </td>\r\n" +
                "                                                                                    </tr>\r\n" +
                "                                                                                    <tr>\r\n" +
                "                                                                                        <td>\r\n" +
                "                                                                                            ";
            
            #line default
            #line hidden
            
            
            // Like the other separators, this literal passes true to __PageInspector_SetTraceData
            // before it is returned to its container builder.
            __PageInspector_SetTraceData(__ctrl, null, 105432, 464, true);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
