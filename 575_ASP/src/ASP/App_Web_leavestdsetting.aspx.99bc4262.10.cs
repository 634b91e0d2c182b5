/*
 * Builds part of a leave-settings form's control tree, with one private builder method per control
 * or HTML fragment. Server controls (checkboxes, a drop-down, labels and radio-button lists) are
 * created, bound to the page's fields, given the page's style-sheet skin and set up. Literal
 * controls carry the raw table, fieldset and legend markup between them. Sibling fragments open
 * and close tags for one another, so the sequence in which a parent adds its children is the
 * sequence that yields well-formed HTML. Every builder except those for list items hands its
 * finished control, with fixed constants, to __PageInspector_SetTraceData before returning it.
 */
namespace ASP {
    
    
    public partial class leave_leavestdsetting_aspx : LeaveStdSetting, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the auto-posting checkbox for the virtual-balance option inside the
        /// virtual-leave panel and wires its CheckedChanged event. It is called from
        /// __BuildControlpnlVirtualLesave, which adds the returned control as that panel's second
        /// child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowVirtualBalforPL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // The page field is set before any property, so page code reaches this exact instance.
            // Running the builder a second time would swap the field to a new checkbox and leave
            // the old one orphaned.
            this.chkShowVirtualBalforPL = @__ctrl;
            // The skin is applied first so that the ID, Text and other values set on the following
            // lines take precedence over anything the style-sheet theme supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowVirtualBalforPL";
            // Appending the empty string leaves the text unchanged; the label still ends with the
            // closing parenthesis.
            @__ctrl.Text = "Show Virtual Balance for future Date Leave application (Only for PL Leave type)" +
                "";
            // With AutoPostBack on, each toggle in the browser submits the form at once, and the
            // handler attached on the next line runs on the server during that postback rather
            // than waiting for a button press.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkShowVirtualBalforPL_CheckedChanged);
            object __o;
            __o = ((object)(@__ctrl));
            // The five-slot array follows one pattern in every builder that calls
            // __PageInspector_SetTraceData: slot 0 holds the control, slot 1 is never assigned and
            // stays null, and slots 2 to 4 receive fixed constants. Slot 4 is false for server
            // controls and true for literal fragments throughout this file.
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 470881;
            __o1[3] = 223;
            __o1[4] = false;
            // The call comes after every property is set, and the same control reference is
            // returned unchanged afterwards.
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row holding the virtual-balance checkbox, then opens a new row and
        /// cell that start with the caption text. The drop-down added next therefore renders inside
        /// that still-open cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1452() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                        <tr>
                                                            <td>Monthly Increment variable for Virtual Balance 
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 471104;
            __o1[3] = 367;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the drop-down for the monthly increment used with the virtual balance, binds it
        /// to its page field and skins it. No items are added here, so the list renders empty
        /// unless items are put into it at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpMonthlyIncrVarforVirtualBal() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpMonthlyIncrVarforVirtualBal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpMonthlyIncrVarforVirtualBal";
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 471471;
            __o1[3] = 88;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the drop-down's cell and row, the table and the fieldset. These closing tags must
        /// match tags opened by earlier fragments in the same panel, so this must stay the last
        /// child added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1453() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                    </table>
                                                </fieldset>
                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 471559;
            __o1[3] = 299;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the virtual-leave panel and fills it with five children in a fixed order: a
        /// leading literal, the checkbox, a literal, the drop-down and a closing literal. The panel
        /// is traced only after all children are attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlVirtualLesave() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlVirtualLesave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlVirtualLesave";
            System.Web.UI.LiteralControl @__ctrl1;
            // Builds the panel's first child, a literal fragment that precedes the checkbox in the
            // rendered output.
            @__ctrl1 = this.__BuildControl__control1451();
            System.Web.UI.IParserAccessor @__parser;
            // Children are attached through IParserAccessor.AddParsedSubObject, which for a Panel
            // adds each object to its Controls collection in the order of the calls.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControlchkShowVirtualBalforPL();
            // The checkbox follows the first literal, so it renders right after that fragment's
            // markup.
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control1452();
            // This literal closes the checkbox's row and opens the caption row. Moving it after
            // the drop-down would place the drop-down in the checkbox's cell.
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControldrpMonthlyIncrVarforVirtualBal();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control1453();
            // Added last, so its closing tags end the table and fieldset after the drop-down.
            @__parser.AddParsedSubObject(@__ctrl5);
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 470363;
            __o1[3] = 1507;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a new fieldset, its legend and a bold element. The future-days heading label is
        /// rendered inside the still-open bold element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1454() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <fieldset>
                                                <legend>
                                                    <b>
                                                        ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 471870;
            __o1[3] = 229;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the heading label for the future-days fieldset. The label is bound to a page
        /// field, so page code can change the heading text at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblheadingFuturedays() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblheadingFuturedays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Text is set before ID here, while other builders use the opposite order. Neither
            // property depends on the other, so the result is the same.
            @__ctrl.Text = "Leave Application Instance Settings -> Other Settings -> Future days";
            @__ctrl.ID = "lblheadingFuturedays";
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 472099;
            __o1[3] = 130;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bold and legend elements opened by the previous fragment, then opens a table,
        /// row and cell to hold the future-days radio list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1455() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </b>
                                                </legend>
                                                <table>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 472229;
            __o1[3] = 356;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// The first future-days choice. Its Value "FD" is what is posted back when it is chosen;
        /// the Text is only shown to the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1457() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Consider date difference from applied Leave/OD/CO+ Application From date";
            @__ctrl.Value = "FD";
            return @__ctrl;
        }
        
        /// <summary>
        /// The second future-days choice, posting back "TD". No item sets Selected, so neither is
        /// chosen until code or the user picks one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1458() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Consider date difference from applied Leave/OD/CO+ Application To date";
            @__ctrl.Value = "TD";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two choices to the given collection in order, so "FD" sits at index 0 and "TD"
        /// at index 1. Swapping the two Add calls would change the on-screen order and the item
        /// indexes, but not the posted values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1456(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1457();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control1458();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the radio list for the future-days date basis, binds it to its page field, skins
        /// it and then fills its items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdbfutureDays() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdbfutureDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdbfutureDays";
            // The list's own Items collection is passed in and filled in place. A list with no
            // items would render no radio buttons and post back no value.
            this.__BuildControl__control1456(@__ctrl.Items);
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 472585;
            __o1[3] = 483;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the future-days cell, row, table and fieldset, adds a line break, and opens the
        /// next fieldset's legend and bold element for the intimation heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1459() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            </fieldset>
                                            <br />
                                            <fieldset>
                                                <legend>
                                                    <b>
                                                        ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 473068;
            __o1[3] = 518;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the heading label for the intimation fieldset, bound to a page field in the same
        /// way as the future-days heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblheadingIntimation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblheadingIntimation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Leave Application Intimation Settings";
            @__ctrl.ID = "lblheadingIntimation";
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 473586;
            __o1[3] = 99;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the bold and legend elements and opens the table, row and cell that hold the
        /// intimation radio list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1460() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </b></legend>
                                                <table>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 473685;
            __o1[3] = 306;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// The first intimation choice. It uses the same "FD" value as the future-days list, but
        /// its text mentions only leave applications.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1462() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Consider date difference from applied Leave Application From date";
            @__ctrl.Value = "FD";
            return @__ctrl;
        }
        
        /// <summary>
        /// The second intimation choice, posting back "TD".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1463() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Consider date difference from applied Leave Application To date";
            @__ctrl.Value = "TD";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the intimation list's collection with "FD" first and "TD" second, the same order
        /// used by the future-days list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1461(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1462();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control1463();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the intimation radio list. Its two values match the future-days list, so code
        /// that reads either list can check the same "FD" and "TD" strings, even though the lists
        /// are separate controls with separate selections.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdbIntimatioDays() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdbIntimatioDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdbIntimatioDays";
            this.__BuildControl__control1461(@__ctrl.Items);
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 473991;
            __o1[3] = 472;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the intimation fieldset, adds a line break, and opens the Other Settings fieldset
        /// with a full-width table, its first row and cell. Each checkbox after this point sits in
        /// a cell that the following literal closes. In the verbatim string, doubled quotes render
        /// as single quotes in the attributes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1464() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            </fieldset>
                                            <br />
                                            <fieldset>
                                                <legend><b>Other Settings</b></legend>
                                                <table border=""0"" width=""100%"">                                                    
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 474463;
            __o1[3] = 748;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the half-day checkbox, bound to its field and hidden by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHalf() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHalf = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHalf";
            // With Visible false, the checkbox is not rendered, so the browser cannot show or
            // change it. Server code can still read or set Checked, or make it visible later.
            @__ctrl.Visible = false;
            // A fixed 24-pixel height is applied here and to most checkboxes below, keeping the
            // rows of the Other Settings table the same height.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            @__ctrl.Text = "Do not consider Half day option while making Leave Application";
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 475211;
            __o1[3] = 144;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the hidden half-day checkbox's cell and row and opens the next one. The row
        /// markup is still sent even though the checkbox inside is not rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1465() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 475355;
            __o1[3] = 304;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox for disallowing half days on an alternate shift. It has no
        /// AutoPostBack, so its state reaches the server only with the next ordinary form
        /// submission.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHalfDayOnAlternateShift() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHalfDayOnAlternateShift = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHalfDayOnAlternateShift";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            @__ctrl.Text = "Do not allow half day on alternate shift (e.g Saturday)";
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 475659;
            __o1[3] = 205;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the alternate-shift row and opens the row for the process-date option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1466() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 475864;
            __o1[3] = 304;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the process-date checkbox. Like the virtual-balance checkbox, it posts back on
        /// each toggle and runs its handler on the server straight away.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkProcessDtForPastDays() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkProcessDtForPastDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkProcessDtForPastDays";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            @__ctrl.Text = "Do not allow leave application as on date process date";
            // AutoPostBack is set before the handler is attached; both must be present for a
            // toggle to reach chkProcessDtForPastDays_CheckedChanged without another submit.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkProcessDtForPastDays_CheckedChanged);
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 476168;
            __o1[3] = 279;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the process-date row and opens the row for the muster-status option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1467() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 476447;
            __o1[3] = 304;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox that restricts leave when the muster is marked as DP. It is bound
        /// to a page field, has no postback wiring and uses the shared 24-pixel height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkRestrictleavemusterasmarkDP() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkRestrictleavemusterasmarkDP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkRestrictleavemusterasmarkDP";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            @__ctrl.Text = "Do not allow leave application if muster is marked as DP.";
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 476751;
            __o1[3] = 211;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the muster-status cell and row without opening another one. The next two
        /// literals, one holding only whitespace and one opening a row, make up the rest of the row
        /// boundary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1468() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 476962;
            __o1[3] = 176;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Contains only a newline and indentation, so it adds nothing visible to the rendered
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1469() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 477192;
            __o1[3] = 54;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the row and cell for the week-off and paid-holiday option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1470() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 477650;
            __o1[3] = 182;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox for letting leave start or end on a weekly off or paid holiday. It
        /// is read only through its page field and does not post back by itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkLeaveAppOnWeekOff_PaidHoliday() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkLeaveAppOnWeekOff_PaidHoliday = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkLeaveAppOnWeekOff_PaidHoliday";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            @__ctrl.Text = "Allow leave application Start / End on Weekly off / Paid holiday";
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 477832;
            __o1[3] = 220;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the week-off row and opens the next row for the half-day OD restriction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1471() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 478052;
            __o1[3] = 304;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the half-day OD restriction checkbox, bound to its field, with the standard
        /// height and no postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkRestrictODforHalfDay() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkRestrictODforHalfDay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkRestrictODforHalfDay";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            @__ctrl.Text = "Restrict OD for Half Day";
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 478356;
            __o1[3] = 106;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the OD row and opens the row for the LWP restriction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1472() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 478462;
            __o1[3] = 304;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the LWP restriction checkbox. Its text is built by joining two string literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkRestrictLWP() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkRestrictLWP = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkRestrictLWP";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            // The joined period is the only character after the closing parenthesis, so the
            // rendered label ends in ")." and not ").".
            @__ctrl.Text = "Restrict LWP if Employee has sufficient Leave balance (for Available Leave type)" +
                ".";
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 478766;
            __o1[3] = 154;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the LWP row and opens the row for the cancellation auto-approve option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1473() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 478920;
            __o1[3] = 304;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox for skipping approval on leave cancellation. The explanatory note
        /// for it is not part of this control; it comes from the literal that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkLeaveCancelAutoApprove() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkLeaveCancelAutoApprove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Leave Cancellation do not require approval";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            @__ctrl.ID = "chkLeaveCancelAutoApprove";
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 479224;
            __o1[3] = 191;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Renders the bold scope line and the indented note for the cancellation option in the
        /// same cell as the checkbox, then closes that cell and row and opens the next. Moving this
        /// literal would separate the note from its checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1474() {
            System.Web.UI.LiteralControl @__ctrl;
            // A verbatim string is used, so the doubled quotes in the style and class attributes
            // render as single quotes and the line breaks stay in the markup.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            <b>(Only for Leave applications having From date and To Date as future dates)</b>
                                                            <div style=""padding-left: 20px"">
                                                                <div class=""NoteBody"">
                                                                    The above option will skip the workflow for the leave cancellation approval process
                                                                    and it will consider the leave cancellation application as approve.<br />
                                                                    Intimation email will be sent to all the Manager available in leave application workflow.
                                                                </div>
                                                            </div>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 479415;
            __o1[3] = 1224;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox that blocks leave cancellation once the month is processed. Its
        /// Text is set before Height, which has no effect on the result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkRestrictLeaveCnclForProcMnth() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkRestrictLeaveCnclForProcMnth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkRestrictLeaveCnclForProcMnth";
            @__ctrl.Text = "Can not apply for leave cancellation if month is processed";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 480639;
            __o1[3] = 213;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the processed-month row and opens the row for the question-sheet option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1475() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 480852;
            __o1[3] = 304;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox that makes every question-sheet answer mandatory. The trailing
        /// space in its Text is rendered as part of the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAllQASMandatory() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAllQASMandatory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAllQASMandatory";
            @__ctrl.Text = "All Questions are mandatory for Leave/OD Application Question Sheet ";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 481156;
            __o1[3] = 210;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the question-sheet row and opens the row for the leave-description option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1476() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 481366;
            __o1[3] = 304;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox for showing leave descriptions in balances, bound to its field with
        /// the standard height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowDesc() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowDesc";
            @__ctrl.Text = "Show leave description in leave balances";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 481670;
            __o1[3] = 175;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the description row and opens the row for the department-in-email option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1477() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 481845;
            __o1[3] = 304;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox for printing the employee's department in OD request emails, with
        /// no postback wiring.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPrintEmpDeptforODReq() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPrintEmpDeptforODReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkPrintEmpDeptforODReq";
            @__ctrl.Text = "Print Employees Department in OD request notification email";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 482149;
            __o1[3] = 206;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the department row and opens the row for the manager-name option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1478() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 482355;
            __o1[3] = 304;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox for printing the manager's name in OD request emails, in the same
        /// way as the department checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPrintAprNameforODReq() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPrintAprNameforODReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkPrintAprNameforODReq";
            @__ctrl.Text = "Print Manager Name in OD request notification email";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(24);
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 482659;
            __o1[3] = 198;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the manager-name row and opens the row for the without-category option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1479() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 482857;
            __o1[3] = 304;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the checkbox for allowing applications without a category. Unlike most
        /// checkboxes in this table, it sets no height, so its row takes the default size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAppWithoutLeaveCategory() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAppWithoutLeaveCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Each doubled backslash in this ordinary string literal is an escape, so the rendered
            // text contains single backslashes between Leave, OD and CO.
            @__ctrl.Text = "Allow Leave\\OD\\CO Application without  Category";
            @__ctrl.ID = "chkAppWithoutLeaveCategory";
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 483161;
            __o1[3] = 183;
            __o1[4] = false;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds only a newline and indentation after the without-category checkbox, and closes no
        /// tags. The cell and row opened before that checkbox are still open when this fragment
        /// ends.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control1480() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            object __o;
            __o = ((object)(@__ctrl));
            object[] __o1 = new object[5];
            __o1[0] = __o;
            __o1[2] = 483344;
            __o1[3] = 62;
            __o1[4] = true;
            this.__PageInspector_SetTraceData(__o1);
            return @__ctrl;
        }
    }
}
