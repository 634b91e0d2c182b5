/*
 * Builds three rows of the leave report's filter table as ASP.NET server controls: a resumption
 * date range with popup calendars, a leave day range and a leave instance count range, plus the
 * pieces for a "Leave Type" label. Each row builder creates an HtmlTableRow, stores it in a page
 * field and passes the row's Cells collection to a helper. That helper adds a label cell and then
 * an input cell. Cell builders call smaller builders and append each result through
 * IParserAccessor.AddParsedSubObject, so call order is render order. Literal controls carry raw
 * HTML fragments that open and close nested tables across several calls, so their sequence inside
 * a cell must stay intact.
 */
namespace ASP {
    public partial class leave_leaveappreport_aspx : global::LeaveAppReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns a whitespace-only literal that follows the label in the resumption row's first
        /// cell. Browsers collapse it, so it shapes only the page source. DebuggerNonUserCode makes
        /// the debugger step over this method, like every builder here, when only user code is
        /// being debugged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            // Every builder passes its new control and a fixed set of values to
            // __PageInspector_SetTraceData just before returning it. Nothing in these methods
            // reads those values back, and the control is returned unchanged afterwards.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46762, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left cell of the resumption row from three children: a whitespace literal,
        /// Label11 and another whitespace literal. They render inside the td in the order they are
        /// appended.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control103() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" argument becomes the rendered tag name, so this is a data cell rather than
            // a header cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control104();
            // The cast exposes AddParsedSubObject, which places each child in the cell's control
            // collection. Every child below goes through this same accessor, so moving a call
            // moves that child's position in the output.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel11();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control105();
            __parser.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46633, 176, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a nested one-row table and its first cell with 2.5px left padding, and leaves all
        /// three tags open. They are closed step by step by the literals from
        /// __BuildControl__control109, __BuildControl__control110 and __BuildControl__control112.
        /// Those four literals must therefore be appended to the same cell in that order, or the
        /// markup is left unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <table>
                                                <tr>
                                                    <td style=""padding-left: 2.5px"">
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46881, 251, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the start-of-range resumption date box and stores it in txtResumptionFromDt, so
        /// other code in the class can reach the same instance. It is appended to the nested
        /// table's first inner cell right after the opening literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtResumptionFromDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtResumptionFromDt = @__ctrl;
            // The skin is applied before the explicit settings below, so these values take
            // precedence over any matching values from the page's style sheet theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            // This ID must stay identical to CalendarExtender3.TargetControlID, which refers to
            // the box by this exact string.
            @__ctrl.ID = "txtResumptionFromDt";
            // The calendar writes dates as "dd-MMM-yy": two day digits, a hyphen, the abbreviated
            // month name, a hyphen and two year digits. With a three-letter month name that is 2 +
            // 1 + 3 + 1 + 2 = 9 characters, which exactly fills this limit. A longer format would
            // need a larger MaxLength.
            @__ctrl.MaxLength = 9;
            // 112 pixels, the same width as every text box in these three rows, so the boxes line
            // up vertically.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47132, 174, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits a plain HTML image input, not a server control, whose client id is
        /// imgResumptionFromDt. CalendarExtender3 names this id in PopupButtonID, so the id inside
        /// this string and that property must be changed together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <input type=""image"" id=""imgResumptionFromDt"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px"" />
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47306, 234, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a popup calendar to txtResumptionFromDt and stores it in CalendarExtender3. It
        /// is appended to the same cell as the box and the image-button literal, directly after
        /// both.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender3() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender3";
            @__ctrl.Enabled = true;
            // TargetControlID holds the server ID of the text box, "txtResumptionFromDt", not a
            // client id, which is why it matches the ID set in __BuildControltxtResumptionFromDt.
            @__ctrl.TargetControlID = "txtResumptionFromDt";
            // This format decides the text put into the box when a day is picked.
            // CalendarExtender4 uses the same format, so both ends of the range hold dates in one
            // layout.
            @__ctrl.Format = "dd-MMM-yy";
            // The plain image input emitted by __BuildControl__control108 opens this calendar when
            // clicked.
            @__ctrl.PopupButtonID = "imgResumptionFromDt";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47540, 310, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the padded first inner cell and opens the cell that holds the "To Date" label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 47850, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "To Date" label and stores it in Label18. Font.Bold is set to false
        /// explicitly, so it renders non-bold even if the skin makes labels bold. lblFromDays,
        /// lblCountFrom and Label10 leave this property to the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel18() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label18 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label18";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "To Date";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48025, 84, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the "To Date" label cell and opens the cell for the end-of-range date box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48109, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// End-of-range counterpart of txtResumptionFromDt, kept in txtResumptionToDt. It has the
        /// same nine-character limit for the "dd-MMM-yy" format and the same 112px width. Its ID is
        /// the one named by CalendarExtender4.TargetControlID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtResumptionToDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtResumptionToDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtResumptionToDt";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48284, 111, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits the image input with client id imgResumptionToDt, which CalendarExtender4 names as
        /// its PopupButtonID. It must differ from imgResumptionFromDt so that each calendar is
        /// bound to its own button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <input type=""image"" id=""imgResumptionToDt"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px"" />
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48395, 232, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Wires the end-date calendar to txtResumptionToDt and its own image button, stored in
        /// CalendarExtender4. It uses the same format as CalendarExtender3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender4() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender4";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtResumptionToDt";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imgResumptionToDt";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48627, 306, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the innermost cell, the row and the nested table opened by
        /// __BuildControl__control107, which balances the markup of the resumption row's right
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48933, 210, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of the resumption row. Its eleven children, in order, are the
        /// nested-table opener, the from box, its image button, its calendar, a cell break, the "To
        /// Date" label, another cell break, the to box, its image button, its calendar and the
        /// closing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control106() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The attribute is rendered verbatim as style="padding-left: 0px", so horizontal
            // spacing inside comes only from the nested table's own padded cells.
            @__ctrl.Attributes.Add("style", "padding-left: 0px");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control107();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtResumptionFromDt();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control108();
            __parser.AddParsedSubObject(__ctrl3);
            
            // The extender is appended after its target box and button literal, keeping the three
            // together inside the nested table's first inner cell.
            AjaxControlToolkit.CalendarExtender __ctrl4;
            __ctrl4 = this.__BuildControlCalendarExtender3();
            __parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control109();
            __parser.AddParsedSubObject(__ctrl5);
            
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel18();
            __parser.AddParsedSubObject(__ctrl6);
            
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control110();
            __parser.AddParsedSubObject(__ctrl7);
            
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtResumptionToDt();
            __parser.AddParsedSubObject(__ctrl8);
            
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control111();
            __parser.AddParsedSubObject(__ctrl9);
            
            // The second calendar follows txtResumptionToDt and its button in the last inner cell,
            // mirroring the first group.
            AjaxControlToolkit.CalendarExtender __ctrl10;
            __ctrl10 = this.__BuildControlCalendarExtender4();
            __parser.AddParsedSubObject(__ctrl10);
            
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(__ctrl11);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46851, 2297, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the resumption row's cell collection: the label cell from
        /// __BuildControl__control103 first and the input cell from __BuildControl__control106
        /// second. This order makes the label the left column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control102(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control103();
            __ctrl.Add(@__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control106();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the resumption-date row and stores it in trResumptionDates with a matching ID, so
        /// the whole row can be reached as one control. The field is set before the cells are
        /// built, and the cells are then added directly to the row's Cells collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrResumptionDates() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trResumptionDates = @__ctrl;
            @__ctrl.ID = "trResumptionDates";
            
            // Passing Cells rather than the row lets the helper add the two HtmlTableCell objects
            // straight into the row.
            this.__BuildControl__control102(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 46549, 2642, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a whitespace-only literal for the markup between table rows. Like the other
        /// whitespace literals, it has no visible effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49191, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the label cell of the leave day row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49314, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Leave From Day(s)" label and stores it in lblFromDays. Font.Bold is not set,
        /// so its weight comes from the skin or the default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblFromDays() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFromDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFromDays";
            @__ctrl.Text = "Leave From Day(s)";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49360, 80, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal that closes out the day row's label cell after lblFromDays.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49440, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left cell of the leave day row from a whitespace literal, lblFromDays and
        /// another whitespace literal, appended in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control115() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control116();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblFromDays();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control117();
            __parser.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49310, 177, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the day row's nested table, first row and 2.5px-padded first cell.
        /// __BuildControl__control120, __BuildControl__control121 and __BuildControl__control122
        /// close these tags in sequence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <table>
                                                <tr>
                                                    <td style=""padding-left: 2.5px"">
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49559, 251, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lower-bound day box and stores it in txtAppFromDays. MaxLength 4 caps typed
        /// input at four characters, so the largest all-digit entry is 9999.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAppFromDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAppFromDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtAppFromDays";
            @__ctrl.MaxLength = 4;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49810, 108, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first inner cell and opens a cell with 19px left padding. This spaces the "To
        /// Day(s)" label away from the from box; the matching cell in the resumption row has no
        /// padding because its image button already sits between the box and the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td style=""padding-left: 19px;"">
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49918, 203, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "To Day(s)" label, stored in lblToDays, and sets it explicitly to non-bold.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblToDays() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblToDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblToDays";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "To Day(s)";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50121, 88, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the "To Day(s)" label cell and opens the plain cell that holds the upper-bound
        /// day box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50209, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper-bound day box stored in txtAppToDays. It has the same four-character limit as
        /// txtAppFromDays, so both ends of the range accept the same largest value, 9999.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAppToDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAppToDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtAppToDays";
            @__ctrl.MaxLength = 4;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50384, 106, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the day row's innermost cell, row and nested table, balancing the tags opened by
        /// __BuildControl__control119.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50490, 210, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of the leave day row from seven children: opener, from box, padded
        /// cell break, "To Day(s)" label, cell break, to box and closing literal. Unlike the
        /// resumption row, it has no calendar extenders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control118() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Zero left padding on this cell, as in the resumption row, keeps the three input rows
            // aligned.
            @__ctrl.Attributes.Add("style", "padding-left: 0px");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control119();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtAppFromDays();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control120();
            __parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblToDays();
            __parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control121();
            __parser.AddParsedSubObject(__ctrl5);
            
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControltxtAppToDays();
            __parser.AddParsedSubObject(__ctrl6);
            
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__ctrl7);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49529, 1176, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the day row's label cell and then its input cell to the cell collection passed in,
        /// giving the same two-column layout as the resumption row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control114(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control115();
            __ctrl.Add(@__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control118();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the leave day row, stores it in trAppDaysCount with the same ID, and fills its
        /// cells through __BuildControl__control114.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAppDaysCount() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAppDaysCount = @__ctrl;
            @__ctrl.ID = "trAppDaysCount";
            
            this.__BuildControl__control114(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 49229, 1519, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal for the markup between rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50748, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal for the label cell of the leave instance count row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50867, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Leave Instance count From" label and stores it in lblCountFrom. Its boldness
        /// is left to the skin or the default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCountFrom() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCountFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCountFrom";
            @__ctrl.Text = "Leave Instance count From";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50913, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the count row's label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51002, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left cell of the count row: whitespace, lblCountFrom, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control125() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control126();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblCountFrom();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control127();
            __parser.AddParsedSubObject(__ctrl3);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50863, 186, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the count row's nested table and padded first cell. __BuildControl__control130
        /// through __BuildControl__control132 close them in sequence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <table>
                                                <tr>
                                                    <td style=""padding-left: 2.5px"">
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51121, 251, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Lower-bound count box stored in txtAppCountFrom. MaxLength 3 allows three characters,
        /// one fewer than the day boxes, so the largest all-digit entry is 999.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAppCountFrom() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAppCountFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtAppCountFrom";
            @__ctrl.MaxLength = 3;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51372, 170, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first inner cell and opens a 19px-padded cell for the "Count To" label,
        /// matching the day row's spacing so the two rows line up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td style=""padding-left: 19px;"">
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51542, 203, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Count To" label, stored in lblCountTO, and sets it explicitly to non-bold.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCountTO() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCountTO = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCountTO";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "Count To";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51745, 88, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the "Count To" label cell and opens the cell for the upper-bound count box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control131() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51833, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Upper-bound count box stored in txtAppCountTo, with the same three-character limit (up
        /// to 999) and 112px width as txtAppCountFrom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAppCountTo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAppCountTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtAppCountTo";
            @__ctrl.MaxLength = 3;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 52008, 107, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the innermost cell, row and nested table of the count row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 52115, 210, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of the count row from the same seven-part sequence as the day
        /// row's right cell, using the count boxes and the "Count To" label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control128() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("style", "padding-left: 0px");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control129();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtAppCountFrom();
            __parser.AddParsedSubObject(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control130();
            __parser.AddParsedSubObject(__ctrl3);
            
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblCountTO();
            __parser.AddParsedSubObject(__ctrl4);
            
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(__ctrl5);
            
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControltxtAppCountTo();
            __parser.AddParsedSubObject(__ctrl6);
            
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(__ctrl7);
            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 51091, 1239, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the count row's label cell and then its input cell to the given collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control124(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control125();
            __ctrl.Add(@__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control128();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the leave instance count row, stores it in trAppcount with the ID "trAppcount",
        /// and fills its cells through __BuildControl__control124.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAppcount() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAppcount = @__ctrl;
            @__ctrl.ID = "trAppcount";
            
            this.__BuildControl__control124(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 50786, 1587, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal for the markup between rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 52373, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace literal placed before the "Leave Type" label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control136() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 52493, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Leave Type" label and stores it in Label10. Like lblFromDays and
        /// lblCountFrom, it leaves Font.Bold unset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Leave Type";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 52539, 69, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal that follows Label10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 52608, 42, true });
            return @__ctrl;
        }
    }
}
