/*
 * Builds part of a leave-application report filter form as a server control tree made of four
 * table rows: leave type, application status, order by and leave category. Each row has a caption
 * cell and an input cell. The label cell and the start of the input cell for a CO+ from-date field
 * are built here too. Each row builder hands its Cells collection to a helper that adds the
 * caption cell and then the input cell. Each cell builder creates a td and appends whitespace
 * literals and controls through IParserAccessor.AddParsedSubObject, so the order of the calls is
 * the render order. Named controls are stored in page fields as they are created, so page code can
 * read them. Every builder passes a five-slot array to __PageInspector_SetTraceData just before
 * returning its control.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    using Microsoft.Reporting.WebForms;
    
    
    public partial class leave_leaveappreport_aspx : global::LeaveAppReport, System.Web.IHttpHandler {
        /// <summary>
        /// Builds the caption cell of the leave-type row: a td holding a leading whitespace
        /// literal, the Label10 control and a trailing literal, attached in that order. The cell is
        /// returned unattached; __BuildControl__control134 places it as the row's first cell. The
        /// debugger attribute makes debuggers with Just My Code step over this method, as they do
        /// for every builder here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control135() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" fixes the rendered tag name of this cell; every cell built in this file
            // uses the same tag.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Children go in through the parser-accessor interface, so each object is appended to
            // the cell's Controls collection in call order, and that order is the order they
            // render in.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control136();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel10();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control137();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The trace array has five slots. Slot 0 carries the finished control and slot 1 is
            // never assigned, so it stays null. Slots 2 to 4 hold fixed values passed through
            // unchanged.
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 52489;
            @__trace[3] = 166;
            // In this file the last slot is true for every LiteralControl and false for every
            // other kind of control, including cells, rows, labels and inputs.
            @__trace[4] = false;
            // Called only after all children are attached, so the control recorded in slot 0 is
            // already complete when it is handed over.
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the leading whitespace literal of the leave-type input cell, placed before the
        /// dropdown. Each call creates a new LiteralControl, so no instance is shared between two
        /// parents.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control139() {
            System.Web.UI.LiteralControl @__ctrl;
            // The text is a line break plus indentation. It is written to the response verbatim
            // and adds no visible content, because a browser collapses whitespace inside a table
            // cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 52701;
            @__trace[3] = 46;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leave-type dropdown, stores it in the page's cboLeaveType field and wires its
        /// change event. It is the second child of the leave-type input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboLeaveType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // The field is assigned before any property is set. Calling this builder a second time
            // would overwrite the field with a fresh, unattached instance.
            this.cboLeaveType = @__ctrl;
            // The theme skin is applied first. The ID, AutoPostBack and Width assignments that
            // follow therefore win over any value the skin gives those same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboLeaveType";
            // With AutoPostBack on, changing the selection submits the form at once. That postback
            // is what lets the SelectedIndexChanged handler wired below run without the user
            // pressing a button.
            @__ctrl.AutoPostBack = true;
            // Renders a width of 319 pixels. cboStatus and cboOrder use the same value so the
            // three dropdowns line up; drpLeaveReason is one pixel wider at 320.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(319D, System.Web.UI.WebControls.UnitType.Pixel);
            // The event is raised during postback processing only when the posted value differs
            // from the selection restored for this control.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboLeaveType_SelectedIndexChanged);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 52747;
            @__trace[3] = 256;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the leave-type dropdown and the checkbox list, keeping the
        /// input cell's markup indentation in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53003;
            @__trace[3] = 46;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the checkbox list stored in cblLeaveType, the fourth child of the leave-type
        /// input cell, sitting between two whitespace literals. No AutoPostBack or handler is set,
        /// so its checked items reach the server only with a postback started by another control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlcblLeaveType() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.cblLeaveType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cblLeaveType";
            // Horizontal direction lays items across a rendered row before moving down, rather
            // than filling a column first.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // Six items per rendered row; for example 14 items render as rows of 6, 6 and 2, and 6
            // items fit on a single row.
            @__ctrl.RepeatColumns = 6;
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53049;
            @__trace[3] = 163;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the checkbox list and the half-pay checkbox in the leave-type
        /// input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53212;
            @__trace[3] = 46;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the half-pay checkbox stored in chkSLHalfpaymode, the last control in the
        /// leave-type input cell. No AutoPostBack or handler is set here, so ticking it does not
        /// submit the form; its state arrives with the next postback another control makes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSLHalfpaymode() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSLHalfpaymode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSLHalfpaymode";
            // The caption renders beside the box. Because it is set after the skin is applied, any
            // skin-supplied Text is replaced by this value.
            @__ctrl.Text = "Halfpay mode";
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53258;
            @__trace[3] = 73;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the leave-type input cell. Its indentation is four spaces shorter
        /// than the literals between the cell's controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control142() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53331;
            @__trace[3] = 42;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the leave-type input cell from seven children that alternate between
        /// whitespace literal and control, with the controls in the order dropdown, checkbox list,
        /// checkbox. Reordering the AddParsedSubObject calls reorders the rendered controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control138() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control139();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            // Building the dropdown also sets the cboLeaveType field as a side effect, so the
            // field is filled as soon as this cell is built.
            @__ctrl2 = this.__BuildControlcboLeaveType();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control140();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.CheckBoxList @__ctrl4;
            // Likewise sets cblLeaveType before the list is added to the cell.
            @__ctrl4 = this.__BuildControlcblLeaveType();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control141();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = this.__BuildControlchkSLHalfpaymode();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control142();
            @__parser.AddParsedSubObject(@__ctrl7);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 52697;
            @__trace[3] = 681;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the leave-type row's cell collection with the caption cell first and the input
        /// cell second, which gives the left-to-right column order. Cells go through the Cells
        /// collection rather than a parser accessor because an HtmlTableRow accepts only
        /// HtmlTableCell children, so no whitespace literals sit between the cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control134(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control135();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control138();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the leave-type row, stores it in trLeaveType and gives it that ID. Because the
        /// row is a server control, the whole row with both cells can be reached through this
        /// single field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrLeaveType() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trLeaveType = @__ctrl;
            @__ctrl.ID = "trLeaveType";
            // The cells are built after the ID is set, and the row is returned with both cells
            // already in place.
            this.__BuildControl__control134(@__ctrl.Cells);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 52411;
            @__trace[3] = 1010;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a whitespace literal with row-level indentation of 36 spaces after the line
        /// break, shallower than the 40- and 44-space literals used inside cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53421;
            @__trace[3] = 38;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the leading whitespace literal of the status row's caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control146() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53538;
            @__trace[3] = 46;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Application Status" caption label stored in Label6, placed in the status
        /// row's first cell. The skin is applied before the text, so the text shown is always this
        /// string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Application Status";
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53584;
            @__trace[3] = 76;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the status caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control147() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53660;
            @__trace[3] = 42;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the status row, with whitespace, Label6 and whitespace as its children
        /// in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control145() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control146();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control147();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53534;
            @__trace[3] = 173;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// First of three consecutive whitespace literals at the start of the status input cell.
        /// They render as adjacent whitespace, which the browser collapses, so together they look
        /// like a single literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control149() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53753;
            @__trace[3] = 46;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second of the three leading whitespace literals in the status input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control150() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53861;
            @__trace[3] = 46;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Third leading whitespace literal, placed directly before the status dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control151() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53995;
            @__trace[3] = 46;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the application-status dropdown stored in cboStatus. Like cboLeaveType, it posts
        /// back whenever its selection changes and routes the change to
        /// cboStatus_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboStatus";
            // Here Width is set before AutoPostBack, the reverse of cboLeaveType. The two
            // assignments are independent, so the order has no effect on the result.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(319D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            // Runs on the postback triggered by AutoPostBack, in the event phase after posted
            // values have been loaded into the controls.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.cboStatus_SelectedIndexChanged);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 54041;
            @__trace[3] = 250;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the status input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control152() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 54291;
            @__trace[3] = 42;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status input cell with five children: three whitespace literals, then the dropdown, then
        /// one trailing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control148() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control149();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control150();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control151();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControlcboStatus();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control152();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53749;
            @__trace[3] = 589;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the status row's caption cell and then its input cell, giving the same two-column
        /// layout as the leave-type row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control144(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control145();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control148();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the status row, stores it in trStatus and gives it that ID, so page code can
        /// reach the row as a whole.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrStatus() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trStatus = @__ctrl;
            @__ctrl.ID = "trStatus";
            this.__BuildControl__control144(@__ctrl.Cells);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 53459;
            @__trace[3] = 922;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns another whitespace literal with row-level indentation, identical in text to the
        /// other 36-space literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 54381;
            @__trace[3] = 38;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the leading whitespace literal of the order-by caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control156() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 54499;
            @__trace[3] = 46;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Order By" caption label stored in Label7 for the order-by row's first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Order By";
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 54545;
            @__trace[3] = 66;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the order-by caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 54611;
            @__trace[3] = 42;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the order-by row: whitespace, Label7, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control155() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control156();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel7();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control157();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 54495;
            @__trace[3] = 163;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the leading whitespace literal of the order-by input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control159() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 54704;
            @__trace[3] = 46;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the sort-order dropdown stored in cboOrder. Unlike the leave-type and status
        /// dropdowns, it has no AutoPostBack and no change handler, so a new choice reaches the
        /// server only with a postback started by another control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboOrder() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.cboOrder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cboOrder";
            // Uses the same 319-pixel width as the other posting dropdowns so the column stays
            // aligned.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(319D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 54750;
            @__trace[3] = 124;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the order-by input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control160() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 54874;
            @__trace[3] = 42;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Order-by input cell: whitespace, cboOrder, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control158() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control159();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlcboOrder();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control160();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 54700;
            @__trace[3] = 221;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the order-by caption cell and then its input cell to the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control154(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control155();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control158();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the order-by row, stores it in trOrderBy and gives it that ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrOrderBy() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trOrderBy = @__ctrl;
            @__ctrl.ID = "trOrderBy";
            this.__BuildControl__control154(@__ctrl.Cells);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 54419;
            @__trace[3] = 545;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a whitespace literal with row-level indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control161() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 54964;
            @__trace[3] = 38;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the leading whitespace literal of the leave-category caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control164() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55088;
            @__trace[3] = 46;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Leave Category" caption label stored in Label19.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel19() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label19 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label19";
            @__ctrl.Text = "Leave Category";
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55134;
            @__trace[3] = 73;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the leave-category caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55207;
            @__trace[3] = 42;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the leave-category row: whitespace, Label19, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control163() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control164();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel19();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control165();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55084;
            @__trace[3] = 170;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the leading whitespace literal of the leave-category input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55300;
            @__trace[3] = 46;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leave-reason dropdown stored in drpLeaveReason. Its items come from data
        /// binding against SqlDataSource1 rather than from items added in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpLeaveReason() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpLeaveReason = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpLeaveReason";
            // 320 pixels wide, one pixel more than the other three dropdowns.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            // DataSourceID is a string that is resolved to a control only when the dropdown binds,
            // not at this point. SqlDataSource1 is created later in this same cell, and the lookup
            // finds it because by then both controls share a naming container. With DataSourceID
            // set, the dropdown binds on its own before rendering if it has not been bound
            // already.
            @__ctrl.DataSourceID = "SqlDataSource1";
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55346;
            @__trace[3] = 211;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the leave-reason dropdown and its data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55557;
            @__trace[3] = 46;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SqlDataSource stored in SqlDataSource1. Only the ID is set in this builder;
        /// no connection string, command or parameters are assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            // This ID is the exact string drpLeaveReason names in DataSourceID. Renaming one
            // without the other leaves the dropdown pointing at a control that cannot be found
            // when it binds.
            @__ctrl.ID = "SqlDataSource1";
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55603;
            @__trace[3] = 74;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the leave-category input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55677;
            @__trace[3] = 42;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Leave-category input cell with five children: whitespace, dropdown, whitespace, data
        /// source, whitespace. The data source renders no markup, so its position affects only the
        /// ID lookup and not the layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control166() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control167();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControldrpLeaveReason();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control168();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.SqlDataSource @__ctrl4;
            @__ctrl4 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control169();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55296;
            @__trace[3] = 428;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the leave-category caption cell and then its input cell to the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control162(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control163();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control166();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the leave-category row, stores it in trLeaveCategory and gives it that ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrLeaveCategory() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trLeaveCategory = @__ctrl;
            @__ctrl.ID = "trLeaveCategory";
            this.__BuildControl__control162(@__ctrl.Cells);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55002;
            @__trace[3] = 765;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a whitespace literal with row-level indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55767;
            @__trace[3] = 38;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the leading whitespace literal of the CO+ from-date caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55889;
            @__trace[3] = 46;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "CO+ From Date" caption label stored in Label20. The plus sign is plain text
        /// and needs no encoding to render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel20() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label20";
            @__ctrl.Text = "CO+ From Date";
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55935;
            @__trace[3] = 72;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal of the CO+ from-date caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 56007;
            @__trace[3] = 42;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell for the CO+ from-date field, built like the other caption cells from
        /// whitespace, Label20 and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control172() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control173();
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel20();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control174();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 55885;
            @__trace[3] = 169;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that opens a nested table, a row and a cell with zero left padding. The closing
        /// tags are not part of this string, so the HTML stays balanced only if later content in
        /// the same parent closes all three. txtCOFromDate is meant to render inside that inner
        /// cell by being added right after this literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td style=\"padding-left: 0px\">\r\n                                                        ");
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 56100;
            @__trace[3] = 249;
            @__trace[4] = true;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the from-date text box stored in txtCOFromDate, with the skin applied before any
        /// of its own settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCOFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCOFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // CssClass is set after the skin is applied, so it replaces any skin CssClass instead
            // of adding to it.
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtCOFromDate";
            // MaxLength renders as the input's maxlength attribute, so browsers stop accepting
            // input after 9 characters. The server does not check this limit, so posted text can
            // still be longer.
            @__ctrl.MaxLength = 9;
            // 112 pixels wide, much narrower than the 319-pixel dropdowns in the rows above.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__trace = new object[5];
            @__trace[0] = @__ctrl;
            @__trace[2] = 56349;
            @__trace[3] = 168;
            @__trace[4] = false;
            __PageInspector_SetTraceData(@__trace);
            return @__ctrl;
        }
    }
}
