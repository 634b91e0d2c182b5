/*
 * Builds two rows of a leave balance table, L4 and L5, and adds all thirteen rows of that table to
 * a row collection. Each row builder creates an HtmlTableRow and stores it in a page field. It
 * then hands the row's Cells collection to a filler method that calls eight cell builders in
 * column order. Each cell builder creates a td, sets its CSS class and adds a whitespace literal,
 * one label or text box, and another whitespace literal, in that order. Because every named
 * control is also stored in a page field, page code can later read or set these controls by field
 * instead of searching the tree.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class leave_empleaveapp_aspx : global::EmpLeaveApp {
        
        /// <summary>
        /// Creates the balance label for the last column of row L4 and stores it in lblVirtualL4
        /// before anything else is set on it. The skin is applied before ID and Text are set, so
        /// the values set here take precedence over any skin values for those properties. Text
        /// starts as "0", so the cell shows zero until page code writes a real balance. Each call
        /// makes a new Label and overwrites the field, so the method must run only once per page
        /// build.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblVirtualL4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblVirtualL4 = @__ctrl;
            this.lblVirtualL4.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblVirtualL4";
            @__ctrl.Text = "0";
            
            // Passes the finished label and fixed values to the trace helper, then returns the
            // label so __BuildControlVirL4_col can add it between its two whitespace literals. In
            // this document the last array element is false for named server controls and true for
            // plain literal text.
            leave_empleaveapp_aspx __ctrl1 = this;
            __ctrl1.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 135654, 65, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the whitespace that follows lblVirtualL4 inside VirL4_col. It only keeps the
        /// indentation of the rendered HTML, so removing it changes whitespace in the output but
        /// not the layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control521() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 135719, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last cell of row L4 and keeps it in the VirL4_col field with a matching ID,
        /// so page code can reach the whole cell, for example to hide it, separately from the label
        /// inside it. Its children are added in the order leading literal, lblVirtualL4, trailing
        /// literal, and that order is the order in which they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlVirL4_col() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.VirL4_col = @__ctrl;
            @__ctrl.ID = "VirL4_col";
            // The space splits the attribute into two class names, leaveBalTd and VirtualLeave.
            // The cell therefore gets the shared balance cell style and can also be selected on
            // its own through the second class.
            @__ctrl.Attributes["class"] = "leaveBalTd VirtualLeave";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control520();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblVirtualL4();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control521();
            @__ctrl.Controls.Add(__ctrl3);
            
            leave_empleaveapp_aspx __ctrl4 = this;
            __ctrl4.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 135577, 169, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills row L4's cell collection with eight cells. Their order of addition is their
        /// left-to-right column order in the rendered tr, so reordering these calls moves whole
        /// columns. The cell kept in a field, VirL4_col, goes last. The same column layout is
        /// repeated for row L5 by __BuildControl__control522.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control497(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control498();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control502();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control505();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control508();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control511();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control514();
            __ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control517();
            __ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControlVirL4_col();
            __ctrl.Add(__ctrl8);
        }
        
        /// <summary>
        /// Creates row L4, stores it in L4_row and gives it a fixed ID so page code can reach the
        /// row as a whole. The row starts empty, and its cells come from the filler call below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlL4_row() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.L4_row = @__ctrl;
            @__ctrl.ID = "L4_row";
            // Passes the row's own Cells collection rather than the row, so each cell the filler
            // adds is attached directly to this row. The row must already exist and be assigned
            // before this call, because the filler has nothing else to add into.
            this.__BuildControl__control497(@__ctrl.Cells);
            
            leave_empleaveapp_aspx __ctrl1 = this;
            __ctrl1.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 134104, 1665, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the first cell of row L5, placed before lblL5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control524() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 135849, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for row L5 and stores it in lblL5. Unlike the balance labels,
        /// which start at "0", its Text is the fixed string "L5". That text stays as the row
        /// caption unless page code replaces it through the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblL5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblL5 = @__ctrl;
            this.lblL5.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblL5";
            @__ctrl.Text = "L5";
            
            leave_empleaveapp_aspx __ctrl1 = this;
            __ctrl1.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 135875, 59, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control525() {
            System.Web.UI.LiteralControl @__ctrl;
            // This literal holds a line break between its whitespace. Because it sits between
            // lblL5 and lblLeavelDispL5, the display label renders on a second line under the
            // caption inside the same cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 135934, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second label of the first L5 cell and stores it in lblLeavelDispL5. No Text
        /// is set, so it renders empty until page code fills it. Its font is set after the skin is
        /// applied, so the 10px bold setting wins over any font the skin supplies.
        /// FontUnit.Parse("10px") produces a pixel size, not a relative size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLeavelDispL5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeavelDispL5 = @__ctrl;
            this.lblLeavelDispL5.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLeavelDispL5";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Parse("10px");
            @__ctrl.Font.Bold = true;
            
            leave_empleaveapp_aspx __ctrl1 = this;
            __ctrl1.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 135992, 93, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control526() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136085, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first, caption cell of row L5. It uses class leaveBalTd1 rather than
        /// leaveBalTd, so it can be styled apart from the numeric cells. It has five children in
        /// render order: whitespace, caption label, line break literal, display label and
        /// whitespace. It has no ID or field, so it can be reached only by walking the row's Cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control523() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "leaveBalTd1";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control524();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblL5();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control525();
            @__ctrl.Controls.Add(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblLeavelDispL5();
            @__ctrl.Controls.Add(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control526();
            @__ctrl.Controls.Add(__ctrl5);
            
            leave_empleaveapp_aspx __ctrl6 = this;
            __ctrl6.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 135825, 287, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the second cell of row L5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control528() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136157, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the second column of row L5 and stores it in lblCurL5 so page code
        /// can write the value. Its text starts as "0", so an unfilled row shows zero rather than a
        /// blank.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCurL5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCurL5 = @__ctrl;
            this.lblCurL5.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCurL5";
            @__ctrl.Text = "0";
            
            leave_empleaveapp_aspx __ctrl1 = this;
            __ctrl1.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136183, 61, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control529() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136244, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of row L5 with class leaveBalTd and wraps lblCurL5 between two
        /// whitespace literals. The third, fourth, fifth and seventh cells follow this same
        /// three-child pattern and differ only in the label they hold.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control527() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "leaveBalTd";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control528();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblCurL5();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control529();
            @__ctrl.Controls.Add(__ctrl3);
            
            leave_empleaveapp_aspx __ctrl4 = this;
            __ctrl4.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136134, 137, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the third cell of row L5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control531() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136316, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the third column of row L5 and stores it in lblAppL5, starting at
        /// "0" like the other balance labels in this row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAppL5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAppL5 = @__ctrl;
            this.lblAppL5.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAppL5";
            @__ctrl.Text = "0";
            
            leave_empleaveapp_aspx __ctrl1 = this;
            __ctrl1.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136342, 61, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control532() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136403, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third cell of row L5 around lblAppL5, using the shared leaveBalTd class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control530() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "leaveBalTd";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control531();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblAppL5();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control532();
            @__ctrl.Controls.Add(__ctrl3);
            
            leave_empleaveapp_aspx __ctrl4 = this;
            __ctrl4.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136293, 137, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the fourth cell of row L5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control534() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136475, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the fourth column of row L5 and stores it in lblEnch_AdjL5, with
        /// "0" as its starting text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEnch_AdjL5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEnch_AdjL5 = @__ctrl;
            this.lblEnch_AdjL5.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEnch_AdjL5";
            @__ctrl.Text = "0";
            
            leave_empleaveapp_aspx __ctrl1 = this;
            __ctrl1.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136501, 66, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control535() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136567, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fourth cell of row L5 around lblEnch_AdjL5, using the shared leaveBalTd
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control533() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "leaveBalTd";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control534();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblEnch_AdjL5();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control535();
            @__ctrl.Controls.Add(__ctrl3);
            
            leave_empleaveapp_aspx __ctrl4 = this;
            __ctrl4.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136452, 142, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the fifth cell of row L5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control537() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136639, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the fifth column of row L5 and stores it in lblAvlbL5, starting at
        /// "0" until page code sets a value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAvlbL5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAvlbL5 = @__ctrl;
            this.lblAvlbL5.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAvlbL5";
            @__ctrl.Text = "0";
            
            leave_empleaveapp_aspx __ctrl1 = this;
            __ctrl1.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136665, 62, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control538() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136727, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fifth cell of row L5 around lblAvlbL5, using the shared leaveBalTd class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control536() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "leaveBalTd";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control537();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblAvlbL5();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control538();
            @__ctrl.Controls.Add(__ctrl3);
            
            leave_empleaveapp_aspx __ctrl4 = this;
            __ctrl4.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136616, 138, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the sixth cell of row L5, placed before the text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control540() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136780, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the only editable control in row L5 and stores it in txtL5. With AutoPostBack
        /// set, changing the text and leaving the box submits the form right away, so any server
        /// handler tied to the box runs before the user presses a button. MaxLength 9 is rendered
        /// as the input's maxlength, so the browser stops typing after nine characters. The inline
        /// style removes the border and margin and centres the text, so the box blends into its
        /// table cell. The starting text is "0", matching the labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtL5() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtL5 = @__ctrl;
            this.txtL5.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtL5";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 9;
            @__ctrl.Attributes["Style"] = "width: 100%; vertical-align: middle; height: 30px; margin: 0px!important; text-align: center; border: 0px;";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("80%");
            @__ctrl.Text = "0";
            
            leave_empleaveapp_aspx __ctrl1 = this;
            __ctrl1.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136806, 244, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control541() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 137050, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the sixth cell of row L5 around txtL5. Unlike the other numeric cells, it sets no
        /// class attribute, so no leaveBalTd rule styles it and its look comes from the text box's
        /// own inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control539() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control540();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtL5();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control541();
            @__ctrl.Controls.Add(__ctrl3);
            
            leave_empleaveapp_aspx __ctrl4 = this;
            __ctrl4.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 136776, 301, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the seventh cell of row L5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control543() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 137122, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the seventh column of row L5 and stores it in lblCloseL5, starting
        /// at "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCloseL5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCloseL5 = @__ctrl;
            this.lblCloseL5.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCloseL5";
            @__ctrl.Text = "0";
            
            leave_empleaveapp_aspx __ctrl1 = this;
            __ctrl1.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 137148, 63, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control544() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 137211, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the seventh cell of row L5 around lblCloseL5, using the shared leaveBalTd class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control542() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "leaveBalTd";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control543();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblCloseL5();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control544();
            @__ctrl.Controls.Add(__ctrl3);
            
            leave_empleaveapp_aspx __ctrl4 = this;
            __ctrl4.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 137099, 139, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the eighth cell of row L5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control545() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 137311, 26, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label for the last column of row L5 and stores it in lblVirtualL5. It
        /// mirrors lblVirtualL4 in row L4, with the same "0" starting text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblVirtualL5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblVirtualL5 = @__ctrl;
            this.lblVirtualL5.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblVirtualL5";
            @__ctrl.Text = "0";
            
            leave_empleaveapp_aspx __ctrl1 = this;
            __ctrl1.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 137337, 65, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control546() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 137402, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last cell of row L5. As with VirL4_col, it is stored in the VirL5_col field
        /// with a matching ID and has the two classes leaveBalTd and VirtualLeave, so page code or
        /// a style rule can treat this column apart from the rest of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlVirL5_col() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.VirL5_col = @__ctrl;
            @__ctrl.ID = "VirL5_col";
            @__ctrl.Attributes["class"] = "leaveBalTd VirtualLeave";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control545();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblVirtualL5();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control546();
            @__ctrl.Controls.Add(__ctrl3);
            
            leave_empleaveapp_aspx __ctrl4 = this;
            __ctrl4.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 137260, 169, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds row L5's eight cells in column order: caption cell, five numeric label cells, the
        /// text box cell, the seventh label cell and VirL5_col last. The order matches row L4's
        /// filler, so the columns of the two rows line up under the same headings. Changing the
        /// order here alone would misalign L5 against the other rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control522(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control523();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control527();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control530();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control533();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control536();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control539();
            __ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control542();
            __ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl8;
            __ctrl8 = this.__BuildControlVirL5_col();
            __ctrl.Add(__ctrl8);
        }
        
        /// <summary>
        /// Creates row L5, stores it in L5_row with a fixed ID, then fills the row's own Cells
        /// collection through the filler. The row must exist before the filler runs, because the
        /// filler only receives the collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlL5_row() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.L5_row = @__ctrl;
            @__ctrl.ID = "L5_row";
            this.__BuildControl__control522(@__ctrl.Cells);
            
            leave_empleaveapp_aspx __ctrl1 = this;
            __ctrl1.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 135787, 1665, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends thirteen rows to the given row collection in a fixed order. The two unnamed rows
        /// come first, then cl, pl, ol, sl, co and lwp, then L1 to L5. The order of these calls is
        /// the order in which the rows render, so the two unnamed rows appear above the named ones.
        /// Each builder call also assigns that row's field, so every row field is set once this
        /// method finishes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control248(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control249();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control254();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControlcl_row();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControlpl_row();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControlol_row();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl6;
            __ctrl6 = this.__BuildControlsl_row();
            __ctrl.Add(__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl7;
            __ctrl7 = this.__BuildControlco_row();
            __ctrl.Add(__ctrl7);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl8;
            __ctrl8 = this.__BuildControllwp_row();
            __ctrl.Add(__ctrl8);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl9;
            __ctrl9 = this.__BuildControlL1_row();
            __ctrl.Add(__ctrl9);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl10;
            __ctrl10 = this.__BuildControlL2_row();
            __ctrl.Add(__ctrl10);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl11;
            __ctrl11 = this.__BuildControlL3_row();
            __ctrl.Add(__ctrl11);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl12;
            __ctrl12 = this.__BuildControlL4_row();
            __ctrl.Add(__ctrl12);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl13;
            __ctrl13 = this.__BuildControlL5_row();
            __ctrl.Add(__ctrl13);
        }
    }
}
