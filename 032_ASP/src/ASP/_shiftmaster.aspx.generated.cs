/*
 * Builds part of the server control tree for the shift master page: two AjaxControlToolkit tab
 * panels, "Late Time" and "CO +", and the start of a grade row. Each tab's header and body are set
 * as compiled templates, and the tab calls their builder methods with its own container. Those
 * methods create literal HTML fragments and server controls and append them in a fixed order.
 * Builders for named controls store the new control in the matching page field, apply the theme
 * skin, and set ID, size, style and event wiring, so Atten_ShiftMaster code reaches the controls
 * through those fields. Because literal fragments open table tags that later fragments close, the
 * append order sets both the layout and valid nesting.
 */
namespace ASP {
    using System;
    
    public partial class atten_masters_shiftmaster_aspx : global::Atten_ShiftMaster, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the late-allowance text box for the Late Time tab and returns it to
        /// __BuildControl__control367, which appends it after Label17 and its cell markup. The
        /// reference is stored in txtLateAllowHrs before any property is set, so the field and the
        /// returned control are the same object. The field is only set when this method runs, which
        /// happens when the Late Time tab instantiates its content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLateAllowHrs() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLateAllowHrs = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme skin is applied before the explicit properties below, so CssClass, Width
            // and the other values set here override whatever the skin supplies for the same
            // properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLateAllowHrs";
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            // With AutoPostBack, a changed value submits the form when the box loses focus. This
            // lets txtLateAllowHrs_TextChanged run on the server right away instead of waiting for
            // some other control to post.
            @__ctrl.AutoPostBack = true;
            // Renders maxlength 5 on the input, so the browser stops accepting characters after
            // five; for example 99999 fits and 100000 does not.
            @__ctrl.MaxLength = 5;
            // The browser calls the page script function CheckNumber on every key press. Because
            // the handler returns that result, a false return cancels the keystroke, so
            // CheckNumber decides which characters reach the box.
            @__ctrl.Attributes["onkeypress"] = "return CheckNumber();";
            // The handler is attached each time this builder runs, so it is in place on every
            // request that instantiates the tab body. TextChanged fires on the server when the
            // posted text differs from the value the control held before the postback.
            @__ctrl.TextChanged += new System.EventHandler(this.txtLateAllowHrs_TextChanged);
            // Builds a five-slot array for __PageInspector_SetTraceData. Slot 0 holds the new
            // control, slots 2 to 4 hold two constants and a flag, and slot 1 is never assigned,
            // so it stays null. Every builder that returns a control in this class ends this way,
            // passing false for server controls and true for literal fragments.
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 178199;
            @__parameterArray[3] = 389;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the fragment that closes the cell, row and table opened by earlier Late Time
        /// fragments. It is appended last in __BuildControl__control367, so a control added after
        /// it would render outside that table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control380() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                " +
                    "</tr>\r\n                                                            </table>\r\n                    " +
                    "                                    ");
            // Points the literal at this page, as is done for the other nodes built inside the tab
            // templates.
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 178588;
            @__parameterArray[3] = 274;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of the Late Time tab. The TabPanel calls it through the
        /// CompiledTemplateBuilder set in __BuildControlTabPanel6 and passes the container that
        /// holds the tab body. It alternates literal markup with chkLateOT, pnlLateTime, Label17
        /// and txtLateAllowHrs, appending each one in turn. Append order is render order, and the
        /// literals carry half-open table tags, so swapping two calls would break both the layout
        /// and the HTML nesting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control367(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control368();
            // The cast is needed because AddParsedSubObject is protected on Control and can only
            // be reached from outside through IParserAccessor. For an ordinary container it adds
            // the object to the end of the Controls collection. The cast is made once and reused
            // for all nine appends.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControlchkLateOT();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control369();
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.__BuildControlpnlLateTime();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control378();
            __parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel17();
            __parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control379();
            __parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.__BuildControltxtLateAllowHrs();
            __parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control380();
            __parser.AddParsedSubObject(@__ctrl9);
        }
        
        /// <summary>
        /// Creates the Late Time tab and records it in TabPanel6. The header and body are not built
        /// here: each template holds a delegate to a builder method, and the tab runs that method
        /// later with its own container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel6() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            this.TabPanel6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The header comes from __BuildControl__control365 and the body from
            // __BuildControl__control367; HeaderText is also set to "Late Time" just below.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control365));
            // The delegate is bound to this page instance, so the body controls it creates are
            // assigned to fields of the same page that owns the tab.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control367));
            @__ctrl.HeaderText = "Late Time";
            @__ctrl.TabIndex = ((short)(5));
            @__ctrl.ID = "TabPanel6";
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 174904;
            @__parameterArray[3] = 4045;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace-only literal. Unlike the literals built for tab templates, it does not set
        /// TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control381() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    " + 
                    "                                                ");
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 178949;
            @__parameterArray[3] = 54;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header fragment for the CO + tab: a literal holding the text "CO +" between line breaks
        /// and indentation, returned to __BuildControl__control382.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control383() {
            System.Web.UI.LiteralControl @__ctrl;
            // This text repeats the HeaderText set in __BuildControlTabPanel7, so renaming the tab
            // means changing both strings to keep them in step.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            CO +" +
                    "\r\n                                                        ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 179152;
            @__parameterArray[3] = 124;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of the CO + tab, run by TabPanel7 with the header container. Its only
        /// child is the text literal from __BuildControl__control383, so the header holds plain
        /// text and no server control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control382(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control383();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Leading whitespace of the CO + tab body, appended first by __BuildControl__control384.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control385() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 179368;
            @__parameterArray[3] = 62;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the CO + body with a legend reading "CO + Working" and then a table. The table's
        /// first row holds only a non-breaking space, and its second row opens a cell that this
        /// fragment leaves unclosed. chkCalcAutoCO_plus is appended straight after and lands inside
        /// that open cell; __BuildControl__control387 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control386() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <legend>CO + Working</lege" +
                    "nd>\r\n                                                            <table>\r\n           " +
                    "                                                     <tr>\r\n                   " +
                    "                                                 <td>&nbsp;\r\n                 " +
                    "                                                   </td>\r\n                    " +
                    "                                            </tr>\r\n                            " +
                    "                    <tr>\r\n                                                       " +
                    "                 <td>\r\n                                                         " +
                    "                   ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 179450;
            @__parameterArray[3] = 674;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the check box labelled "Calculate CO+ from OT" and stores it in
        /// chkCalcAutoCO_plus. It has no AutoPostBack and no handler, so ticking it sends nothing
        /// to the server. Its Checked state only arrives with the next postback raised by some
        /// other control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCalcAutoCO_plus() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCalcAutoCO_plus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkCalcAutoCO_plus";
            @__ctrl.Text = "Calculate CO+ from OT";
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 180124;
            @__parameterArray[3] = 84;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the check box cell and row, then opens a row whose cell has zero left padding.
        /// That cell holds a nested table with an open first cell for Label29. The next two
        /// fragments continue this nested table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control387() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n    " +
                    "                                                            </tr>\r\n              " +
                    "                                              <tr>\r\n                             " +
                    "                                       <td style=\"padding-left: 0px\">\r\n           " +
                    "                                                 <table>\r\n                          " +
                    "                                          <tr>\r\n                                 " +
                    "                                 <td>\r\n                                         " +
                    "                           ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 180208;
            @__parameterArray[3] = 651;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the minimum daily OT minutes field, stored in Label29 and rendered in the
        /// first cell of the nested table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel29() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label29 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label29";
            @__ctrl.Text = "Minimum Daily OT Minutes Eligible for CO+";
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 180859;
            @__parameterArray[3] = 100;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes Label29's cell and opens the cell beside it, so txtMinDailyOTMinutes sits on the
        /// same row to the right of the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control388() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    " +
                    "            </td>\r\n                                                              " +
                    "                  <td>\r\n                                                         " +
                    "                           ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 180959;
            @__parameterArray[3] = 259;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for minimum daily OT minutes, stored in txtMinDailyOTMinutes, 75 pixels wide
        /// and right-aligned. Unlike txtLateAllowHrs, it has no MaxLength, no key filter, no
        /// AutoPostBack and no handler, so whatever the user types is posted as entered with the
        /// next postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMinDailyOTMinutes() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMinDailyOTMinutes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMinDailyOTMinutes";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(75);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 181218;
            @__parameterArray[3] = 107;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the minimum-minutes cell, its nested table and the outer row, then opens a new
        /// outer row with another nested table and an open first cell for Label30. Because tags
        /// open in one fragment and close in another, fragments 388, 389 and 393 must keep their
        /// places between the controls they surround.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control389() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>" +
                    "\r\n                                          " +
                    "                              </tr>\r\n                                             " +
                    "       </table>\r\n                                                                " +
                    "</td>\r\n                                                            </tr>\r\n           " +
                    "                                 <tr>\r\n                                             " +
                    "               <td style=\"padding-left: 0px\">\r\n                                  " +
                    "               <table>\r\n                                                         " +
                    "   <tr>\r\n                                                                         " +
                    "   <td>\r\n                                                                         " +
                    "       ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 181325;
            @__parameterArray[3] = 903;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label "For OT minutes ?" in the first cell of the second nested table. Together with
        /// Label31 and two text boxes it forms one row, read left to right as this label,
        /// txtOTminutesForCo, "= CO+ Credit Days", then txtDayCOCredit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel30() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label30 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label30";
            @__ctrl.Text = "For OT minutes ?";
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 182228;
            @__parameterArray[3] = 75;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Moves to the next cell on the same row, where txtOTminutesForCo is placed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control390() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    " +
                    "        </td>\r\n                                                                 " +
                    "       <td>\r\n                                                                     " +
                    "       ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 182303;
            @__parameterArray[3] = 259;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// OT minutes box of the ratio row, stored in txtOTminutesForCo. It has the same width and
        /// alignment as txtMinDailyOTMinutes and likewise has no input limit, key filter or
        /// postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtOTminutesForCo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOTminutesForCo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOTminutesForCo";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(75);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 182562;
            @__parameterArray[3] = 104;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break between txtOTminutesForCo and Label31. Its text matches
        /// __BuildControl__control390 and __BuildControl__control392, but each builds its own
        /// LiteralControl because one control instance can have only one parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control391() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    " +
                    "        </td>\r\n                                                                 " +
                    "       <td>\r\n                                                                     " +
                    "       ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 182666;
            @__parameterArray[3] = 259;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label "= CO+ Credit Days", stored in Label31 and placed between the two text boxes of
        /// the ratio row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel31() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label31 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label31";
            @__ctrl.Text = "= CO+ Credit Days";
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 182925;
            @__parameterArray[3] = 76;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break that opens the last cell of the ratio row, for txtDayCOCredit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control392() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    " +
                    "        </td>\r\n                                                                 " +
                    "       <td>\r\n                                                                     " +
                    "       ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 183001;
            @__parameterArray[3] = 259;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Credit-days box that ends the ratio row, stored in txtDayCOCredit, 75 pixels wide,
        /// right-aligned and without postback. For example, with 480 in txtOTminutesForCo and 1
        /// here, the row renders as "For OT minutes ? 480 = CO+ Credit Days 1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDayCOCredit() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDayCOCredit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDayCOCredit";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(75);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 183260;
            @__parameterArray[3] = 101;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the ratio row's cell, its nested table and the outer row, then opens a third
        /// nested table with an open cell for Label32. The structure mirrors
        /// __BuildControl__control389.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control393() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    " +
                    "        </td>\r\n                                          " +
                    "                              </tr>\r\n                                             " +
                    "       </table>\r\n                                                                " +
                    "</td>\r\n                                                            </tr>\r\n           " +
                    "                                 <tr>\r\n                                             " +
                    "               <td style=\"padding-left: 0px\">\r\n                                  " +
                    "               <table>\r\n                                                         " +
                    "   <tr>\r\n                                                                         " +
                    "   <td>\r\n                                                                         " +
                    "       ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 183361;
            @__parameterArray[3] = 903;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the carry-forward variable, stored in Label32. Visible is false, so neither
        /// the label nor its text renders, although the surrounding cells from the literals still
        /// do. Label text is written out without HTML encoding, so the tag inside the string
        /// reaches the browser as markup once the label is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel32() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label32 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label32";
            @__ctrl.Text = "Monthly Balance OT Carry Forward Variable </br> (eg v25 To be defined in Colum" +
                "n Master)";
            // Visible false only stops rendering. The label still takes part in the page
            // lifecycle, and page code can show it by setting Visible to true.
            @__ctrl.Visible = false;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 184264;
            @__parameterArray[3] = 251;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell break before the hidden txtco_CfVariable box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control394() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    " +
                    "        </td>\r\n                                                                 " +
                    "       <td>\r\n                                                                     " +
                    "       ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 184515;
            @__parameterArray[3] = 259;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the carry-forward variable, stored in txtco_CfVariable. With Visible false
        /// it renders no input, so the browser posts nothing for it and any value it holds comes
        /// from the server side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtco_CfVariable() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtco_CfVariable = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtco_CfVariable";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(75);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.Visible = false;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 184774;
            @__parameterArray[3] = 208;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes Label32's nested table and its row, then opens a plain row and cell with no
        /// padding style. This cell holds the approval check box and its note.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control395() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    " +
                    "        </td>\r\n                                          " +
                    "                              </tr>\r\n                                             " +
                    "       </table>\r\n                                                                " +
                    "</td>\r\n                                                            </tr>\r\n           " +
                    "                                 <tr>\r\n                                             " +
                    "               <td>\r\n                                                             " +
                    "       ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 184982;
            @__parameterArray[3] = 616;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Check box "Daily OT Approval Required", stored in chkOTApprovalReq. AutoPostBack submits
        /// the form as soon as it is ticked or cleared. CheckedChanged then runs
        /// chkOTApprovalReq_CheckedChanged on the server during that same request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOTApprovalReq() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkOTApprovalReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkOTApprovalReq";
            @__ctrl.Text = "Daily OT Approval Required";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkOTApprovalReq_CheckedChanged);
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 185598;
            @__parameterArray[3] = 158;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts a line break between chkOTApprovalReq and LblOTNote, so the note appears below the
        /// check box in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control396() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <br />\r\n " +
                    "                                                               ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 185756;
            @__parameterArray[3] = 154;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Note label under the approval check box, stored in LblOTNote. It renders in italic
        /// 12-pixel text in a fully opaque colour built from red 0, green 102 and blue 153; each
        /// byte is widened to int for Color.FromArgb. No Visible setting is made here, so it shows
        /// whenever the tab body renders unless page code hides it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLblOTNote() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.LblOTNote = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LblOTNote";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(System.Web.UI.WebControls.Unit.Pixel(12));
            @__ctrl.Font.Italic = true;
            @__ctrl.Text = "* Note :  Please select the option In Time OT Approval or" +
                " Out Time OT Approval  From Tab \"Over Time\".";
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 185910;
            @__parameterArray[3] = 295;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the approval cell and row, adds a spacer row holding a non-breaking space, and
        /// closes the table opened by __BuildControl__control386.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control397() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    " +
                    "</td>\r\n                                                                </tr>\r\n    " +
                    "                                            <tr>\r\n                                 " +
                    "                               <td>&nbsp;\r\n                                        " +
                    "                       </td>\r\n                                                    " +
                    "            </tr>\r\n                                                            </tab" +
                    "le>\r\n" +
                    "                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 186205;
            @__parameterArray[3] = 574;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace, appended last in the CO + body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control398() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                              " +
                    "          ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 186799;
            @__parameterArray[3] = 58;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of the CO + tab, run by TabPanel7 with its body container. It appends
        /// 25 nodes in one pass: literal fragments alternating with chkCalcAutoCO_plus, Label29 to
        /// Label32, the four text boxes, chkOTApprovalReq and LblOTNote. As in
        /// __BuildControl__control367, the order is both render order and tag nesting. A new
        /// control must be inserted between the fragments whose open cell it belongs in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control384(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control385();
            // The container is cast once here, and every later append reuses that cast because all
            // children go into the same container.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control386();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.CheckBox @__ctrl3;
            @__ctrl3 = this.__BuildControlchkCalcAutoCO_plus();
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control387();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControlLabel29();
            __parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control388();
            __parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.TextBox @__ctrl7;
            @__ctrl7 = this.__BuildControltxtMinDailyOTMinutes();
            __parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control389();
            __parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControlLabel30();
            __parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control390();
            __parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.__BuildControltxtOTminutesForCo();
            __parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control391();
            __parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.__BuildControlLabel31();
            __parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control392();
            __parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.TextBox @__ctrl15;
            @__ctrl15 = this.__BuildControltxtDayCOCredit();
            __parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control393();
            __parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.__BuildControlLabel32();
            __parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control394();
            __parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.TextBox @__ctrl19;
            @__ctrl19 = this.__BuildControltxtco_CfVariable();
            __parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control395();
            __parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.CheckBox @__ctrl21;
            @__ctrl21 = this.__BuildControlchkOTApprovalReq();
            __parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control396();
            __parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23 = this.__BuildControlLblOTNote();
            __parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control397();
            __parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.__BuildControl__control398();
            __parser.AddParsedSubObject(@__ctrl25);
        }
        
        /// <summary>
        /// Creates the CO + tab and stores it in TabPanel7. Its header and body are delegates to
        /// __BuildControl__control382 and __BuildControl__control384, which run only when the tab
        /// instantiates its templates. Fields such as txtDayCOCredit and chkOTApprovalReq are
        /// assigned only from that point on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel7() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            this.TabPanel7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control382));
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control384));
            @__ctrl.HeaderText = "CO +";
            @__ctrl.TabIndex = ((short)(5));
            @__ctrl.ID = "TabPanel7";
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 179003;
            @__parameterArray[3] = 7941;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace-only literal that, like __BuildControl__control381, does not set
        /// TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control399() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    " +
                    "                                                ");
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 186944;
            @__parameterArray[3] = 54;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace-only literal that sets TemplateControl, as the literals inside the tab
        /// templates do.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control401() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 187148;
            @__parameterArray[3] = 62;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table with cellspacing 0 and a first cell fixed at 90 pixels for lblGrade.
        /// __BuildControl__control403 closes that cell and opens the one for lGrade. This literal
        /// does not set TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control402() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                " +
                    "<table cellspacing=\"0\">\r\n                                                          " +
                    "          <tr>\r\n                                                                   " +
                    "         <td style=\"width: 90px\">\r\n                                             " +
                    "                   ");
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 187254;
            @__parameterArray[3] = 339;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption "Grade" for the grade box, stored in lblGrade. It skips the TemplateControl
        /// assignment that the controls inside the tabs receive.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 187593;
            @__parameterArray[3] = 65;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the 90-pixel caption cell and opens the value cell for lGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control403() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    " +
                    "                    </td>\r\n   " +
                    "                                                                     <td>\r\n   " +
                    "                                                                          ");
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 187658;
            @__parameterArray[3] = 235;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only grade box, 300 pixels wide, stored in lGrade. ReadOnly renders a readonly
        /// input, and ASP.NET does not load a posted value into a read-only TextBox. Its Text is
        /// therefore only what server code sets, even if script changes the field in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGrade";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.ReadOnly = true;
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 187893;
            @__parameterArray[3] = 102;
            @__parameterArray[4] = false;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the lGrade box and the image fragment that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control404() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                   " +
                    "                         ");
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 187995;
            @__parameterArray[3] = 78;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a plain HTML image, not a server control, so the server does not rewrite its
        /// relative src; the browser resolves it against the page URL. The id Img2 is written
        /// exactly as given, with no server-side prefix. Clicking the image calls the client
        /// function IMG1_onclick and returns its result, so a false return cancels the default
        /// click action.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control405() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                   " +
                    "                             <img id=\"Img2\" alt=\"\"" +
                    " align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\" />" +
                    "\r\n                          " +
                    "                      ");
            System.Object[] @__parameterArray = new Object[5];
            @__parameterArray[0] = @__ctrl;
            @__parameterArray[2] = 188165;
            @__parameterArray[3] = 270;
            @__parameterArray[4] = true;
            this.__PageInspector_SetTraceData(@__parameterArray);
            return @__ctrl;
        }
    }
}
