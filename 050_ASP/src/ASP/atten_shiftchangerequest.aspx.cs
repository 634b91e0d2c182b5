/*
 * Builds part of a page's control tree: three table rows of employee details, plus the caption
 * cell and value label for a fourth field, branch. Each row builder creates an HtmlTableRow and
 * passes its Cells collection to a filler method, which adds four cells in a fixed left-to-right
 * order. The cells alternate between a caption cell (class EmpInfo__Caption, holding a Label with
 * fixed text) and a value cell (class EmpInfo__Value, holding a Label with no text). Each value
 * Label is stored in a page field as it is built, so page code can fill in its text later. Every
 * builder passes its control to __PageInspector_SetTraceData just before returning it.
 */
#pragma warning disable 1591

namespace ASP {
    
    public partial class atten_shiftchangerequest_aspx : Atten_ShiftChangeRequest, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the value cell for the employee code: a td element containing three children in
        /// order, a literal from __BuildControl__control137, the lblEmpCode label, and a literal
        /// from __BuildControl__control138. DebuggerNonUserCode makes the debugger step over this
        /// method, and the same holds for every builder below. __BuildControl__control132 adds the
        /// finished cell as the second cell of its row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control136(
) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" tag name makes the cell render as a data cell. The class attribute goes
            // through IAttributeAccessor, so it is written to the markup as a plain HTML
            // attribute, and the cell picks up whatever styling EmpInfo__Value has.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "EmpInfo__Value");
            
            global::System.Web.UI.LiteralControl __ParsedText59;
            // The leading literal is added first. Children render in the order they are added, so
            // this whitespace comes before the label in the output.
            __ParsedText59 = this.__BuildControl__control137();
            @__ctrl.Controls.Add(__ParsedText59);
            
            global::System.Web.UI.WebControls.Label __ParsedText60;
            // __BuildControllblEmpCode also assigns the page's lblEmpCode field, so the label
            // added here is the same instance that page code reads and writes.
            __ParsedText60 = this.__BuildControllblEmpCode();
            @__ctrl.Controls.Add(__ParsedText60);
            
            global::System.Web.UI.LiteralControl __ParsedText61;
            // The trailing literal closes the cell's content. Reordering these three Add calls
            // changes only where whitespace falls around the label.
            __ParsedText61 = this.__BuildControl__control138();
            @__ctrl.Controls.Add(__ParsedText61);
            // The numbers in this array are passed through unchanged. The final flag in the calls
            // below is true only for the whitespace literals; cells, labels and rows pass false.
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 39727, 182, false});
            // The cell is returned fully populated, so the caller adds it to a row without further
            // setup.
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fresh literal holding a line break and deep indentation. It adds only
        /// whitespace to the rendered HTML and sits before the Employee Name caption label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            
            // A new LiteralControl is created on each call, so each cell owns its own instance.
            // One control cannot have two parents in the tree.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 39984, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the employee name. It stores the label in the Label25
        /// field, applies the stylesheet skin, then sets the ID "Label25" and the fixed text
        /// "Employee Name " with its trailing space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel25() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned right after construction, before any property is set. Page
            // code that runs after tree building therefore finds the field pointing at this exact
            // label.
            this.Label25 = @__ctrl; 
            
            // The stylesheet skin is applied before ID and Text are set. Any value set after this
            // call replaces what the skin supplied for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            // FindControl lookups by the string "Label25" in this naming container depend on this
            // exact ID, and it must not repeat among its siblings.
            @__ctrl.ID = "Label25";
            
            // The trailing space is part of the text and renders between the caption and the
            // content that follows it.
            @__ctrl.Text = "Employee Name ";
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40034, 73, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the Employee Name caption cell. It has shallower
        /// indentation than the leading literal, which affects only the layout of the HTML source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40107, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell for the employee name: whitespace, Label25, whitespace, inside a
        /// td with class EmpInfo__Caption. It becomes the third cell of the first row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control139() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "EmpInfo__Caption");
            
            global::System.Web.UI.LiteralControl __ParsedText62;
            __ParsedText62 = this.__BuildControl__control140();
            @__ctrl.Controls.Add(__ParsedText62);
            
            global::System.Web.UI.WebControls.Label __ParsedText63;
            // Adding the label here makes the cell its parent. The label's rendering position is
            // fixed by this order of Add calls.
            __ParsedText63 = this.__BuildControlLabel25();
            @__ctrl.Controls.Add(__ParsedText63);
            
            global::System.Web.UI.LiteralControl __ParsedText64;
            __ParsedText64 = this.__BuildControl__control141();
            @__ctrl.Controls.Add(__ParsedText64);
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 39955, 203, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the employee-name value cell built by
        /// __BuildControl__control142.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40231, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the value label for the employee name. It stores the label in the lblEmpName
        /// field, applies the skin, sets the ID, and turns bold off. No Text is set, so the label
        /// renders empty unless other code assigns text to the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblEmpName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Page code reaches this label only through the lblEmpName field, which is why the
            // field is set before the label is placed in the tree.
            this.lblEmpName = @__ctrl; 
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblEmpName";
            
            // Setting Bold to false explicitly makes the label render a normal font weight. It
            // also overrides any bold setting that came from the skin applied two steps earlier.
            @__ctrl.Font.Bold = false;
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40281, 72, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the employee-name value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control144() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40353, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value cell for the employee name: a td with class EmpInfo__Value holding
        /// whitespace, lblEmpName, then whitespace. It is the fourth and last cell of the first
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control142() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "EmpInfo__Value");
            
            global::System.Web.UI.LiteralControl __ParsedText65;
            __ParsedText65 = this.__BuildControl__control143();
            @__ctrl.Controls.Add(__ParsedText65);
            
            global::System.Web.UI.WebControls.Label __ParsedText66;
            // The label returned here has no text yet, so the cell shows only whitespace until the
            // page fills lblEmpName.
            __ParsedText66 = this.__BuildControllblEmpName();
            @__ctrl.Controls.Add(__ParsedText66);
            
            global::System.Web.UI.LiteralControl __ParsedText67;
            __ParsedText67 = this.__BuildControl__control144();
            @__ctrl.Controls.Add(__ParsedText67);
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40204, 200, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection with four cells in column order: the cell from
        /// __BuildControl__control133, the employee code value cell, the employee name caption
        /// cell, and the employee name value cell. Changing the order of these Add calls changes
        /// the on-screen column order, and a caption would then no longer sit beside its own value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control132(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control133();
            // Each cell is added as soon as it is built, so the collection grows in step with the
            // calls. Its count after this method is four.
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control136();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control139();
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control142();
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds the first table row. It creates an empty HtmlTableRow, fills its cells through
        /// __BuildControl__control132, registers the row, and returns it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control131() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            // The row's own Cells collection is handed to the filler, so the cells are attached to
            // this row directly rather than returned and added here.
            this.__BuildControl__control132(@__ctrl.Cells);
            
            // The row is registered only after its cells exist, so tracing sees the row with its
            // contents in place.
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 39428, 1023, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the Date Of Birth caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control148() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40572, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Date Of Birth caption label. It stores the label in Label20 and applies the
        /// skin before setting ID "Label20" and the fixed text "Date Of Birth ".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel20() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label20 = @__ctrl; 
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label20";
            
            // The text is fixed here, so any change to this caption must be made in this
            // assignment or later in page code.
            @__ctrl.Text = "Date Of Birth ";
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40622, 73, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the Date Of Birth caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control149() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40695, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Date Of Birth caption cell with class EmpInfo__Caption: whitespace, Label20,
        /// whitespace. __BuildControl__control146 places it first in the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control147() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "EmpInfo__Caption");
            
            global::System.Web.UI.LiteralControl __ParsedText68;
            __ParsedText68 = this.__BuildControl__control148();
            @__ctrl.Controls.Add(__ParsedText68);
            
            global::System.Web.UI.WebControls.Label __ParsedText69;
            __ParsedText69 = this.__BuildControlLabel20();
            @__ctrl.Controls.Add(__ParsedText69);
            
            global::System.Web.UI.LiteralControl __ParsedText70;
            __ParsedText70 = this.__BuildControl__control149();
            @__ctrl.Controls.Add(__ParsedText70);
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40543, 203, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the date-of-birth value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control151() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40819, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the empty value label for the date of birth and stores it in lblDob. It sets ID
        /// "lblDob" and Bold false after applying the skin, and sets no Text, so the value comes
        /// from whatever code later writes to lblDob.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDob() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDob = @__ctrl; 
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblDob";
            
            // An explicit non-bold weight keeps the value visually distinct from its caption,
            // whatever the skin sets.
            @__ctrl.Font.Bold = false;
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40869, 68, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the date-of-birth value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control152() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40937, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the date-of-birth value cell with class EmpInfo__Value around lblDob. It is the
        /// second cell of the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control150() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "EmpInfo__Value");
            
            global::System.Web.UI.LiteralControl __ParsedText71;
            __ParsedText71 = this.__BuildControl__control151();
            @__ctrl.Controls.Add(__ParsedText71);
            
            global::System.Web.UI.WebControls.Label __ParsedText72;
            __ParsedText72 = this.__BuildControllblDob();
            @__ctrl.Controls.Add(__ParsedText72);
            
            global::System.Web.UI.LiteralControl __ParsedText73;
            __ParsedText73 = this.__BuildControl__control152();
            @__ctrl.Controls.Add(__ParsedText73);
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40792, 196, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the Gender caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control154() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41063, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Gender caption label. It stores the label in Label23, applies the skin, then
        /// sets ID "Label23" and the fixed text "Gender ".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel23() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label23 = @__ctrl; 
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label23";
            
            @__ctrl.Text = "Gender ";
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41113, 66, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the Gender caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control155() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41179, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Gender caption cell with class EmpInfo__Caption around Label23. It is the
        /// third cell of the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control153() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "EmpInfo__Caption");
            
            global::System.Web.UI.LiteralControl __ParsedText74;
            __ParsedText74 = this.__BuildControl__control154();
            @__ctrl.Controls.Add(__ParsedText74);
            
            global::System.Web.UI.WebControls.Label __ParsedText75;
            __ParsedText75 = this.__BuildControlLabel23();
            @__ctrl.Controls.Add(__ParsedText75);
            
            global::System.Web.UI.LiteralControl __ParsedText76;
            __ParsedText76 = this.__BuildControl__control155();
            @__ctrl.Controls.Add(__ParsedText76);
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41034, 196, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the gender value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41303, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the empty gender value label and stores it in lblGender. It is given ID
        /// "lblGender" and bold turned off, and its text is left to other code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGender() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGender = @__ctrl; 
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblGender";
            
            @__ctrl.Font.Bold = false;
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41353, 71, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the gender value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41424, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the gender value cell with class EmpInfo__Value around lblGender. It is the
        /// fourth cell of the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control156() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "EmpInfo__Value");
            
            global::System.Web.UI.LiteralControl __ParsedText77;
            __ParsedText77 = this.__BuildControl__control157();
            @__ctrl.Controls.Add(__ParsedText77);
            
            global::System.Web.UI.WebControls.Label __ParsedText78;
            __ParsedText78 = this.__BuildControllblGender();
            @__ctrl.Controls.Add(__ParsedText78);
            
            global::System.Web.UI.LiteralControl __ParsedText79;
            __ParsedText79 = this.__BuildControl__control158();
            @__ctrl.Controls.Add(__ParsedText79);
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41276, 199, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the second row's cells in column order: the date-of-birth caption, the
        /// date-of-birth value, the gender caption, and the gender value. This keeps the
        /// caption-then-value pairing used in the first row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control146(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control147();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control150();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control153();
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control156();
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds the second table row. It creates an HtmlTableRow, fills its cells through
        /// __BuildControl__control146, then registers and returns the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control145() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            // The filler must run before the row is returned, or the row would reach its parent
            // with no cells.
            this.__BuildControl__control146(@__ctrl.Cells);
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 40493, 1029, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the Grade caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control162() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41643, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Grade caption label. It stores the label in lblGradeCaption, applies the
        /// skin, then sets that ID and the fixed text "Grade ".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGradeCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGradeCaption = @__ctrl; 
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblGradeCaption";
            
            // The caption text is set here as a starting value. Because the label is exposed
            // through lblGradeCaption, page code can replace it later.
            @__ctrl.Text = "Grade ";
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41693, 73, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the Grade caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control163() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41766, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Grade caption cell with class EmpInfo__Caption around lblGradeCaption. It is
        /// the first cell of the third row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control161() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "EmpInfo__Caption");
            
            global::System.Web.UI.LiteralControl __ParsedText80;
            __ParsedText80 = this.__BuildControl__control162();
            @__ctrl.Controls.Add(__ParsedText80);
            
            global::System.Web.UI.WebControls.Label __ParsedText81;
            __ParsedText81 = this.__BuildControllblGradeCaption();
            @__ctrl.Controls.Add(__ParsedText81);
            
            global::System.Web.UI.LiteralControl __ParsedText82;
            __ParsedText82 = this.__BuildControl__control163();
            @__ctrl.Controls.Add(__ParsedText82);
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41614, 203, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the grade value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41890, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the empty grade value label and stores it in lblGrade. It sets ID "lblGrade" and
        /// Bold false after applying the skin, with no text of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl; 
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblGrade";
            
            @__ctrl.Font.Bold = false;
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41940, 70, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the grade value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42010, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the grade value cell with class EmpInfo__Value around lblGrade. It is the second
        /// cell of the third row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control164() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "EmpInfo__Value");
            
            global::System.Web.UI.LiteralControl __ParsedText83;
            __ParsedText83 = this.__BuildControl__control165();
            @__ctrl.Controls.Add(__ParsedText83);
            
            global::System.Web.UI.WebControls.Label __ParsedText84;
            __ParsedText84 = this.__BuildControllblGrade();
            @__ctrl.Controls.Add(__ParsedText84);
            
            global::System.Web.UI.LiteralControl __ParsedText85;
            __ParsedText85 = this.__BuildControl__control166();
            @__ctrl.Controls.Add(__ParsedText85);
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41863, 198, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the Group caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42136, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Group caption label. It stores the label in lblGroupCaption, applies the
        /// skin, then sets that ID and the fixed text "Group ".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGroupCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroupCaption = @__ctrl; 
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblGroupCaption";
            
            @__ctrl.Text = "Group ";
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42186, 73, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the Group caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42259, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Group caption cell with class EmpInfo__Caption around lblGroupCaption. It is
        /// the third cell of the third row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control167() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "EmpInfo__Caption");
            
            global::System.Web.UI.LiteralControl __ParsedText86;
            __ParsedText86 = this.__BuildControl__control168();
            @__ctrl.Controls.Add(__ParsedText86);
            
            global::System.Web.UI.WebControls.Label __ParsedText87;
            __ParsedText87 = this.__BuildControllblGroupCaption();
            @__ctrl.Controls.Add(__ParsedText87);
            
            global::System.Web.UI.LiteralControl __ParsedText88;
            __ParsedText88 = this.__BuildControl__control169();
            @__ctrl.Controls.Add(__ParsedText88);
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42107, 203, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the group value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42383, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the empty group value label and stores it in lblGroup. It sets ID "lblGroup" and
        /// Bold false after the skin, with no text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = @__ctrl; 
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblGroup";
            
            @__ctrl.Font.Bold = false;
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42433, 70, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the group value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42503, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the group value cell with class EmpInfo__Value around lblGroup. It is the fourth
        /// and last cell of the third row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control170() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "EmpInfo__Value");
            
            global::System.Web.UI.LiteralControl __ParsedText89;
            __ParsedText89 = this.__BuildControl__control171();
            @__ctrl.Controls.Add(__ParsedText89);
            
            global::System.Web.UI.WebControls.Label __ParsedText90;
            __ParsedText90 = this.__BuildControllblGroup();
            @__ctrl.Controls.Add(__ParsedText90);
            
            global::System.Web.UI.LiteralControl __ParsedText91;
            __ParsedText91 = this.__BuildControl__control172();
            @__ctrl.Controls.Add(__ParsedText91);
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42356, 198, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the third row's cells in column order: the grade caption, the grade value, the
        /// group caption, and the group value. Each caption is immediately followed by its value,
        /// as in the two rows above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control160(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control161();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control164();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control167();
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control170();
            __ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds the third table row. It creates an HtmlTableRow, fills its cells through
        /// __BuildControl__control160, registers it, and returns it to the caller.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control159() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            this.__BuildControl__control160(@__ctrl.Cells);
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 41564, 1037, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the Branch caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42722, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Branch caption label. It stores the label in lblBranchCaption, applies the
        /// skin, then sets that ID and the fixed text "Branch ".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBranchCaption() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranchCaption = @__ctrl; 
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblBranchCaption";
            
            @__ctrl.Text = "Branch ";
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42772, 75, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the Branch caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42847, 46, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Branch caption cell: a td with class EmpInfo__Caption holding whitespace,
        /// lblBranchCaption, then whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control175() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "EmpInfo__Caption");
            
            global::System.Web.UI.LiteralControl __ParsedText92;
            __ParsedText92 = this.__BuildControl__control176();
            @__ctrl.Controls.Add(__ParsedText92);
            
            global::System.Web.UI.WebControls.Label __ParsedText93;
            __ParsedText93 = this.__BuildControllblBranchCaption();
            @__ctrl.Controls.Add(__ParsedText93);
            
            global::System.Web.UI.LiteralControl __ParsedText94;
            __ParsedText94 = this.__BuildControl__control177();
            @__ctrl.Controls.Add(__ParsedText94);
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42693, 205, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal placed before the branch value label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control179() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 42971, 50, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the empty branch value label and stores it in lblBranch. It sets ID "lblBranch"
        /// and turns bold off after applying the skin, so it shows whatever text other code assigns
        /// to lblBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl; 
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblBranch";
            
            // As with the other value labels, an explicit non-bold weight sets the value apart
            // from its bold-free caption styling and overrides the skin.
            @__ctrl.Font.Bold = false;
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 43021, 71, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new literal of a line break plus the shallower indentation used after each
        /// label in this layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            System.Web.UI.LiteralControl @__ctrl;
            
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            __PageInspector_SetTraceData(new object[] {
                @__ctrl, null, 43092, 46, true});
            return @__ctrl;
        }
    }
}
