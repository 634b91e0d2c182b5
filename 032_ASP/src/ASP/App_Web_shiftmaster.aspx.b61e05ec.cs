/*
 * Builds one section of a shift setup form as server controls: a grey bordered panel holding a
 * vertical radio list, labelled full-day and half-day hour boxes, three grace-minute boxes inside
 * a fieldset, a half-day late cut-off checkbox, and IN/OUT time boxes with masked time editing.
 * Each builder method creates one control, stores it in the matching page field, applies the theme
 * skin, sets its ID and properties, and returns it. Container builders call child builders and
 * append the results in call order, so that order is the render order. Literal controls carry the
 * raw HTML that opens and closes the table rows and cells between controls. Extenders and the
 * validator find their textbox by ID string, and the hour boxes and the checkbox post back to
 * handlers on the page.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    
    
    public partial class atten_masters_shiftmaster_aspx : global::Atten_ShiftMaster, System.Web.IHttpHandler {
        #pragma warning disable 1591
        /// <summary>
        /// Fills the radio list's item collection with the items from __BuildControl__control280,
        /// __BuildControl__control281 and __BuildControl__control282, in that order. Item order
        /// matters because a RadioButtonList renders items and reports SelectedIndex by position:
        /// the first Add becomes index 0, the second index 1, the third index 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control279(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            
            // One local is reused for all three items; each Add call takes the current item, so
            // reassigning the variable afterwards does not affect the items already in the
            // collection.
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control280();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control281();
            __ctrl.Add(__ctrl1);
            __ctrl1 = this.__BuildControl__control282();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the rdoDayWorkCal radio list that sits inside pnl1. The list itself sets no
        /// AutoPostBack or event handler here, so its selection reaches the page only when some
        /// other control posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoDayWorkCal() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            // The page field is assigned before any property is set, so page code that reads
            // rdoDayWorkCal sees the same instance that is configured and added to the tree below.
            this.rdoDayWorkCal = @__ctrl;
            // The skin is applied before ID and the explicit properties, so anything set
            // afterwards, such as RepeatDirection, overrides a value the theme skin supplies for
            // the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdoDayWorkCal";
            // Vertical direction stacks the three options one per row instead of laying them side
            // by side.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Vertical;
            // Items are added last, after the list is configured; the Items collection is passed
            // by reference, so the helper fills this list directly.
            this.__BuildControl__control279(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that follows the radio list inside the panel; it renders as a
        /// newline plus indentation and has no visible effect in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control283() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the pnl1 panel, which renders as a div with a 1px light grey border, and fills
        /// it with three children: a literal from __BuildControl__control278, the rdoDayWorkCal
        /// list, then the whitespace literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnl1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnl1 = @__ctrl;
            // Setting TemplateControl ties the panel to this page, so relative paths and
            // template-owned lookups made by the panel resolve against this page.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnl1";
            @__ctrl.BorderColor = System.Drawing.Color.LightGray;
            // The width string is parsed with the invariant culture, so "1px" is read the same way
            // whatever culture the server thread runs under.
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Parse("1px", System.Globalization.CultureInfo.InvariantCulture);
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control278();
            // AddParsedSubObject appends each child to the panel's Controls collection in call
            // order, so the literal renders first, the radio list second and the trailing
            // whitespace third; swapping these calls changes the rendered HTML order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.RadioButtonList __ctrl2;
            // The radio list builder also sets this.rdoDayWorkCal, so the field is populated as a
            // side effect of building the panel.
            __ctrl2 = this.__BuildControlrdoDayWorkCal();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control283();
            __parser.AddParsedSubObject(__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// HTML fragment that closes the cell and row holding the panel, inserts a 15px-high spacer
        /// row, and opens the next row and cell where the Lable3 heading is placed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control284() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr style=\"height: 15px\">\r\n                                                                                        <td></td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold heading label Lable3 for the day work setup block; its tooltip text
        /// appears when the user hovers over the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLable3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Lable3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Lable3";
            @__ctrl.Font.Bold = true;
            // ToolTip renders as the span's title attribute; the text is kept exactly as written
            // because the browser displays it verbatim.
            @__ctrl.ToolTip = "If this setup is opted DP / ABS will calculated based on day working hrs.";
            @__ctrl.Text = "Day Work Setup Enable /Disable";
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a nested zero-padding, zero-spacing table whose first
        /// cell holds the Full Day Hours label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control285() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            <table cellpadding=\"0\" cellspacing=\"0\">\r\n                                                                                                <tr>\r\n                                                                                                    <td style=\"padding-left: 0px\">\r\n                                                                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the full-day hours box; it is plain text and is not associated with the
        /// textbox through AssociatedControlID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLable4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Lable4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Lable4";
            @__ctrl.Text = "Full Day Hours";
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens the adjacent cell, so the label and txtTotalHrs sit side
        /// by side in one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control286() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    </td>\r\n                                                                                                    <td>\r\n                                                                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtTotalHrs, the full-day hours input, which posts back on change and raises
        /// txtTotalHrs_TextChanged on the server. Up to five characters are accepted, enough for a
        /// value such as "08.30".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTotalHrs() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTotalHrs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTotalHrs";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            @__ctrl.CssClass = "input1";
            // AutoPostBack makes the browser submit the form when the text changes and focus
            // leaves the box; without it TextChanged would only fire on the next postback caused
            // by another control.
            @__ctrl.AutoPostBack = true;
            // MaxLength renders as the maxlength attribute, so the browser stops typing after five
            // characters; it does not limit what a posted request may contain.
            @__ctrl.MaxLength = 5;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("75px", System.Globalization.CultureInfo.InvariantCulture);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "javascript:return changeFocus(\'TotalHrs\');");
            // Wires the server-side change event; the handler runs during postback event
            // processing, after the posted text has been loaded into the textbox.
            @__ctrl.TextChanged += new System.EventHandler(this.txtTotalHrs_TextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the full-day row, inserts a 5px spacer row and opens the cell for the Half Day
        /// Hours label in the same nested table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control287() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    </td>\r\n                                                                                                </tr>\r\n                                                                                                <tr>\r\n                                                                                                    <td style=\"height: 5px\"></td>\r\n                                                                                                </tr>\r\n                                                                                                <tr>\r\n                                                                                                    <td style=\"padding-left: 0px\">\r\n                                                                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the half-day hours box, placed in the left cell of the second row of the
        /// nested table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLable5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Lable5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Lable5";
            @__ctrl.Text = "Half Day Hours";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the right-hand cell next to the half-day label, mirroring the full-day row layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control288() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    </td>\r\n                                                                                                    <td>\r\n                                                                                                        ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtHalfHrs with the same layout, five-character limit, keypress filter and
        /// AutoPostBack as txtTotalHrs, raising txtHalfHrs_TextChanged on change. Unlike the
        /// full-day box it sets no onchange script, so only the postback follows a change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHalfHrs() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHalfHrs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtHalfHrs";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            @__ctrl.CssClass = "input1";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 5;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("75px", System.Globalization.CultureInfo.InvariantCulture);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return CheckNumber();");
            // Server-side change handler; it is raised during the postback that AutoPostBack
            // starts when the half-day text changes.
            @__ctrl.TextChanged += new System.EventHandler(this.txtHalfHrs_TextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested hours table and opens a fieldset with a 2px solid border, containing a
        /// table for the three grace-minute rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control289() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    </td>\r\n                                                                                                </tr>\r\n                                                                                            </table>\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            <fieldset style=\"border: 2px solid !important;\">\r\n                                                                                                <table>\r\n                                                                                                    <tr>\r\n                                                                                                        <td style=\"padding-left: 0px\">\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the monthly grace-minute total, placed in the first row of the fieldset table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel26() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label26 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label26";
            @__ctrl.Text = "Total Minutes Grace for the Month";
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves from the label cell to the input cell in the same grace row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control290() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        </td>\r\n                                                                                                        <td>\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the monthly grace-minute box. It sets only ID and width here: no CssClass,
        /// MaxLength, keypress filter, AutoPostBack or change handler, so its text reaches the
        /// server only when another control posts the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMnthlyGraceTimeDayWork() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMnthlyGraceTimeDayWork = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMnthlyGraceTimeDayWork";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("75px", System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the monthly total row and opens the row for the grace usage count label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control291() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        </td>\r\n                                                                                                    </tr>\r\n                                                                                                    <tr>\r\n                                                                                                        <td style=\"padding-left: 0px\">\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the number of times per month grace minutes may be used.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel27() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label27 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label27";
            @__ctrl.Text = "No of times in a Month Grace Minutes can be Utilized";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the input cell beside the grace usage count label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control292() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        </td>\r\n                                                                                                        <td>\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the grace usage count box; like the other two grace boxes it has no client-side
        /// filter or postback, so any text can be typed and the page reads it as posted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMnthGraceInstanceDayWork() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMnthGraceInstanceDayWork = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMnthGraceInstanceDayWork";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("75px", System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the usage count row and opens the row for the daily grace limit label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control293() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        </td>\r\n                                                                                                    </tr>\r\n                                                                                                    <tr>\r\n                                                                                                        <td style=\"padding-left: 0px\">\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the daily limit of grace minutes, the last of the three fieldset rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel28() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label28 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label28";
            @__ctrl.Text = "Daily Limit of Grace Minutes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the input cell beside the daily grace limit label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control294() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        </td>\r\n                                                                                                        <td>\r\n                                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the daily grace limit box, configured the same way as the other two grace boxes:
        /// fixed 75px width and nothing else.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDailyGraceTimeDayWork() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDailyGraceTimeDayWork = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDailyGraceTimeDayWork";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("75px", System.Globalization.CultureInfo.InvariantCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the fieldset, the left column's tables and its cell, then opens the right-hand
        /// column cell, which is aligned to the text top with 50px left padding, and a new table
        /// whose first cell spans two columns for the cut-off checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control295() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                        </td>\r\n                                                                                                    </tr>\r\n                                                                                                </table>\r\n                                                                                            </fieldset>\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                </table>\r\n                                                                            </td>\r\n                                                                            <td style=\"vertical-align: text-top; padding-left: 50px;\">\r\n                                                                                <table>\r\n                                                                                    <tr>\r\n                                                                                        <td colspan=\"2\">\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the half-day late cut-off checkbox; toggling it posts back immediately and
        /// raises chkIsLateCutOffTime_CheckedChanged on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkIsLateCutOffTime() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkIsLateCutOffTime = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIsLateCutOffTime";
            @__ctrl.Text = "Half Day Late Cut off Time";
            // AutoPostBack submits the form on each click; without it CheckedChanged would fire
            // only on a later postback started by another control.
            @__ctrl.AutoPostBack = true;
            // CheckedChanged compares the posted state with the state from the previous request,
            // so the handler runs only when the box actually changed between the two.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkIsLateCutOffTime_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the checkbox row and opens another two-column-spanning row for the "(First Half)"
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control296() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td colspan=\"2\">\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label placed directly under the cut-off checkbox, above the IN and OUT time
        /// boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLable6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Lable6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Lable6";
            @__ctrl.Text = "(First Half)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption row and opens the row holding the IN and OUT boxes, starting with the
        /// bold "IN" caption followed by a non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control297() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            <b>IN &nbsp;</b>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the IN cut-off time box; client-side time masking comes from MaskedEditExtender4
        /// and the required/format check from MaskedEditValidator4, both of which find this box by
        /// its ID "txtInCutOffTime".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtInCutOffTime() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtInCutOffTime = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtInCutOffTime";
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("75px", System.Globalization.CultureInfo.InvariantCulture);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            // MaxLength allows eleven characters, while the extender's "99:99" mask shapes what is
            // typed into a five-character time.
            @__ctrl.MaxLength = 11;
            // The validation group "MKE" links this box with validators of the same group; a
            // validation run for that group checks this box, while one for a different group
            // leaves it out.
            @__ctrl.ValidationGroup = "MKE";
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that separates the IN textbox from its extender in the rendered
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control298() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates MaskedEditExtender4, which adds client-side masked time entry to
        /// txtInCutOffTime. The mask "99:99" takes four digits around a fixed colon, so typing 0930
        /// displays as 09:30. With MaskType Time and AcceptAMPM false, entry is in 24-hour form
        /// with no AM/PM part.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.MaskedEditExtender __BuildControlMaskedEditExtender4() {
            AjaxControlToolkit.MaskedEditExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.MaskedEditExtender();
            this.MaskedEditExtender4 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "MaskedEditExtender4";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtInCutOffTime";
            @__ctrl.Mask = "99:99";
            // MessageValidatorTip shows the paired validator's TooltipMessage while the box is
            // being edited.
            @__ctrl.MessageValidatorTip = true;
            @__ctrl.MaskType = AjaxControlToolkit.MaskedEditType.Time;
            @__ctrl.AcceptAMPM = false;
            // ErrorTooltipEnabled lets the extender show the validator's error text as a tooltip
            // when the value is invalid.
            @__ctrl.ErrorTooltipEnabled = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the extender and the validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control299() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates MaskedEditValidator4, which checks txtInCutOffTime against MaskedEditExtender4's
        /// time mask. An empty value fails because IsValidEmpty is false and shows "Time is
        /// required"; a value that does not form a valid time shows "Invalid Time". After focus
        /// leaves the box, either failure shows only "*".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.MaskedEditValidator __BuildControlMaskedEditValidator4() {
            AjaxControlToolkit.MaskedEditValidator @__ctrl;
            @__ctrl = new AjaxControlToolkit.MaskedEditValidator();
            this.MaskedEditValidator4 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "MaskedEditValidator4";
            // ControlExtender names the extender by ID, which is how the validator learns the mask
            // and type it checks against.
            @__ctrl.ControlExtender = "MaskedEditExtender4";
            ((System.Web.UI.WebControls.BaseValidator)(@__ctrl)).ControlToValidate = "txtInCutOffTime";
            // With IsValidEmpty false, leaving the box blank fails validation instead of passing,
            // so a time must be entered for group "MKE" to be valid.
            @__ctrl.IsValidEmpty = false;
            @__ctrl.EmptyValueMessage = "Time is required";
            @__ctrl.InvalidValueMessage = "Invalid Time";
            ((System.Web.UI.WebControls.BaseValidator)(@__ctrl)).Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.TooltipMessage = "Input a time";
            // The blurred texts replace the full messages once focus leaves the box, so only a
            // short "*" marker stays next to it.
            @__ctrl.EmptyValueBlurredText = "*";
            @__ctrl.InvalidValueBlurredMessage = "*";
            ((System.Web.UI.WebControls.BaseValidator)(@__ctrl)).ValidationGroup = "MKE";
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the IN cell and opens the OUT cell in the same row, beginning with the bold "OUT"
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control300() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                        <td>\r\n                                                                                            <b>OUT &nbsp;</b>\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the OUT cut-off time box with the same size, alignment, eleven-character limit
        /// and validation group as the IN box; masked entry for it is provided by
        /// MaskedEditExtender6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtInCutOffTime_Out() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtInCutOffTime_Out = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtInCutOffTime_Out";
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("75px", System.Globalization.CultureInfo.InvariantCulture);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            @__ctrl.MaxLength = 11;
            // Sharing group "MKE" means a single validation run for that group covers both the IN
            // and OUT boxes.
            @__ctrl.ValidationGroup = "MKE";
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the OUT textbox and its extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control301() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates MaskedEditExtender6 for txtInCutOffTime_Out, with the same 24-hour "99:99" time
        /// mask and tooltip settings as the IN box's extender, so both boxes accept times in the
        /// same format, for example 13:45.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.MaskedEditExtender __BuildControlMaskedEditExtender6() {
            AjaxControlToolkit.MaskedEditExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.MaskedEditExtender();
            this.MaskedEditExtender6 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "MaskedEditExtender6";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtInCutOffTime_Out";
            @__ctrl.Mask = "99:99";
            @__ctrl.MessageValidatorTip = true;
            @__ctrl.MaskType = AjaxControlToolkit.MaskedEditType.Time;
            @__ctrl.AcceptAMPM = false;
            @__ctrl.ErrorTooltipEnabled = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal after the OUT box's extender, rendered as a newline and
        /// indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control302() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
