/*
 * Builds part of the control tree for a settings page. Each section is a fieldset with a
 * days-before textbox, two email checkboxes and two note labels. Leaf builders create one control,
 * assign named ones to the page's fields, apply the stylesheet skin before setting their own
 * properties, pass the control to __PageInspector_SetTraceData and return it. Cell builders call
 * the leaf builders in markup order and attach each result through
 * IParserAccessor.AddParsedSubObject, so call order is render order. Row builders hand their Cells
 * collection to a one-cell helper. Each days textbox's onchange names the bold label later in its
 * cell, linking the two only by ID string.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the bold label lblDispQIDLicMailDT. It has the same shape as the other sections'
        /// date labels: no Text is assigned, so it starts empty, and only its ID, skin and bold
        /// font are fixed here. Like every builder in this class, it is marked DebuggerNonUserCode,
        /// so a debugger set to user code only steps over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispQIDLicMailDT() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            // The field is assigned before any property is set, so the page field and the node
            // later added to the cell are one object; code using lblDispQIDLicMailDT works on the
            // control that actually renders.
            this.lblDispQIDLicMailDT = @__ctrl;
            
            // The skin is applied first so the ID and Font.Bold lines below override any value the
            // stylesheet theme sets; moving this call after them would let the skin overwrite
            // them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispQIDLicMailDT";
            
            @__ctrl.Font.Bold = true;
            
            // The array holds the control, a null, two integers and a flag. Across this class the
            // flag is true for every plain LiteralControl and false for every label, textbox,
            // checkbox, cell and row.
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    289727,
                    80,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes markup opened earlier in the QID cell: first the EmailNote-style div, then the
        /// fieldset. It has to be the last child attached to that cell, or later controls would
        /// render outside the fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control777() {
            System.Web.UI.LiteralControl @__ctrl;
            // A verbatim string, so the newlines and indentation inside the quotes are written to
            // the response exactly as they stand.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </div>
                                </fieldset>
                            ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    289807,
                    119,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single td of the QID row. It attaches thirteen children in a fixed order:
        /// seven literals alternating with six server controls (a caption label, the days textbox,
        /// the HR and employee checkboxes, the note label and the bold date label). The cell is not
        /// stored in a field, so code reaches it only through the row's Cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control769() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" argument fixes the tag name, so this cell renders as a td element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control770();
            
            // AddParsedSubObject appends in call order, and the literals contain raw opening and
            // closing tags. Swapping any two calls below would produce mis-nested HTML, for
            // example a checkbox rendered after the fieldset is closed.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblQIDLic();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control772();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtQIDLicEmailDayBefore();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control773();
            
            @__parser.AddParsedSubObject(__ctrl5);
            
            System.Web.UI.WebControls.CheckBox __ctrl6 = this.__BuildControlchkQIDLicEmailHR();
            
            @__parser.AddParsedSubObject(__ctrl6);
            
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control774();
            
            @__parser.AddParsedSubObject(__ctrl7);
            
            System.Web.UI.WebControls.CheckBox __ctrl8 = this.__BuildControlchkQIDLicEmailEmp();
            
            @__parser.AddParsedSubObject(__ctrl8);
            
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control775();
            
            @__parser.AddParsedSubObject(__ctrl9);
            
            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControllblDispQIDLicMail();
            
            @__parser.AddParsedSubObject(__ctrl10);
            
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control776();
            
            @__parser.AddParsedSubObject(__ctrl11);
            
            System.Web.UI.WebControls.Label __ctrl12 = this.__BuildControllblDispQIDLicMailDT();
            
            @__parser.AddParsedSubObject(__ctrl12);
            
            // The closing literal is attached last because it ends the div and the fieldset around
            // everything added before it.
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control777();
            
            @__parser.AddParsedSubObject(__ctrl13);
            
            // The trace call comes after all children are attached, so the cell passed in already
            // holds its full subtree.
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    288540,
                    1391,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds exactly one td, built by __BuildControl__control769, to the collection it receives.
        /// It returns nothing and affects only that collection, so the caller decides which row
        /// gets the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control768(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control769();
            
            // Adding to a row's Cells collection makes the td a child of that row.
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the row trQatarQID, stores it in the page field of that name and fills it through
        /// __BuildControl__control768. The whole QID fieldset therefore lives in one row with one
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrQatarQID() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.trQatarQID = @__ctrl;
            
            @__ctrl.ID = "trQatarQID";
            
            // The row's own Cells collection is passed, so the helper adds straight into this row;
            // no separate list is built or copied.
            this.__BuildControl__control768(@__ctrl.Cells);
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    288475,
                    1487,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace-only literal (newline plus indentation). It carries no markup and only
        /// affects the spacing of the HTML text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control778() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    289962,
                    26,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the Iqama fieldset and writes its bold legend, but leaves the fieldset open.
        /// __BuildControl__control788 closes it, so the two literals must stay at the start and end
        /// of the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control781() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <fieldset>
                                    <legend><b>Iqama No. Expiry Mail Settings</b></legend>
                                    ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    290054,
                    174,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text for the Iqama section. It is attached to lblIqama as a parsed child rather
        /// than to the cell, so it ends up as that label's text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control782() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("(Send Email) No. of days before ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    290281,
                    32,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblIqama. Text is first set to "Label", then the caption literal is parsed in. A
        /// Label that receives a LiteralControl as a parsed child takes the literal's text as its
        /// Text, so "(Send Email) No. of days before " is what renders, not "Label".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblIqama() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblIqama = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblIqama";
            // Placeholder value, replaced when the caption literal below is parsed into the label.
            @__ctrl.Text = "Label";
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control782();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    290228,
                    97,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the caption label and the days textbox, so the two render on one line
        /// separated by a space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control783() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    290325,
                    38,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Iqama days-before textbox at 60 px wide. With MaxLength 3 the browser accepts
        /// at most three characters: "120" can be typed, "1200" cannot. The style, onchange and
        /// onkeypress attributes are set as raw attribute strings and render as given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtIqamaEmailDayBefore() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtIqamaEmailDayBefore = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtIqamaEmailDayBefore";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength only becomes the maxlength attribute in the browser. The control does not
            // shorten a longer value that is posted back, so code reading Text still sees whatever
            // arrives.
            @__ctrl.MaxLength = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "setEmaildate(this, \'lblDispIqamaMailDT\')");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    290363,
                    292,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break plus indentation, so the HR checkbox starts on the line below the textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control784() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<br />
                                    ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    290655,
                    44,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the HR-notification checkbox for the Iqama section. Checked is not set here, so
        /// it starts unchecked unless posted data or other code changes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkIqamaEmailHR() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            this.chkIqamaEmailHR = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIqamaEmailHR";
            // The caption is two string pieces joined by +, giving one sentence with no extra
            // space: "...going to be " + "expire" reads "going to be expire".
            @__ctrl.Text = "Send Email to HR for the list of employees whose Iqama No. going to be " +
                "expire";
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    290699,
                    137,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break between the HR checkbox and the employee checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control785() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<br />
                                    ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    290836,
                    44,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the employee-notification checkbox. It uses the same pattern as the HR one: ID,
        /// caption and skin only, with no Checked value or event wiring here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkIqamaEmailEmp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            this.chkIqamaEmailEmp = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIqamaEmailEmp";
            @__ctrl.Text = "Send Email to employee whose Iqama No. going to be expire";
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    290880,
                    118,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break, then the opening of a div with class EmailNote. The doubled quotes in the
        /// verbatim string render as single quote characters around the class name. The div stays
        /// open until __BuildControl__control788.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control786() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<br />
                                    <div class=""EmailNote"">
                                        ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    290998,
                    109,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the note label with Text set explicitly to the empty string, so it renders as an
        /// empty span until something assigns it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispIqamaMail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblDispIqamaMail = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispIqamaMail";
            @__ctrl.Text = "";
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    291107,
                    68,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the two labels inside the EmailNote div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control787() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    291175,
                    42,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold date label whose ID is the string named in the Iqama textbox's onchange.
        /// No Text is assigned, so it starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispIqamaMailDT() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblDispIqamaMailDT = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispIqamaMailDT";
            
            @__ctrl.Font.Bold = true;
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    291217,
                    79,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the EmailNote div and then the Iqama fieldset. It matches the literals from
        /// __BuildControl__control786 and __BuildControl__control781 in reverse order of opening.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control788() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </div>
                                </fieldset>
                            ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    291296,
                    119,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Iqama td in the same thirteen-step order as the QID cell. The
        /// fieldset-opening literal comes first and the closing literal last, so the caption,
        /// textbox, both checkboxes and both note labels all land inside the fieldset and the div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control780() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control781();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblIqama();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control783();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            // The textbox is attached after the caption label and a whitespace literal, so the
            // caption reads to its left on the same line.
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtIqamaEmailDayBefore();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control784();
            
            @__parser.AddParsedSubObject(__ctrl5);
            
            System.Web.UI.WebControls.CheckBox __ctrl6 = this.__BuildControlchkIqamaEmailHR();
            
            @__parser.AddParsedSubObject(__ctrl6);
            
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control785();
            
            @__parser.AddParsedSubObject(__ctrl7);
            
            System.Web.UI.WebControls.CheckBox __ctrl8 = this.__BuildControlchkIqamaEmailEmp();
            
            @__parser.AddParsedSubObject(__ctrl8);
            
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control786();
            
            @__parser.AddParsedSubObject(__ctrl9);
            
            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControllblDispIqamaMail();
            
            @__parser.AddParsedSubObject(__ctrl10);
            
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control787();
            
            @__parser.AddParsedSubObject(__ctrl11);
            
            // Attached after the note label and before the closing literal, so the bold date label
            // sits inside the EmailNote div, next to the note text.
            System.Web.UI.WebControls.Label __ctrl12 = this.__BuildControllblDispIqamaMailDT();
            
            @__parser.AddParsedSubObject(__ctrl12);
            
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control788();
            
            @__parser.AddParsedSubObject(__ctrl13);
            
            // Recorded only after all thirteen children are in place.
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    290050,
                    1370,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// One-cell helper for trIqama. It adds the td from __BuildControl__control780 to the
        /// collection passed in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control779(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control780();
            
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the row trIqama, stores it in its page field and fills its single cell with the
        /// Iqama fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrIqama() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.trIqama = @__ctrl;
            
            @__ctrl.ID = "trIqama";
            
            // Fills this row's own Cells collection directly.
            this.__BuildControl__control779(@__ctrl.Cells);
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    289988,
                    1463,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Two CRLF pairs plus indentation, written with escape sequences instead of a verbatim
        /// string. It renders as whitespace between rows, like the other spacer literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control789() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                        ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    291451,
                    28,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the ID-expiry fieldset with its bold legend and leaves it open.
        /// __BuildControl__control799 closes it at the end of the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control792() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <fieldset>
                                    <legend><b>Aramco Id Expiry Mail Settings</b></legend>
                                    ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    291548,
                    174,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The same caption text as the Iqama section. It becomes this section's label text when
        /// parsed in below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control793() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("(Send Email) No. of days before ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    291778,
                    32,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds this section's caption label. As with lblIqama, the "Label" placeholder is
        /// replaced by the parsed literal's text, so the caption is what renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAramcoId() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblAramcoId = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAramcoId";
            @__ctrl.Text = "Label";
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control793();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    291722,
                    100,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the caption label and the days textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control794() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    291822,
                    38,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds this section's days-before textbox with the same 60 px width and three-character
        /// limit as the Iqama one. For example, "30" and "365" fit, and a fourth digit is refused
        /// by the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAramcoIdEmailDayBefore() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtAramcoIdEmailDayBefore = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAramcoIdEmailDayBefore";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "setEmaildate(this, \'lblDispAramcoIdMailDT\')");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    291860,
                    298,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break after the textbox, so the HR checkbox starts a new line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control795() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<br />
                                    ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    292158,
                    44,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the HR-notification checkbox for this section. It starts unchecked because
        /// Checked is not assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAramcoIdEmailHR() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            this.chkAramcoIdEmailHR = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAramcoIdEmailHR";
            // The pieces "...to be ex" and "pire" join with no gap, so the caption ends in the
            // single word "expire".
            @__ctrl.Text = "Send Email to HR for the list of employees whose Aramco Id going to be ex" +
                "pire";
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    292202,
                    140,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break between the two checkboxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control796() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<br />
                                    ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    292342,
                    44,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the employee-notification checkbox for this section, with ID, caption and skin
        /// only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAramcoIdEmailEmp() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            this.chkAramcoIdEmailEmp = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAramcoIdEmailEmp";
            @__ctrl.Text = "Send Email to employee whose Aramco Id going to be expire";
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    292386,
                    121,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break, then the opening of the EmailNote div that holds the two note labels. The
        /// div is closed by __BuildControl__control799.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control797() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<br />
                                    <div class=""EmailNote"">
                                        ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    292507,
                    109,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the note label with an explicit empty Text, so it renders an empty span until
        /// assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispAramcoIdMail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblDispAramcoIdMail = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispAramcoIdMail";
            @__ctrl.Text = "";
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    292616,
                    71,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating the note label from the bold date label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control798() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    292687,
                    42,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold date label whose ID is the string passed by this section's textbox
        /// onchange. It starts with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispAramcoIdMailDT() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblDispAramcoIdMailDT = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispAramcoIdMailDT";
            
            @__ctrl.Font.Bold = true;
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    292729,
                    82,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the EmailNote div and then the fieldset opened by __BuildControl__control792, in
        /// that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control799() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </div>
                                </fieldset>
                            ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    292811,
                    119,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the ID-section td with the same alternating order of literals and controls as the
        /// other two cells. Moving any call changes the rendered HTML nesting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control791() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control792();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblAramcoId();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control794();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtAramcoIdEmailDayBefore();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control795();
            
            @__parser.AddParsedSubObject(__ctrl5);
            
            System.Web.UI.WebControls.CheckBox __ctrl6 = this.__BuildControlchkAramcoIdEmailHR();
            
            @__parser.AddParsedSubObject(__ctrl6);
            
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control796();
            
            @__parser.AddParsedSubObject(__ctrl7);
            
            System.Web.UI.WebControls.CheckBox __ctrl8 = this.__BuildControlchkAramcoIdEmailEmp();
            
            @__parser.AddParsedSubObject(__ctrl8);
            
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control797();
            
            @__parser.AddParsedSubObject(__ctrl9);
            
            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControllblDispAramcoIdMail();
            
            @__parser.AddParsedSubObject(__ctrl10);
            
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control798();
            
            @__parser.AddParsedSubObject(__ctrl11);
            
            System.Web.UI.WebControls.Label __ctrl12 = this.__BuildControllblDispAramcoIdMailDT();
            
            @__parser.AddParsedSubObject(__ctrl12);
            
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control799();
            
            @__parser.AddParsedSubObject(__ctrl13);
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    291544,
                    1391,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// One-cell helper that adds the td from __BuildControl__control791 to the given
        /// collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control790(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control791();
            
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the row for the ID section, stores it in its page field and fills its single cell
        /// through __BuildControl__control790.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAramcoId() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.trAramcoId = @__ctrl;
            
            @__ctrl.ID = "trAramcoId";
            
            this.__BuildControl__control790(@__ctrl.Cells);
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    291479,
                    1487,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only spacer literal between rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control800() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    292966,
                    26,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the car-sticker fieldset with its bold legend, leaving the fieldset open for the
        /// controls that follow in its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control803() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <fieldset>
                                    <legend><b>Aramco Car Sticker Expiry Mail Settings</b></legend>
                                    ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    293069,
                    183,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// The same caption text as the other sections, parsed into the car-sticker caption label
        /// below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control804() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("(Send Email) No. of days before ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    293316,
                    32,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the car-sticker caption label. The parsed literal replaces the "Label"
        /// placeholder as its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAramcoCarSticker() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblAramcoCarSticker = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAramcoCarSticker";
            @__ctrl.Text = "Label";
            
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control804();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    293252,
                    108,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the car-sticker caption label and its days textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control805() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    293360,
                    38,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the car-sticker days-before textbox. It is 60 px wide and limited to three
        /// characters, like the other sections.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAramcoCarStickerEmailDayBefore() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtAramcoCarStickerEmailDayBefore = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAramcoCarStickerEmailDayBefore";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onchange", "setEmaildate(this, \'lblDispAramcoCarStickerMailDT\')");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    293398,
                    314,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// A line break after the car-sticker textbox, so the next control in the cell starts on a
        /// new line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control806() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"<br />
                                    ");
            
            __PageInspector_SetTraceData(@__ctrl, 
                new object[] {
                    @__ctrl,
                    null,
                    293712,
                    44,
                    true});
            return @__ctrl;
        }
    }
}
