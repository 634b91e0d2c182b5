/*
 * Builds part of a leave-balance table as a tree of server controls: the last five cells of the
 * row ol_row, then a run of cells that begins with an SL heading. Each cell builder calls smaller
 * builders for its children: leading whitespace, a Label or TextBox, then trailing whitespace. It
 * attaches them through IParserAccessor.AddParsedSubObject, and the order of those calls is the
 * order in which they render. Builders for named controls also store the new control in a page
 * member of the same name, so page code can read or change values such as lblAvlbSL or txtSL
 * later. Every builder ends by passing an array to __PageInspector_SetTraceData and then returns
 * its control to the caller. That array holds the control, null, two integers and a flag.
 */
namespace ASP {
    
    
    public partial class leave_empleaveapp_aspx : global::EmpLeaveApp {
        
        /// <summary>
        /// Builds the fourth ol_row cell, with CSS class leaveBalTd, holding lblEnch_AdjOth between
        /// two whitespace literals. DebuggerNonUserCode makes a debugger using Just My Code step
        /// over this builder, as it does for every sibling builder here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control333() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl1;
            
            // The class is written straight into the cell's attribute set through
            // IAttributeAccessor. The cell gets no ID and is not kept in a page member, so code
            // can reach it only by walking ol_row.Cells.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            // Children are attached in render order: leading whitespace, then the label, then
            // trailing whitespace. Swapping these calls would move the label inside the rendered
            // td.
            @__ctrl2 = this.__BuildControl__control334();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__ctrl1 = this.__BuildControllblEnch_AdjOth();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control335();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The trace call comes after all three children are attached, so it receives the
            // finished cell. Its flag is false, as for every label, text box, cell and row builder
            // here, while the whitespace-literal builders pass true.
            leave_empleaveapp_aspx __parser5 = this;
            object[] __parser6 = new object[] {
                        @__ctrl,
                        null,
                        122973,
                        143,
                        false};
            __parser5.__PageInspector_SetTraceData(__parser6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace literal that opens the lblAvlbOth cell. LiteralControl writes its
        /// text out unchanged, so this line break and indentation appear as-is in the HTML between
        /// the td tag and the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control337() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            leave_empleaveapp_aspx __parser1 = this;
            object[] __parser2 = new object[] {
                        @__ctrl,
                        null,
                        123161,
                        26,
                        true};
            // This array carries true as its last element, the value that every whitespace-literal
            // builder here passes.
            __parser1.__PageInspector_SetTraceData(__parser2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the lblAvlbOth label and stores it in the page member of that name. It returns
        /// the label for __BuildControl__control336 to place between that cell's two literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAvlbOth() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            // The member is assigned before any property is set, so it and the control tree share
            // one Label object. Text that page code later assigns through lblAvlbOth shows up in
            // this cell.
            this.lblAvlbOth = @__ctrl;
            
            // ApplyStyleSheetSkin applies the page's style sheet theme skin first. The ID and Text
            // set on the following lines come after it, so they win over any skin value for the
            // same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAvlbOth";
            // The label starts at "0" and keeps that text unless page code assigns another value
            // before rendering.
            @__ctrl.Text = "0";
            leave_empleaveapp_aspx __parser8 = this;
            object[] __parser9 = new object[] {
                        @__ctrl,
                        null,
                        123187,
                        63,
                        false};
            __parser8.__PageInspector_SetTraceData(__parser9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trailing whitespace for the lblAvlbOth cell. It has four fewer spaces than
        /// the leading literal, so the closing td tag lines up one indent level out.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control338() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            leave_empleaveapp_aspx __parser3 = this;
            object[] __parser4 = new object[] {
                        @__ctrl,
                        null,
                        123250,
                        22,
                        true};
            __parser3.__PageInspector_SetTraceData(__parser4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the fifth ol_row cell. It has the same leaveBalTd class and three-child layout
        /// as the lblEnch_AdjOth cell, but wraps lblAvlbOth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control336() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl1;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control337();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            // This is the label that __BuildControllblAvlbOth also stores in the page member, so
            // the same object is reachable both from the page and from this cell's Controls.
            @__ctrl1 = this.__BuildControllblAvlbOth();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control338();
            @__parser.AddParsedSubObject(@__ctrl3);
            leave_empleaveapp_aspx __parser5 = this;
            object[] __parser6 = new object[] {
                        @__ctrl,
                        null,
                        123138,
                        139,
                        false};
            // The cell is traced only once its whitespace, label and whitespace are all in place.
            __parser5.__PageInspector_SetTraceData(__parser6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal for the txtOL cell, in the same shape as the
        /// other leading literals in this row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control340() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            leave_empleaveapp_aspx __parser1 = this;
            object[] __parser2 = new object[] {
                        @__ctrl,
                        null,
                        123303,
                        26,
                        true};
            __parser1.__PageInspector_SetTraceData(__parser2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the editable text box txtOL, stores it in the page member txtOL and returns it
        /// for the sixth ol_row cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtOL() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtOL = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtOL";
            // With AutoPostBack, the browser submits the form when the box's value changes and
            // focus leaves it, so server-side change handling runs without a separate button.
            @__ctrl.AutoPostBack = true;
            
            // MaxLength 9 is rendered as the input's maxlength attribute, so the browser refuses a
            // tenth typed character.
            @__ctrl.MaxLength = 9;
            
            // The raw style string sets a 30px height and 100% width, centres the text, and
            // removes the border and margin, so the box looks like a plain value sitting in its
            // cell.
            @__ctrl.Attributes["Style"] = "width: 100%; vertical-align: middle; height: 30px; margin: 0px!important; text-align: c" +
                "enter; border: 0px;";
            
            // Width is also set through the WebControl property, as 80 percent, in addition to the
            // 100 percent width in the raw style string above.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            
            // Starting text "0" means a box the user never touches posts back 0, not an empty
            // string.
            @__ctrl.Text = "0";
            leave_empleaveapp_aspx __parser8 = this;
            object[] __parser9 = new object[] {
                        @__ctrl,
                        null,
                        123329,
                        244,
                        false};
            __parser8.__PageInspector_SetTraceData(__parser9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal that follows txtOL inside its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control341() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            leave_empleaveapp_aspx __parser3 = this;
            object[] __parser4 = new object[] {
                        @__ctrl,
                        null,
                        123573,
                        22,
                        true};
            __parser3.__PageInspector_SetTraceData(__parser4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the sixth ol_row cell around txtOL. Unlike the label cells it gets no class
        /// attribute, so a rule aimed at leaveBalTd does not match it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control339() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control340();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            // The text box sits between the two literals, just as the labels do in the
            // neighbouring cells.
            @__ctrl1 = this.__BuildControltxtOL();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control341();
            @__parser.AddParsedSubObject(@__ctrl3);
            leave_empleaveapp_aspx __parser5 = this;
            object[] __parser6 = new object[] {
                        @__ctrl,
                        null,
                        123299,
                        301,
                        false};
            // The trace call gets the completed cell, with the text box already attached.
            __parser5.__PageInspector_SetTraceData(__parser6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal for the lblCloseOth cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control343() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            leave_empleaveapp_aspx __parser1 = this;
            object[] __parser2 = new object[] {
                        @__ctrl,
                        null,
                        123645,
                        26,
                        true};
            __parser1.__PageInspector_SetTraceData(__parser2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblCloseOth, stores it in the page member of that name, and returns it for the
        /// seventh ol_row cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCloseOth() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblCloseOth = @__ctrl;
            
            // The skin is applied before ID and Text, so those two settings override any skin
            // value for them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCloseOth";
            // Like the other balance labels, it shows "0" until page code sets a real value.
            @__ctrl.Text = "0";
            leave_empleaveapp_aspx __parser8 = this;
            object[] __parser9 = new object[] {
                        @__ctrl,
                        null,
                        123671,
                        64,
                        false};
            __parser8.__PageInspector_SetTraceData(__parser9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the lblCloseOth cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control344() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            leave_empleaveapp_aspx __parser3 = this;
            object[] __parser4 = new object[] {
                        @__ctrl,
                        null,
                        123735,
                        22,
                        true};
            __parser3.__PageInspector_SetTraceData(__parser4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the seventh ol_row cell, with class leaveBalTd, around lblCloseOth. Like the
        /// fourth and fifth cells, it has no ID and no page member of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control342() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl1;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control343();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            // lblCloseOth is the middle of the three children, so it renders between the two
            // whitespace runs.
            @__ctrl1 = this.__BuildControllblCloseOth();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control344();
            @__parser.AddParsedSubObject(@__ctrl3);
            leave_empleaveapp_aspx __parser5 = this;
            object[] __parser6 = new object[] {
                        @__ctrl,
                        null,
                        123622,
                        140,
                        false};
            __parser5.__PageInspector_SetTraceData(__parser6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal for the VirOTH_col cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control345() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            leave_empleaveapp_aspx __parser1 = this;
            object[] __parser2 = new object[] {
                        @__ctrl,
                        null,
                        123836,
                        26,
                        true};
            __parser1.__PageInspector_SetTraceData(__parser2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label named lblVirutalOTH, stores it in the page member of that exact name
        /// and returns it for the VirOTH_col cell. Any code that refers to it must use this
        /// spelling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblVirutalOTH() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblVirutalOTH = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblVirutalOTH";
            // It starts at "0", like the other balance labels in the row.
            @__ctrl.Text = "0";
            leave_empleaveapp_aspx __parser8 = this;
            object[] __parser9 = new object[] {
                        @__ctrl,
                        null,
                        123862,
                        66,
                        false};
            __parser8.__PageInspector_SetTraceData(__parser9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the VirOTH_col cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control346() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            leave_empleaveapp_aspx __parser3 = this;
            object[] __parser4 = new object[] {
                        @__ctrl,
                        null,
                        123928,
                        22,
                        true};
            __parser3.__PageInspector_SetTraceData(__parser4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the eighth and last ol_row cell. Unlike the other cells it has the ID VirOTH_col
        /// and is stored in the page member of that name, so page code can address the cell itself
        /// and not only the label inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlVirOTH_col() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            // The member is set before ID, class and children, so it points to the same
            // HtmlTableCell object that ends up in the row.
            this.VirOTH_col = @__ctrl;
            
            @__ctrl.ID = "VirOTH_col";
            
            // Here the class goes in through the Attributes collection rather than
            // IAttributeAccessor.SetAttribute. The cell renders with both leaveBalTd and the extra
            // VirtualLeave class, which sets it apart from the plain leaveBalTd cells.
            @__ctrl.Attributes["class"] = "leaveBalTd VirtualLeave";
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control345();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            // Its content is the lblVirutalOTH label, between two whitespace literals.
            @__ctrl1 = this.__BuildControllblVirutalOTH();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control346();
            @__parser.AddParsedSubObject(@__ctrl3);
            leave_empleaveapp_aspx __parser5 = this;
            object[] __parser6 = new object[] {
                        @__ctrl,
                        null,
                        123784,
                        171,
                        false};
            __parser5.__PageInspector_SetTraceData(__parser6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of ol_row with eight cells in a fixed order. The Add order is
        /// the left-to-right column order of the rendered row, so inserting or moving a cell shifts
        /// every later column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control322(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            // The first three cells come from __BuildControl__control323,
            // __BuildControl__control327 and __BuildControl__control330. The next five hold
            // lblEnch_AdjOth, lblAvlbOth, txtOL, lblCloseOth and lblVirutalOTH, in that order.
            @__ctrl1 = this.__BuildControl__control323();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control327();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control330();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control333();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControl__control336();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            // The editable txtOL cell is sixth, between the lblAvlbOth and lblCloseOth cells.
            @__ctrl6 = this.__BuildControl__control339();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = this.__BuildControl__control342();
            __ctrl.Add(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            // VirOTH_col is added last, so it is the rightmost column of the row.
            @__ctrl8 = this.__BuildControlVirOTH_col();
            __ctrl.Add(@__ctrl8);
        }
        
        /// <summary>
        /// Creates the row ol_row, stores it in the page member, gives it its ID and fills its
        /// cells. The row is then returned for its caller to attach.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlol_row() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            // The member is assigned first, so it refers to this same row object from here on.
            this.ol_row = @__ctrl;
            
            @__ctrl.ID = "ol_row";
            
            // Cells are filled only after the row reference and ID are set. The trace call waits
            // until all eight cells exist, so it receives the complete row.
            this.__BuildControl__control322(@__ctrl.Cells);
            
            leave_empleaveapp_aspx __parser5 = this;
            object[] __parser6 = new object[] {
                        @__ctrl,
                        null,
                        122306,
                        1672,
                        false};
            __parser5.__PageInspector_SetTraceData(__parser6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal for the SL heading cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control349() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            leave_empleaveapp_aspx __parser1 = this;
            object[] __parser2 = new object[] {
                        @__ctrl,
                        null,
                        124058,
                        26,
                        true};
            __parser1.__PageInspector_SetTraceData(__parser2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblSL, stores it in the page member of that name and returns it for the SL
        /// heading cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblSL = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblSL";
            
            // Unlike the balance labels, which start at "0", this label has the fixed heading text
            // SL.
            @__ctrl.Text = "SL";
            leave_empleaveapp_aspx __parser8 = this;
            object[] __parser9 = new object[] {
                        @__ctrl,
                        null,
                        124084,
                        59,
                        false};
            __parser8.__PageInspector_SetTraceData(__parser9);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control350() {
            System.Web.UI.LiteralControl @__ctrl;
            // This literal holds a <br /> tag between its whitespace runs, so lblLeavelDispSL, the
            // label that follows, renders on a new line under the SL heading.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        ");
            leave_empleaveapp_aspx __parser3 = this;
            object[] __parser4 = new object[] {
                        @__ctrl,
                        null,
                        124143,
                        58,
                        true};
            __parser3.__PageInspector_SetTraceData(__parser4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblLeavelDispSL and stores it in the page member of that name. No Text is set,
        /// so it renders empty unless page code fills it in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLeavelDispSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblLeavelDispSL = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblLeavelDispSL";
            
            // FontUnit wraps a Unit in pixels, which gives an absolute 10px size rather than a
            // relative size.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Pixel));
            
            // Bold is set after the size. Both are explicit properties, so they override the skin
            // applied above.
            @__ctrl.Font.Bold = true;
            
            leave_empleaveapp_aspx __parser8 = this;
            object[] __parser9 = new object[] {
                        @__ctrl,
                        null,
                        124201,
                        93,
                        false};
            __parser8.__PageInspector_SetTraceData(__parser9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the SL heading cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control351() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            leave_empleaveapp_aspx __parser3 = this;
            object[] __parser4 = new object[] {
                        @__ctrl,
                        null,
                        124294,
                        22,
                        true};
            __parser3.__PageInspector_SetTraceData(__parser4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SL heading cell with class leaveBalTd1, a different class from the leaveBalTd
        /// value cells. It holds five children: whitespace, lblSL, the line-break literal,
        /// lblLeavelDispSL, then whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control348() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // @__ctrl1 is reused for both labels. Each label is attached before the variable is
            // overwritten, so reusing it loses nothing.
            System.Web.UI.WebControls.Label @__ctrl1;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd1");
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control349();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__ctrl1 = this.__BuildControllblSL();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.LiteralControl @__ctrl3;
            // The line-break literal must stay between the two labels. Moving it would put
            // lblLeavelDispSL on the same line as the heading.
            @__ctrl3 = this.__BuildControl__control350();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__ctrl1 = this.__BuildControllblLeavelDispSL();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control351();
            @__parser.AddParsedSubObject(@__ctrl4);
            leave_empleaveapp_aspx __parser5 = this;
            object[] __parser6 = new object[] {
                        @__ctrl,
                        null,
                        124034,
                        287,
                        false};
            __parser5.__PageInspector_SetTraceData(__parser6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal for the lblCurSL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control353() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            leave_empleaveapp_aspx __parser1 = this;
            object[] __parser2 = new object[] {
                        @__ctrl,
                        null,
                        124366,
                        26,
                        true};
            __parser1.__PageInspector_SetTraceData(__parser2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblCurSL, stores it in the page member of that name, and returns it with
        /// starting text "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCurSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblCurSL = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCurSL";
            @__ctrl.Text = "0";
            leave_empleaveapp_aspx __parser8 = this;
            object[] __parser9 = new object[] {
                        @__ctrl,
                        null,
                        124392,
                        61,
                        false};
            __parser8.__PageInspector_SetTraceData(__parser9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the lblCurSL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control354() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            leave_empleaveapp_aspx __parser3 = this;
            object[] __parser4 = new object[] {
                        @__ctrl,
                        null,
                        124453,
                        22,
                        true};
            __parser3.__PageInspector_SetTraceData(__parser4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leaveBalTd cell that holds lblCurSL, the first value cell after the SL
        /// heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control352() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl1;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control353();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__ctrl1 = this.__BuildControllblCurSL();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control354();
            @__parser.AddParsedSubObject(@__ctrl3);
            leave_empleaveapp_aspx __parser5 = this;
            // The trace call receives the finished cell with its three children.
            object[] __parser6 = new object[] {
                        @__ctrl,
                        null,
                        124343,
                        137,
                        false};
            __parser5.__PageInspector_SetTraceData(__parser6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal for the lblAppSL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control356() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            leave_empleaveapp_aspx __parser1 = this;
            object[] __parser2 = new object[] {
                        @__ctrl,
                        null,
                        124525,
                        26,
                        true};
            __parser1.__PageInspector_SetTraceData(__parser2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblAppSL, stores it in the page member of that name and returns it showing "0"
        /// until page code updates it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAppSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblAppSL = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAppSL";
            @__ctrl.Text = "0";
            leave_empleaveapp_aspx __parser8 = this;
            object[] __parser9 = new object[] {
                        @__ctrl,
                        null,
                        124551,
                        61,
                        false};
            __parser8.__PageInspector_SetTraceData(__parser9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the lblAppSL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control357() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            leave_empleaveapp_aspx __parser3 = this;
            object[] __parser4 = new object[] {
                        @__ctrl,
                        null,
                        124612,
                        22,
                        true};
            __parser3.__PageInspector_SetTraceData(__parser4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leaveBalTd cell that holds lblAppSL, with the same three-child layout as the
        /// lblCurSL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control355() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl1;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control356();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__ctrl1 = this.__BuildControllblAppSL();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control357();
            @__parser.AddParsedSubObject(@__ctrl3);
            leave_empleaveapp_aspx __parser5 = this;
            object[] __parser6 = new object[] {
                        @__ctrl,
                        null,
                        124502,
                        137,
                        false};
            __parser5.__PageInspector_SetTraceData(__parser6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal for the lblEnch_AdjSL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control359() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            leave_empleaveapp_aspx __parser1 = this;
            object[] __parser2 = new object[] {
                        @__ctrl,
                        null,
                        124684,
                        26,
                        true};
            __parser1.__PageInspector_SetTraceData(__parser2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblEnch_AdjSL, stores it in the page member of that name, and returns it
        /// starting at "0". It mirrors lblEnch_AdjOth in ol_row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEnch_AdjSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblEnch_AdjSL = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEnch_AdjSL";
            @__ctrl.Text = "0";
            leave_empleaveapp_aspx __parser8 = this;
            object[] __parser9 = new object[] {
                        @__ctrl,
                        null,
                        124710,
                        66,
                        false};
            __parser8.__PageInspector_SetTraceData(__parser9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the lblEnch_AdjSL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control360() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            leave_empleaveapp_aspx __parser3 = this;
            object[] __parser4 = new object[] {
                        @__ctrl,
                        null,
                        124776,
                        22,
                        true};
            __parser3.__PageInspector_SetTraceData(__parser4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leaveBalTd cell that holds lblEnch_AdjSL. It has no ID, so it is reachable
        /// only through its parent's Cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control358() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl1;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control359();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__ctrl1 = this.__BuildControllblEnch_AdjSL();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control360();
            @__parser.AddParsedSubObject(@__ctrl3);
            leave_empleaveapp_aspx __parser5 = this;
            object[] __parser6 = new object[] {
                        @__ctrl,
                        null,
                        124661,
                        142,
                        false};
            __parser5.__PageInspector_SetTraceData(__parser6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal for the lblAvlbSL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control362() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            leave_empleaveapp_aspx __parser1 = this;
            object[] __parser2 = new object[] {
                        @__ctrl,
                        null,
                        124848,
                        26,
                        true};
            __parser1.__PageInspector_SetTraceData(__parser2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblAvlbSL, stores it in the page member of that name, and returns it starting at
        /// "0". It mirrors lblAvlbOth in ol_row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAvlbSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.lblAvlbSL = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAvlbSL";
            @__ctrl.Text = "0";
            leave_empleaveapp_aspx __parser8 = this;
            object[] __parser9 = new object[] {
                        @__ctrl,
                        null,
                        124874,
                        62,
                        false};
            __parser8.__PageInspector_SetTraceData(__parser9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal for the lblAvlbSL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control363() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            leave_empleaveapp_aspx __parser3 = this;
            object[] __parser4 = new object[] {
                        @__ctrl,
                        null,
                        124936,
                        22,
                        true};
            __parser3.__PageInspector_SetTraceData(__parser4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leaveBalTd cell that holds lblAvlbSL, following the same pattern as the other
        /// SL value cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control361() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            System.Web.UI.WebControls.Label @__ctrl1;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control362();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__ctrl1 = this.__BuildControllblAvlbSL();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control363();
            @__parser.AddParsedSubObject(@__ctrl3);
            leave_empleaveapp_aspx __parser5 = this;
            object[] __parser6 = new object[] {
                        @__ctrl,
                        null,
                        124825,
                        138,
                        false};
            __parser5.__PageInspector_SetTraceData(__parser6);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the leading whitespace literal that precedes txtSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control365() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            leave_empleaveapp_aspx __parser1 = this;
            object[] __parser2 = new object[] {
                        @__ctrl,
                        null,
                        124989,
                        26,
                        true};
            __parser1.__PageInspector_SetTraceData(__parser2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtSL with the same settings as txtOL: it posts back on change, takes at most
        /// nine characters, starts at "0" and fills its cell without a border. It is stored in the
        /// page member txtSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSL() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtSL = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSL";
            // AutoPostBack sends the form back as soon as an edited value loses focus, so the
            // server sees each SL entry without a separate submit.
            @__ctrl.AutoPostBack = true;
            
            // A 9-character limit in the browser, the same limit as txtOL.
            @__ctrl.MaxLength = 9;
            
            @__ctrl.Attributes["Style"] = "width: 100%; vertical-align: middle; height: 30px; margin: 0px!important; text-align: c" +
                "enter; border: 0px;";
            
            // The 80 percent Width property sits alongside the 100 percent width in the raw style
            // string, exactly as on txtOL.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Percentage);
            
            // Starting text "0" means an unedited box posts back zero.
            @__ctrl.Text = "0";
            leave_empleaveapp_aspx __parser8 = this;
            object[] __parser9 = new object[] {
                        @__ctrl,
                        null,
                        125015,
                        244,
                        false};
            __parser8.__PageInspector_SetTraceData(__parser9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the trailing whitespace literal that follows txtSL, the same shorter form used
        /// after each balance control here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control366() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            leave_empleaveapp_aspx __parser3 = this;
            object[] __parser4 = new object[] {
                        @__ctrl,
                        null,
                        125259,
                        22,
                        true};
            __parser3.__PageInspector_SetTraceData(__parser4);
            return @__ctrl;
        }
    }
}
