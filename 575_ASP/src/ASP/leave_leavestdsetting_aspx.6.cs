/*
 * Builds part of the control tree for a leave-settings page. The pieces are literal HTML fragments
 * mixed with checkboxes, text boxes and one checkbox list. Most builders create a single control
 * and store server controls in the page field of the same name. They apply the page's stylesheet
 * skin before setting fixed property values, then return the control. __BuildControl__control1388
 * calls its builders in a fixed order and adds each result to the container it is given.
 * __BuildControlUpdatePanelApp installs that method as UpdatePanelApp's content template, so the
 * template's fields are set only when the panel instantiates it.
 */
namespace ASP {
    
    
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler {
        /// <summary>
        /// Returns the literal placed between chkSlvL1 and txtSlvL1. It prints the "Days :" label,
        /// closes that cell and opens the cell that the text box fills. Neither this literal nor
        /// the text box makes balanced HTML alone, so it must stay directly before txtSlvL1 in
        /// __BuildControl__control1388.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1403() {
            System.Web.UI.LiteralControl @__ctrl;
            // A LiteralControl writes its text out exactly as given, including the CR/LF pairs and
            // long runs of spaces. Editing this string changes the rendered markup byte for byte,
            // and dropping the trailing <td> would leave the next control outside any table cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                Days :\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                            <td>\r\n" +
                    "                                                                                ");


            // Sets this page as the owning template directly. Without it, Control.TemplateControl
            // would be looked up through whatever parent the literal is later added to.
            @__ctrl.TemplateControl = this;


            // Passes the finished control to the page-inspector trace hook just before it is
            // returned. The literals pass true as the last array element and the server controls
            // pass false.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 448119, 335, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates txtSlvL1, the right-aligned four-character day box that follows the "Days :"
        /// label in the L1 cell. It starts disabled, so nothing typed into it is posted until
        /// server code sets Enabled back to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSlvL1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The page field is assigned before any configuration, so txtSlvL1 refers to this
            // exact instance. The assignment runs again each time the template is instantiated,
            // replacing whatever the field held before.
            this.txtSlvL1 = @__ctrl;


            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit property settings below. Any Width,
            // MaxLength or Enabled value in a matching skin is therefore overwritten by the fixed
            // values that follow.
            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                this.txtSlvL1.ID = "txtSlvL1";
                                                                                // Fixes the box at 50 pixels, which is enough for
                                                                                // the four characters MaxLength allows.
                                                                                this.txtSlvL1.Width = System.Web.UI.WebControls.Unit.Pixel(50);
                                                                                // Limits entry to four characters in the browser, so
                                                                                // the largest whole number that fits is 9999. It
                                                                                // does not stop non-digits or a sign, so "-1" or
                                                                                // "abcd" still reach the server as text.
                                                                                this.txtSlvL1.MaxLength = 4;
                                                                                ((System.Web.UI.IAttributeAccessor)(this.txtSlvL1)).SetAttribute("Style", "text-align: right");
                                                                                // A disabled input is rendered with the disabled
                                                                                // attribute and browsers leave it out of the form
                                                                                // post. Until it is enabled, the box keeps the value
                                                                                // carried in view state.
                                                                                this.txtSlvL1.Enabled = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 448454, 210, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the cell holding txtSlvL1 and opens the next cell for chkSlvL2. Unlike the "Days
        /// :" literals, it prints no label text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1404() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                            <td>\r\n" +
                    "                                                                                ");


            @__ctrl.TemplateControl = this;


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 448664, 247, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates chkSlvL2, captioned "L2". It posts back on every tick and reports changes
        /// through chkSlvL2_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSlvL2() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSlvL2 = @__ctrl;


            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                this.chkSlvL2.ID = "chkSlvL2";
                                                                                this.chkSlvL2.Text = "L2";
                                                                                // Disabled on creation, so the user cannot tick it
                                                                                // and its AutoPostBack cannot fire until server code
                                                                                // enables it.
                                                                                this.chkSlvL2.Enabled = false;
                                                                                // Ticking or unticking the box submits the page at
                                                                                // once instead of waiting for a button. Because the
                                                                                // box sits inside UpdatePanelApp's template, that
                                                                                // post counts as a trigger for the panel, as long as
                                                                                // the panel's default ChildrenAsTriggers setting is
                                                                                // kept.
                                                                                this.chkSlvL2.AutoPostBack = true;
                                                                                // The handler is attached here, while the control is
                                                                                // built. On a postback where the posted checked
                                                                                // state differs from the state saved in view state
                                                                                // (for example unticked at render, ticked by the
                                                                                // user), CheckedChanged is raised once during event
                                                                                // processing.
                                                                                this.chkSlvL2.CheckedChanged += new System.EventHandler(this.chkSlvL2_CheckedChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 448911, 219, false });
            return @__ctrl;
        }

        /// <summary>
        /// Returns the "Days :" label for L2 and opens the cell that txtSlvL2 fills. The text is
        /// identical to the L1, L3 and L4 label literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1405() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                Days :\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                            <td>\r\n" +
                    "                                                                                ");


            @__ctrl.TemplateControl = this;


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 449130, 335, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates txtSlvL2 with the same settings as txtSlvL1: 50 pixels wide, at most four
        /// characters, right-aligned and disabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSlvL2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // Stored in the page field first, so code working with txtSlvL2 sees the instance
            // configured below.
            this.txtSlvL2 = @__ctrl;


            @__ctrl.TemplateControl = this;
            // Skin first, explicit values second; the fixed Width and MaxLength below take
            // priority over a skin entry.
            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                this.txtSlvL2.ID = "txtSlvL2";
                                                                                this.txtSlvL2.Width = System.Web.UI.WebControls.Unit.Pixel(50);
                                                                                this.txtSlvL2.MaxLength = 4;
                                                                                ((System.Web.UI.IAttributeAccessor)(this.txtSlvL2)).SetAttribute("Style", "text-align: right");
                                                                                // Starts disabled like the other day boxes, so a
                                                                                // typed value is not submitted until the box is
                                                                                // enabled.
                                                                                this.txtSlvL2.Enabled = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 449465, 210, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes txtSlvL2's cell and opens the cell for chkSlvL3. L1 through L4 stay in one table
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1406() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                            <td>\r\n" +
                    "                                                                                ");


            @__ctrl.TemplateControl = this;


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 449675, 247, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates chkSlvL3, captioned "L3". It is disabled, posts back automatically and is wired
        /// to chkSlvL3_CheckedChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSlvL3() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSlvL3 = @__ctrl;


            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                this.chkSlvL3.ID = "chkSlvL3";
                                                                                this.chkSlvL3.Text = "L3";
                                                                                // While Enabled is false the box cannot change state
                                                                                // in the browser, so chkSlvL3_CheckedChanged cannot
                                                                                // be triggered from the client.
                                                                                this.chkSlvL3.Enabled = false;
                                                                                this.chkSlvL3.AutoPostBack = true;
                                                                                // Each level checkbox has its own handler method
                                                                                // rather than a shared one, so changing the wiring
                                                                                // for one level leaves the others untouched.
                                                                                this.chkSlvL3.CheckedChanged += new System.EventHandler(this.chkSlvL3_CheckedChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 449922, 219, false });
            return @__ctrl;
        }

        /// <summary>
        /// Returns the "Days :" label for L3 and opens the cell for txtSlvL3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1407() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                Days :\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                            <td>\r\n" +
                    "                                                                                ");


            @__ctrl.TemplateControl = this;


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 450141, 335, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates txtSlvL3, another disabled, right-aligned, four-character day box, 50 pixels
        /// wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSlvL3() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSlvL3 = @__ctrl;


            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                this.txtSlvL3.ID = "txtSlvL3";
                                                                                this.txtSlvL3.Width = System.Web.UI.WebControls.Unit.Pixel(50);
                                                                                // Four characters allow values up to 9999; a fifth
                                                                                // keystroke is refused by the browser, not checked
                                                                                // by the server.
                                                                                this.txtSlvL3.MaxLength = 4;
                                                                                ((System.Web.UI.IAttributeAccessor)(this.txtSlvL3)).SetAttribute("Style", "text-align: right");
                                                                                this.txtSlvL3.Enabled = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 450476, 210, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes txtSlvL3's cell and opens the cell for chkSlvL4, still in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1408() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                            <td>\r\n" +
                    "                                                                                ");


            @__ctrl.TemplateControl = this;


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 450686, 247, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates chkSlvL4, captioned "L4", following the same disabled, auto-posting pattern as
        /// L2 and L3, with its own chkSlvL4_CheckedChanged handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSlvL4() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSlvL4 = @__ctrl;


            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                this.chkSlvL4.ID = "chkSlvL4";
                                                                                this.chkSlvL4.Text = "L4";
                                                                                this.chkSlvL4.Enabled = false;
                                                                                this.chkSlvL4.AutoPostBack = true;
                                                                                // The subscription lives with the control's
                                                                                // creation, so it is in place before the control
                                                                                // joins the tree and can receive posted data.
                                                                                this.chkSlvL4.CheckedChanged += new System.EventHandler(this.chkSlvL4_CheckedChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 450933, 219, false });
            return @__ctrl;
        }

        /// <summary>
        /// Returns the "Days :" label for L4 and opens the cell for txtSlvL4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1409() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                Days :\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                            <td>\r\n" +
                    "                                                                                ");


            @__ctrl.TemplateControl = this;


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 451152, 335, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates txtSlvL4 with the same width, length limit, alignment and disabled state as the
        /// other day boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSlvL4() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSlvL4 = @__ctrl;


            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                this.txtSlvL4.ID = "txtSlvL4";
                                                                                this.txtSlvL4.Width = System.Web.UI.WebControls.Unit.Pixel(50);
                                                                                this.txtSlvL4.MaxLength = 4;
                                                                                ((System.Web.UI.IAttributeAccessor)(this.txtSlvL4)).SetAttribute("Style", "text-align: right");
                                                                                // Disabled on creation; its value stays as held in
                                                                                // view state until the box is enabled.
                                                                                this.txtSlvL4.Enabled = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 451487, 210, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes txtSlvL4's cell, ends the current row and starts a new row with an open cell. L5
        /// therefore appears on its own line below L1 through L4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1410() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                        </tr>\r\n" +
                    "                                                                        <tr>\r\n" +
                    "                                                                            <td>\r\n" +
                    "                                                                                ");


            @__ctrl.TemplateControl = this;


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 451697, 404, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates chkSlvL5, captioned "L5", disabled and auto-posting, with changes routed to
        /// chkSlvL5_CheckedChanged. It is the first control in the new row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSlvL5() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSlvL5 = @__ctrl;


            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                this.chkSlvL5.ID = "chkSlvL5";
                                                                                this.chkSlvL5.Text = "L5";
                                                                                this.chkSlvL5.Enabled = false;
                                                                                this.chkSlvL5.AutoPostBack = true;
                                                                                this.chkSlvL5.CheckedChanged += new System.EventHandler(this.chkSlvL5_CheckedChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 452101, 219, false });
            return @__ctrl;
        }

        /// <summary>
        /// Returns the "Days :" label for L5 and opens a cell with colspan="9". Unlike the single
        /// cells used for L1 through L4, this one lets txtSlvL5 take up the rest of its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1411() {
            System.Web.UI.LiteralControl @__ctrl;
            // Changing the colspan alters how far L5's day box stretches across the row; it does
            // not affect the earlier row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                Days :\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                            <td colspan=\"9\">\r\n" +
                    "                                                                                ");


            @__ctrl.TemplateControl = this;


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 452320, 347, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates txtSlvL5, the last of the disabled, right-aligned, four-character day boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSlvL5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSlvL5 = @__ctrl;


            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                this.txtSlvL5.ID = "txtSlvL5";
                                                                                this.txtSlvL5.Width = System.Web.UI.WebControls.Unit.Pixel(50);
                                                                                this.txtSlvL5.MaxLength = 4;
                                                                                ((System.Web.UI.IAttributeAccessor)(this.txtSlvL5)).SetAttribute("Style", "text-align: right");
                                                                                // Like the other day boxes, it is left out of form
                                                                                // posts while disabled.
                                                                                this.txtSlvL5.Enabled = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 452667, 210, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes txtSlvL5's cell, its row and the inner table holding the L1 to L5 controls, then
        /// closes the enclosing cell and row. It then opens a new outer row and cell for
        /// chkPastdays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1412() {
            System.Web.UI.LiteralControl @__ctrl;
            // This literal is the only place the inner table is closed. Moving it, or inserting a
            // control before it, would nest everything that follows inside that table.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                            </td>\r\n" +
                    "                                                                        </tr>\r\n" +
                    "                                                                    </table>\r\n" +
                    "                                                                </td>\r\n" +
                    "                                                            </tr>\r\n" +
                    "                                                            <tr>\r\n" +
                    "                                                                <td>\r\n" +
                    "                                                                    ");


            @__ctrl.TemplateControl = this;


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 452877, 584, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates chkPastdays, captioned "Restrict Substitute Approval for past days". No Enabled
        /// or AutoPostBack setting is made, so it is usable at once and changes are read only when
        /// the page is next submitted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPastdays() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPastdays = @__ctrl;


            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                // Text is set before ID here, unlike the day boxes.
                                                                                // The order has no effect because both are plain
                                                                                // property assignments.
                                                                                this.chkPastdays.Text = "Restrict Substitute Approval for past days";
                                                                                this.chkPastdays.ID = "chkPastdays";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 453461, 171, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes chkPastdays' cell and row and opens the next row and cell for
        /// chkSendEmailtoTeamMembOnLeaveReq.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1413() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                </td>\r\n" +
                    "                                                            </tr>\r\n" +
                    "                                                            <tr>\r\n" +
                    "                                                                <td>\r\n" +
                    "                                                                    ");


            @__ctrl.TemplateControl = this;


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 453632, 344, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates chkSendEmailtoTeamMembOnLeaveReq, captioned "Send Email to Substitute attendee
        /// on Leave Application made". It has no event handler and no AutoPostBack, so its state
        /// travels only with the next full submit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSendEmailtoTeamMembOnLeaveReq() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSendEmailtoTeamMembOnLeaveReq = @__ctrl;


            @__ctrl.TemplateControl = this;
            // The skin is applied before the caption and ID are set, so a skinned Text value would
            // be replaced by the caption below.
            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                this.chkSendEmailtoTeamMembOnLeaveReq.Text = "Send Email to Substitute attendee on Leave Application made";
                                                                                this.chkSendEmailtoTeamMembOnLeaveReq.ID = "chkSendEmailtoTeamMembOnLeaveReq";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 453976, 136, false });
            return @__ctrl;
        }

        /// <summary>
        /// Same markup as __BuildControl__control1413. It closes the previous checkbox's row and
        /// opens another row and cell for chkSendEmailtoEmpOnLeaveRejByTeam.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1414() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                </td>\r\n" +
                    "                                                            </tr>\r\n" +
                    "                                                            <tr>\r\n" +
                    "                                                                <td>\r\n" +
                    "                                                                    ");


            @__ctrl.TemplateControl = this;


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 454112, 344, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates chkSendEmailtoEmpOnLeaveRejByTeam, captioned "Send Email to Employee on Leave
        /// Application Rejected by Substitute attendee". Like the other email option it is enabled,
        /// has no handler and does not post back automatically.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSendEmailtoEmpOnLeaveRejByTeam() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSendEmailtoEmpOnLeaveRejByTeam = @__ctrl;


            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                this.chkSendEmailtoEmpOnLeaveRejByTeam.Text = "Send Email to Employee on Leave Application Rejected by Substitute attendee";
                                                                                this.chkSendEmailtoEmpOnLeaveRejByTeam.ID = "chkSendEmailtoEmpOnLeaveRejByTeam";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 454456, 153, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the last cell, row and the table that started in the template. This is the final
        /// piece added to UpdatePanelApp's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1415() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                </td>\r\n" +
                    "                                                            </tr>\r\n" +
                    "                                                        </table>\r\n" +
                    "                                                    ");


            @__ctrl.TemplateControl = this;


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 454609, 258, true });
            return @__ctrl;
        }

        /// <summary>
        /// Fills UpdatePanelApp's content container. It calls each builder once and adds each
        /// result in strict order, alternating literal markup with a control. The 53 additions
        /// render in this exact sequence, so the HTML fragments only balance if the order is kept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1388(System.Web.UI.Control __ctrl) {
            // Children are added through IParserAccessor.AddParsedSubObject, the same entry point
            // used when markup is parsed, so the container handles each child as parsed content.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // Every child is created by its builder just before being added. That builder also
            // sets the matching page field, such as chkSlvL2 or txtSlvL2, so those fields exist
            // only after this method has run.
            @__ctrl1 = this.__BuildControl__control1389();
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControlchkTeamMemberAsFirstApprover();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control1390();
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.CheckBox @__ctrl4;
            @__ctrl4 = this.__BuildControlchkSlvPl();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control1391();
            __parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.__BuildControltxtSlvPl();
            __parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control1392();
            __parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.CheckBox @__ctrl8;
            @__ctrl8 = this.__BuildControlchkSlvCl();
            __parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control1393();
            __parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.__BuildControltxtSlvCl();
            __parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control1394();
            __parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.CheckBox @__ctrl12;
            @__ctrl12 = this.__BuildControlchkSlvSl();
            __parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control1395();
            __parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.__BuildControltxtSlvSl();
            __parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control1396();
            __parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.CheckBox @__ctrl16;
            @__ctrl16 = this.__BuildControlchkSlvOl();
            __parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control1397();
            __parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.TextBox @__ctrl18;
            @__ctrl18 = this.__BuildControltxtSlvOl();
            __parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control1398();
            __parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.CheckBox @__ctrl20;
            @__ctrl20 = this.__BuildControlchkSLvLwp();
            __parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control1399();
            __parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.WebControls.TextBox @__ctrl22;
            @__ctrl22 = this.__BuildControltxtSLvLwp();
            __parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control1400();
            __parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.WebControls.CheckBox @__ctrl24;
            @__ctrl24 = this.__BuildControlchkSlvCo();
            __parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.__BuildControl__control1401();
            __parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.WebControls.TextBox @__ctrl26;
            @__ctrl26 = this.__BuildControltxtSlvCo();
            __parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.__BuildControl__control1402();
            // From here the L1 to L5 section follows a fixed four-step rhythm: checkbox, "Days :"
            // literal, day box, then a closing literal. For example, chkSlvL2, control1405,
            // txtSlvL2 and control1406 make up the L2 group.
            __parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.WebControls.CheckBox @__ctrl28;
            @__ctrl28 = this.__BuildControlchkSlvL1();
            __parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.__BuildControl__control1403();
            __parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.WebControls.TextBox @__ctrl30;
            @__ctrl30 = this.__BuildControltxtSlvL1();
            __parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.__BuildControl__control1404();
            __parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.WebControls.CheckBox @__ctrl32;
            @__ctrl32 = this.__BuildControlchkSlvL2();
            __parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.__BuildControl__control1405();
            __parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.TextBox @__ctrl34;
            @__ctrl34 = this.__BuildControltxtSlvL2();
            __parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.__BuildControl__control1406();
            __parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.CheckBox @__ctrl36;
            @__ctrl36 = this.__BuildControlchkSlvL3();
            __parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.__BuildControl__control1407();
            __parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.TextBox @__ctrl38;
            @__ctrl38 = this.__BuildControltxtSlvL3();
            __parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.__BuildControl__control1408();
            __parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.WebControls.CheckBox @__ctrl40;
            @__ctrl40 = this.__BuildControlchkSlvL4();
            __parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.__BuildControl__control1409();
            __parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.WebControls.TextBox @__ctrl42;
            @__ctrl42 = this.__BuildControltxtSlvL4();
            __parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.LiteralControl @__ctrl43;
            // Control1410 breaks the row, so the L5 group that follows starts on a new line.
            @__ctrl43 = this.__BuildControl__control1410();
            __parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.WebControls.CheckBox @__ctrl44;
            @__ctrl44 = this.__BuildControlchkSlvL5();
            __parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.__BuildControl__control1411();
            __parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.WebControls.TextBox @__ctrl46;
            @__ctrl46 = this.__BuildControltxtSlvL5();
            __parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.LiteralControl @__ctrl47;
            // Control1412 closes the L1 to L5 table. The three remaining option checkboxes after
            // it each sit in their own outer row.
            @__ctrl47 = this.__BuildControl__control1412();
            __parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.WebControls.CheckBox @__ctrl48;
            @__ctrl48 = this.__BuildControlchkPastdays();
            __parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.LiteralControl @__ctrl49;
            @__ctrl49 = this.__BuildControl__control1413();
            __parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.WebControls.CheckBox @__ctrl50;
            @__ctrl50 = this.__BuildControlchkSendEmailtoTeamMembOnLeaveReq();
            __parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.__BuildControl__control1414();
            __parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.WebControls.CheckBox @__ctrl52;
            @__ctrl52 = this.__BuildControlchkSendEmailtoEmpOnLeaveRejByTeam();
            __parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.LiteralControl @__ctrl53;
            // The closing literal must be added last, otherwise any later child would fall outside
            // the table it closes.
            @__ctrl53 = this.__BuildControl__control1415();
            __parser.AddParsedSubObject(@__ctrl53);
        }

        /// <summary>
        /// Creates UpdatePanelApp and stores it in the page field. The panel's content is not built
        /// here; only the delegate that builds it is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanelApp() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanelApp = @__ctrl;
                // CompiledTemplateBuilder wraps __BuildControl__control1388 as an ITemplate. When
                // the panel instantiates its content template, it calls that method with its
                // content container. Until then the checkboxes and text boxes inside do not exist
                // and their page fields stay unset.
                this.UpdatePanelApp.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control1388);


                                                        // The ID is assigned after the template. Both are
                                                        // plain property sets, and the template is not
                                                        // instantiated at this point.
                                                        this.UpdatePanelApp.ID = "UpdatePanelApp";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 440138, 14815, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the fieldset that holds UpdatePanelApp. It then opens a new fieldset with the
        /// legend "Do not allow Employee to apply leave in following months" and starts a table
        /// cell for chklistRestrictedMonthsForLeave. Unlike the literals in the panel template, it
        /// does not set TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1416() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                            </fieldset>\r\n" +
                    "                                            <br />\r\n" +
                    "                                            <fieldset>\r\n" +
                    "                                                <legend><b>Do not allow Employee to apply leave in following months</b></legend>\r\n" +
                    "                                                <table>\r\n" +
                    "                                                    <tr>\r\n" +
                    "                                                        <td>\r\n" +
                    "                                                            ");


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 454953, 534, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates chklistRestrictedMonthsForLeave, a CheckBoxList that lays out its items in a
        /// row. No items are added here, so it renders no checkboxes unless items are supplied
        /// before rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchklistRestrictedMonthsForLeave() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chklistRestrictedMonthsForLeave = @__ctrl;


            // The skin is applied first, so the explicit horizontal layout below wins over any
            // RepeatDirection in the skin. TemplateControl is not set on this control.
            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                this.chklistRestrictedMonthsForLeave.ID = "chklistRestrictedMonthsForLeave";
                                                                                // Horizontal direction puts items side by side; with
                                                                                // many items the row grows wide, since RepeatColumns
                                                                                // is left at its default.
                                                                                this.chklistRestrictedMonthsForLeave.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 455487, 180, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the restricted-months table and fieldset, adds a line break and opens a "Leave
        /// Planner Settings" fieldset with a table whose first cell holds chkShowEmpSwipeDtls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1417() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                        </td>\r\n" +
                    "                                                    </tr>\r\n" +
                    "                                                </table>\r\n" +
                    "                                            </fieldset>\r\n" +
                    "                                            <br />\r\n" +
                    "                                            <fieldset>\r\n" +
                    "                                                <legend><b>Leave Planner Settings</b></legend>\r\n" +
                    "                                                <table>\r\n" +
                    "                                                    <tr>\r\n" +
                    "                                                        <td>\r\n" +
                    "                                                            ");


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 455667, 680, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates chkShowEmpSwipeDtls, captioned "Show Employee details for Supervisor", at a
        /// fixed height of 24 pixels. It is also made invisible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowEmpSwipeDtls() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowEmpSwipeDtls = @__ctrl;


            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                // With Visible false the checkbox writes no markup
                                                                                // at all, so the user never sees it and the browser
                                                                                // posts nothing for it. Server code can still read
                                                                                // and set it, and it appears once Visible is set to
                                                                                // true.
                                                                                this.chkShowEmpSwipeDtls.Visible = false;
                                                                                this.chkShowEmpSwipeDtls.Text = "Show Employee details for Supervisor";
                                                                                // A fixed 24-pixel height keeps each
                                                                                // planner-settings row the same size as the two
                                                                                // checkboxes that follow.
                                                                                this.chkShowEmpSwipeDtls.Height = System.Web.UI.WebControls.Unit.Pixel(24);
                                                                                this.chkShowEmpSwipeDtls.ID = "chkShowEmpSwipeDtls";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 456347, 195, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the cell and row for chkShowEmpSwipeDtls and opens the next row for
        /// chkShowSwipeDtls. Because that checkbox renders nothing, the row it occupied shows as an
        /// empty cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1418() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                        </td>\r\n" +
                    "                                                    </tr>\r\n" +
                    "                                                    <tr>\r\n" +
                    "                                                        <td>\r\n" +
                    "                                                            ");


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 456542, 304, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates chkShowSwipeDtls, captioned "Show Attendance/Swipe details for Supervisor",
        /// visible and enabled, with the same 24-pixel height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowSwipeDtls() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowSwipeDtls = @__ctrl;


            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                // Caption, height and ID are set after the skin, so
                                                                                // they take priority over any skinned values.
                                                                                this.chkShowSwipeDtls.Text = "Show Attendance/Swipe details for Supervisor";
                                                                                this.chkShowSwipeDtls.Height = System.Web.UI.WebControls.Unit.Pixel(24);
                                                                                this.chkShowSwipeDtls.ID = "chkShowSwipeDtls";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 456846, 184, false });
            return @__ctrl;
        }

        /// <summary>
        /// Same markup as control1418: it ends chkShowSwipeDtls' row and opens another row and cell
        /// for chkShowPendingTimeSheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1419() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                        </td>\r\n" +
                    "                                                    </tr>\r\n" +
                    "                                                    <tr>\r\n" +
                    "                                                        <td>\r\n" +
                    "                                                            ");


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 457030, 304, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates chkShowPendingTimeSheet, captioned "Show pending TimeSheet", at 24 pixels high.
        /// It has no handler and no AutoPostBack, so its state is read only on a later submit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowPendingTimeSheet() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowPendingTimeSheet = @__ctrl;


            @__ctrl.ApplyStyleSheetSkin(this);


                                                                                this.chkShowPendingTimeSheet.Text = "Show pending TimeSheet";
                                                                                this.chkShowPendingTimeSheet.Height = System.Web.UI.WebControls.Unit.Pixel(24);
                                                                                this.chkShowPendingTimeSheet.ID = "chkShowPendingTimeSheet";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 457334, 169, false });
            return @__ctrl;
        }

        /// <summary>
        /// Ends chkShowPendingTimeSheet's cell and row and opens a new row and cell. The string
        /// finishes inside that open cell, so whatever follows it must supply the cell's content
        /// and its closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1420() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                        </td>\r\n" +
                    "                                                    </tr>\r\n" +
                    "                                                    <tr>\r\n" +
                    "                                                        <td>\r\n" +
                    "                                                            ");


            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 457503, 304, true });
            return @__ctrl;
        }
    }
}
