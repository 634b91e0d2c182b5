/*
 * Builds part of the control tree of an attendance settings page. It covers a swapping checkbox, a
 * hidden password checkbox and a sandwich-setup checkbox that captions a fieldset, followed by a
 * bordered table of three mutually exclusive options and, below a bold label, a second pair of
 * options. Each builder method creates one control, stores named controls in page fields, applies
 * the page's skin before setting its own properties, and returns the control. Container builders
 * call their child builders in a fixed order and append the results through
 * IParserAccessor.AddParsedSubObject or the Cells and Rows collections, so call order is render
 * order. Literal controls supply the raw HTML tags and indentation between the server controls.
 */
namespace ASP {
    using System;
    using System.Web;
    
    
    public partial class atten_attenstdsett_aspx : global::AttenStdSett, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the swapping checkbox and stores it in the chkSwapping field, so page code reads
        /// and sets Checked on this same instance. No event handler or AutoPostBack is wired, so
        /// its value reaches the server only when the form is submitted some other way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSwapping() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            this.chkSwapping = @__ctrl;
            
            // The skin is applied before ID and Text are assigned, so the values set below win
            // over any matching skin values. Moving this call after the assignments would let the
            // skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            // The ID is the server identity of the checkbox. The rendered name that carries its
            // posted value is derived from it, so renaming it here without changing page code that
            // looks it up breaks the link between the field and the posted state.
            @__ctrl.ID = "chkSwapping";
            
            // A CheckBox renders its Text inside a label element bound to the input, so clicking
            // anywhere on this sentence toggles the box as well.
            @__ctrl.Text = "Consider employee wise swapping instance ( setup can be done in Card Punch Setup )";
            // Passes the finished control to the page's trace helper in an object array with a
            // null and two numbers. The last element is false for this control and for every other
            // non-literal control built in this file, and true for every literal.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 81940, 138, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits static markup that closes a table cell and row and opens the next row. Because
        /// this is plain text rather than server table objects, the open and close tags must stay
        /// balanced with the literals built before and after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control139() {
            System.Web.UI.LiteralControl @__ctrl;
            
            // Every literal is created afresh on each call because a control instance can belong
            // to only one parent. Sharing one literal between two places in the tree is therefore
            // not possible.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                        </td>\r\n" +
                    "                                                    </tr>\r\n" +
                    "                                                    <tr>\r\n" +
                    "                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82078, 238, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Produces only a line break and indentation. It changes nothing visible, but it keeps the
        /// rendered HTML spaced the same way as the surrounding markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82417, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a new table cell in raw markup. The next control added to the same parent
        /// therefore renders inside that cell until a later literal closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                        <td>\r\n" +
                    "                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82518, 124, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the password verification checkbox and stores it in chkPasswrd so page code can
        /// still read and set it while it is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPasswrd() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            this.chkPasswrd = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "chkPasswrd";
            
            // With Visible false the checkbox renders no HTML at all, so users can neither see nor
            // change it. Its Checked value changes only through server code, and page code must
            // set Visible to true before it can appear.
            @__ctrl.Visible = false;
            
            @__ctrl.Text = "Password verification for daily attendance entry";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82642, 119, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the current cell and row, then opens a padded cell that holds a full-width
        /// fieldset. The fieldset's legend is left open here, so whatever control the parent adds
        /// next becomes the fieldset caption until the markup of __BuildControl__control143 closes
        /// the legend.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control142() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                        </td>\r\n" +
                    "                                                    </tr>                                                    \r\n" +
                    "                                                    <tr>\r\n" +
                    "                                                        <td style=\"padding-top: 5px\">\r\n" +
                    "                                                            <fieldset style=\"width: 100%\">\r\n" +
                    "                                                                <legend>\r\n" +
                    "                                                                 ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 82761, 552, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the sandwich setup checkbox and stores it in chkBetweenWOPH. Page code reads its
        /// Checked state from this field to decide whether the sandwich options apply.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkBetweenWOPH() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            this.chkBetweenWOPH = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "chkBetweenWOPH";
            
            // The onclick attribute is written straight into the rendered input, so each click
            // runs the page script function LockSelecion in the browser with the checkbox element
            // as its argument. The attribute value must match that function's name exactly. No
            // server postback is configured for this checkbox.
            @__ctrl.Attributes["onclick"] = "LockSelecion(this)";
            
            // The two string parts are joined into one caption. The leading space of the second
            // part keeps the words apart when they are concatenated.
            @__ctrl.Text = "Enable Sandwich Setup ( What to do if any weekly off or paid holiday comes between any" +
                " leave or absent )";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83313, 192, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the legend opened by __BuildControl__control142 and opens a borderless table, a
        /// row and a cell inside the fieldset. Later controls added to the same parent therefore
        /// sit inside the fieldset body rather than in its caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                </legend>\r\n" +
                    "                                                                <table border=\"0\">\r\n" +
                    "                                                                    \r\n" +
                    "                                                                    <tr>\r\n" +
                    "                                                                        <td>\r\n" +
                    "                                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83505, 459, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a cell with no children that renders as an empty column 12 pixels wide.
        /// __BuildControl__control146 places it before the cell that holds tbl1, which indents the
        /// option table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control147() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            // Width is set through the style attribute rather than the Width property, so the
            // value is rendered verbatim as inline CSS.
            @__ctrl.Attributes["style"] = "width: 12px";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84173, 29, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Produces only indentation that precedes tbl1 inside its cell, so the table starts on its
        /// own line in the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control149() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84292, 90, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84824, 102, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first group1 option and stores it in optAbs. Page code can check whether
        /// absences should be marked by reading this field's Checked property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControloptAbs() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            
            this.optAbs = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "optAbs";
            
            // optAbs, optLeave and optWOPH all share group1 and render with one name attribute.
            // The browser therefore lets only one of the three be checked at a time, and checking
            // one clears the others.
            @__ctrl.GroupName = "group1";
            
            @__ctrl.Text = "Mark them as ABS";
            
            // AutoPostBack submits the form as soon as this option's selection changes, and the
            // next statement routes the change to optLeave_CheckedChanged. All three group1
            // options share that handler, so it has to tell the choice apart by its sender or by
            // reading their Checked properties.
            @__ctrl.AutoPostBack = true;
            
            @__ctrl.CheckedChanged += new System.EventHandler(this.optLeave_CheckedChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84926, 257, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control155() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85183, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one cell with three children in order: indentation, optAbs, then closing
        /// whitespace. AddParsedSubObject appends each child to the cell's Controls, so the
        /// sequence here is the rendered sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control153() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control154();
            // The cell is cast to IParserAccessor once and reused for every child it receives.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.RadioButton __ctrl2;
            __ctrl2 = this.__BuildControloptAbs();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control155();
            
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84820, 466, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single optAbs cell to the Cells collection of the row built by
        /// __BuildControl__control151. The collection accepts only table cells, which is why each
        /// cell is built as an HtmlTableCell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control152(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            __ctrl1 = this.__BuildControl__control153();
            
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the first row of tbl1 and lets __BuildControl__control152 fill its Cells
        /// collection before the row is returned to __BuildControl__control150.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control151() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.__BuildControl__control152(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84718, 667, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control159() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85585, 102, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leave-type option and stores it in optLeave. It is the second member of
        /// group1, and its handler name is the one shared by all three group1 options.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControloptLeave() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            
            this.optLeave = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "optLeave";
            
            @__ctrl.GroupName = "group1";
            
            @__ctrl.Text = "Mark them as Leave Type e.g PL [ Prefix Leave type will be marked ]";
            
            // Like the other group1 options, this posts back immediately when selected. The server
            // can then react, for example by enabling or disabling related controls, before the
            // user continues.
            @__ctrl.AutoPostBack = true;
            
            @__ctrl.CheckedChanged += new System.EventHandler(this.optLeave_CheckedChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85687, 310, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// The br tag in this markup puts chkSuffixSand on its own line directly below the optLeave
        /// option in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control160() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    <br />\r\n" +
                    "                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85997, 210, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the suffix sandwich checkbox and stores it in chkSuffixSand. It shares a cell
        /// with optLeave, so it is shown under that option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSuffixSand() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            this.chkSuffixSand = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            // Text is set before ID here, unlike the other controls. The order of these two
            // assignments has no effect because neither reads the other.
            @__ctrl.Text = "Check sandwich Rule For Suffix Leave Types.";
            
            @__ctrl.ID = "chkSuffixSand";
            
            // The checkbox starts disabled, so the browser renders it greyed out and does not
            // include it in a form submit. Page code must set Enabled to true before a user's tick
            // can reach the server; otherwise Checked keeps whatever value the server last gave
            // it.
            @__ctrl.Enabled = false;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 86207, 222, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control161() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 86429, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cell with five children in order: indentation, optLeave, a line break,
        /// chkSuffixSand, then closing whitespace. Reordering these calls would move the checkbox
        /// relative to the radio button on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control158() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control159();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.RadioButton __ctrl2;
            __ctrl2 = this.__BuildControloptLeave();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control160();
            
            __parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlchkSuffixSand();
            
            __parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control161();
            
            __parser.AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85581, 951, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the optLeave cell as the only cell of the second tbl1 row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control157(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            __ctrl1 = this.__BuildControl__control158();
            
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the second row of tbl1, which holds the leave option together with its dependent
        /// checkbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control156() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.__BuildControl__control157(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 85479, 1152, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 86831, 102, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third group1 option and stores it in optWOPH. It posts back to the same
        /// shared handler as optAbs and optLeave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControloptWOPH() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            
            this.optWOPH = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "optWOPH";
            
            // Sharing group1 with the other two options is what makes the three choices exclusive
            // in the browser. A different GroupName here would let this option be checked
            // alongside one of the others.
            @__ctrl.GroupName = "group1";
            
            @__ctrl.Text = "Mark them as WO/PH";
            
            @__ctrl.AutoPostBack = true;
            
            @__ctrl.CheckedChanged += new System.EventHandler(this.optLeave_CheckedChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 86933, 260, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 87193, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cell with indentation, optWOPH and closing whitespace, in the same pattern as
        /// the optAbs cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control164() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control165();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.RadioButton __ctrl2;
            __ctrl2 = this.__BuildControloptWOPH();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control166();
            
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 86827, 469, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the optWOPH cell as the only cell of the third tbl1 row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control163(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            __ctrl1 = this.__BuildControl__control164();
            
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the third and last row of tbl1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control162() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.__BuildControl__control163(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 86725, 670, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three option rows to tbl1 in a fixed order: optAbs, optLeave with the suffix
        /// checkbox, then optWOPH. Changing the order of the calls changes the order of the options
        /// on screen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control150(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            
            __ctrl1 = this.__BuildControl__control151();
            
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control156();
            
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control162();
            
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds the bordered table that frames the three group1 options and stores it in tbl1.
        /// Page code can therefore show, hide or restyle the whole option block through one field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltbl1() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            
            this.tbl1 = @__ctrl;
            
            @__ctrl.ID = "tbl1";
            
            // The two string parts join into one inline style that sets a thin light grey solid
            // border, 5px padding and a 125px height. Because it is raw CSS, a typo here is not
            // caught when the page is built.
            @__ctrl.Attributes["style"] = "border-style: solid; border-color: lightgray; border-width: thin; padding: 5p" +
                "x; height: 125px;";
            
            // Width is written as the table's width attribute with the value 300px, separately
            // from the inline style set above.
            @__ctrl.Width = "300px";
            
            // The rows are added only after the table is created and styled. The helper fills the
            // Rows collection, which accepts only HtmlTableRow objects.
            this.__BuildControl__control150(@__ctrl.Rows);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84382, 3111, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 87493, 86, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the second cell of the outer row with indentation, tbl1 and closing whitespace.
        /// The option table is thus nested inside an HTML table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control148() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control149();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            __ctrl2 = this.__BuildControltbl1();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control167();
            
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84288, 3296, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds two cells in order: first the empty 12px cell, then the cell holding tbl1. Swapping
        /// them would move the indent to the right of the option table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control146(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            __ctrl1 = this.__BuildControl__control147();
            
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control148();
            
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the outer row that places the indent cell and the tbl1 cell side by side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control145() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.__BuildControl__control146(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 84083, 3588, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a second empty 12px cell with the same inline style as
        /// __BuildControl__control147. It is a separate instance because a control can have only
        /// one parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control170() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            @__ctrl.Attributes["style"] = "width: 12px";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 87843, 29, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 87979, 90, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 88508, 102, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label for the second option group and stores it in Label21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel21() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.Label21 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label21";
            
            // A Label does not HTML-encode its Text, so the b tags render the caption in bold
            // instead of showing angle brackets. Any text placed here must therefore be valid
            // markup.
            @__ctrl.Text = "<b>Above Setup should work as</b>";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 88610, 92, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 88702, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a cell with 5px top padding that holds the label between two whitespace literals,
        /// which separates the caption from the row above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control176() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            @__ctrl.Attributes["style"] = "padding-top: 5px;";
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control177();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel21();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control178();
            
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 88478, 327, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control175(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            __ctrl1 = this.__BuildControl__control176();
            
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the row for the caption. __BuildControl__control175 adds its single cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control174() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.__BuildControl__control175(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 88376, 528, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 89130, 102, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the weekly-off option and stores it in optWO. It is paired with optPH in group2,
        /// independently of the group1 choice above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControloptWO() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            
            this.optWO = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "optWO";
            
            // optWO and optPH share group2, so the browser allows only one of them to be checked
            // at a time.
            @__ctrl.GroupName = "group2";
            
            // Unlike the group1 options, this option has no AutoPostBack and no event handler.
            // Choosing it causes no round trip, and its Checked value reaches the server only when
            // the form is next submitted.
            @__ctrl.Text = "Do not Mark for Weekly Off";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 89232, 98, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 89330, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a padded cell holding indentation, optWO and closing whitespace, matching the
        /// layout of the caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control181() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            @__ctrl.Attributes["style"] = "padding-top: 5px;";
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control182();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.RadioButton __ctrl2;
            __ctrl2 = this.__BuildControloptWO();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control183();
            
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 89100, 333, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control180(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            __ctrl1 = this.__BuildControl__control181();
            
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the row that holds the optWO cell beneath the caption row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control179() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.__BuildControl__control180(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 88998, 534, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 89758, 102, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the paid-holiday option and stores it in optPH, the second member of group2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControloptPH() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            
            this.optPH = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "optPH";
            
            // Sharing group2 with optWO means that checking this option clears optWO in the
            // browser, and the reverse.
            @__ctrl.GroupName = "group2";
            
            @__ctrl.Text = "Do not Mark for Paid Holiday";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 89860, 100, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 89960, 98, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a cell with 5px top padding holding indentation, optPH and closing whitespace.
        /// Its layout is the same as the optWO cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control186() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            @__ctrl.Attributes["style"] = "padding-top: 5px;";
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control187();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.RadioButton __ctrl2;
            __ctrl2 = this.__BuildControloptPH();
            
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control188();
            
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 89728, 335, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control185(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            
            __ctrl1 = this.__BuildControl__control186();
            
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the row that holds the optPH cell beneath the optWO row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control184() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.__BuildControl__control185(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 89626, 536, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Produces only indentation. A new instance is returned on every call, so each caller
        /// receives its own literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control192() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 90409, 102, true });
            return @__ctrl;
        }
    }
}
