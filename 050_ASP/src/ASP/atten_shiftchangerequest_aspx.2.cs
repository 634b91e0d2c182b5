/*
 * Builds part of the shift change request page's control tree: table rows in which caption cells
 * alternate with value cells for division, department, category, designation and unit, plus a cell
 * holding the label from __BuildControllblBranch and the caption cell and value label for the
 * joining date. A row builder creates an HtmlTableRow and hands its Cells collection to a helper
 * that calls four cell builders in order and appends each result, so the call order fixes the
 * column order. Each cell builder creates a td, sets its CSS class and attaches three children
 * through IParserAccessor: a whitespace literal, a control and another whitespace literal. Label
 * builders store the new Label in a page field before configuring it, so the page's own code works
 * on the same instances that render. Every builder that returns a control passes it to
 * __PageInspector_SetTraceData just before returning it.
 */
namespace ASP {
    
    public partial class atten_shiftchangerequest_aspx : global::Atten_ShiftChangeRequest, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the second cell of the first row, appended by __BuildControl__control174 right
        /// after the cell from __BuildControl__control175. It is a value cell whose children are
        /// attached in this order: the control from __BuildControl__control179, the label from
        /// __BuildControllblBranch, then the control from __BuildControl__control180.
        /// AddParsedSubObject on a table cell appends to its Controls collection, so reordering
        /// these calls reorders the rendered output. DebuggerNonUserCode makes the debugger treat
        /// the body as non-user code, so with Just My Code enabled stepping passes over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control178() {
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The "td" tag name makes this cell render as a td element; the same HtmlTableCell
            // type renders a th when given that name, so this string, not the type, picks the
            // element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 179 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Attributes.Add writes the class attribute straight into the rendered tag, so styles
            // selecting EmpInfo__Value apply here. Every value cell in these rows uses this class
            // and every caption cell uses EmpInfo__Caption, which keeps the two kinds apart for
            // CSS.
            @__ctrl.Attributes.Add("class", "EmpInfo__Value");
            
            #line default
            #line hidden
            
            #line 179 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control179());
            
            #line default
            #line hidden
            
            #line 180 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblBranch());
            
            #line default
            #line hidden
            
            #line 181 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control180());
            
            #line default
            #line hidden
            // Packs five values for __PageInspector_SetTraceData: the finished cell, a null, two
            // integers and a boolean. The integers differ from builder to builder and are passed
            // on exactly as written; the boolean is false here, as in every cell, row and label
            // builder, and true only in the whitespace literal builders.
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
42944,
199,
false};
            // Runs after all three children are attached, so the cell handed over already carries
            // its whole subtree.
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            // The caller, __BuildControl__control174, appends this returned cell to the row's
            // Cells collection as column 1.
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that opens the Division caption cell, placed before
        /// lblDivCaption. Its text is a line break followed by indentation, so the rendered HTML
        /// keeps a line layout between the opening td tag and the label's output; dropping it
        /// changes only that whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            
            #line 184 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            // A LiteralControl writes its text verbatim at render time, without HTML encoding, so
            // the carriage return, line feed and spaces appear in the response exactly as written.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 184 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            // Same five-slot layout as the cell builders, but with true in the last slot, the
            // value every whitespace literal builder passes.
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
43218,
50,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label of the division entry and publishes it through the
        /// lblDivCaption field. The Division caption cell, built by __BuildControl__control181,
        /// attaches the returned label between its two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDivCaption() {
            
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is set before any configuration, so page code that touches lblDivCaption
            // later in the page lifecycle works on this exact instance, the one that ends up
            // inside the caption cell.
            this.lblDivCaption = @__ctrl;
            
            #line 186 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Applies the page's style sheet theme skin for Label, when one is defined, before ID
            // and Text are assigned. Assignments made after this call overwrite skinned values, so
            // for any property set both by a skin and here, the value set here wins.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 185 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // With this ID the label can be reached through FindControl("lblDivCaption") within
            // its naming container, and the ID forms the base of the id rendered on the label's
            // span.
            @__ctrl.ID = "lblDivCaption";
            
            #line 183 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // The caption carries a trailing space, which is rendered inside the label's span
            // before the following literal's line break; trimming it changes the rendered caption
            // text.
            @__ctrl.Text = "Division ";
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
43268,
74,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that closes the Division caption cell, after lblDivCaption. Its
        /// line break is followed by less indentation than the opening literal of this cell, so the
        /// closing td tag lines up one level out from the label in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            
            #line 188 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 188 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            // The last slot is true, marking this as a literal in the trace data, just as with the
            // opening literal of the same cell.
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
43342,
46,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Division caption cell, the third cell of the first row. Its children are the
        /// literal from __BuildControl__control182, then lblDivCaption, then the literal from
        /// __BuildControl__control183, attached in that order so the label sits between two runs of
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control181() {
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 183 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // EmpInfo__Caption marks this as a caption cell, in contrast to the EmpInfo__Value
            // cell that follows it in the same row.
            @__ctrl.Attributes.Add("class", "EmpInfo__Caption");
            
            #line default
            #line hidden
            
            #line 184 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control182());
            
            #line default
            #line hidden
            
            #line 185 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblDivCaption());
            
            #line default
            #line hidden
            
            #line 189 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control183());
            
            #line default
            #line hidden
            // Each child builder has already reported itself to __PageInspector_SetTraceData while
            // its argument was being evaluated, so a child always reaches the trace before the
            // cell that holds it.
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
43189,
204,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that opens the Division value cell, placed ahead of lblDivision,
        /// with the same deeper indentation used by every opening literal in these cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            
            #line 193 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 193 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
43466,
50,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the value label of the division entry and publishes it through lblDivision. No
        /// Text is assigned here, so the label renders whatever page code puts into
        /// lblDivision.Text before rendering, and an empty span if nothing does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Publishing through the field comes first, so even if a later step in this method
            // throws, lblDivision already points at the new label.
            this.lblDivision = @__ctrl;
            
            #line 195 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // The skin is applied before the font setting below, so Font.Bold = false overrides
            // any bold setting a Label skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 194 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // The ID equals the field name, so FindControl("lblDivision") and the lblDivision
            // field both lead to this same label.
            @__ctrl.ID = "lblDivision";
            
            #line 196 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Setting Bold explicitly, even to false, makes the label render a font-weight style
            // of normal; the caption labels leave Font untouched, so only value labels carry this
            // style.
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            // The label is traced with its ID, skin and font already set, since the trace call
            // comes after every assignment.
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
43516,
73,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that closes the Division value cell, after lblDivision, with the
        /// shallower indentation that precedes a closing td tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            
            #line 197 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 197 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
43589,
46,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Division value cell, the fourth and last cell of the first row: an
        /// EmpInfo__Value td holding the literal from __BuildControl__control185, then lblDivision,
        /// then the literal from __BuildControl__control186.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control184() {
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 192 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Value class again, so the caption and value cells of the division pair are styled
            // differently even though both are plain td elements.
            @__ctrl.Attributes.Add("class", "EmpInfo__Value");
            
            #line default
            #line hidden
            
            #line 193 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control185());
            
            #line default
            #line hidden
            
            #line 194 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblDivision());
            
            #line default
            #line hidden
            
            #line 198 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control186());
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
43439,
201,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the first row: receives the row's Cells collection and appends four cells in
        /// order, from __BuildControl__control175, __BuildControl__control178,
        /// __BuildControl__control181 and __BuildControl__control184, which become columns 0 to 3.
        /// It returns nothing and traces nothing itself; __BuildControl__control173 traces the row
        /// after this returns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control174(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // One local per cell; each cell is appended right after it is built, so a cell is
            // already in the collection before the next cell builder runs.
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            
            #line 175 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Column 0 of the first row comes from __BuildControl__control175.
            @__ctrl1 = this.__BuildControl__control175();
            
            #line default
            #line hidden
            
            #line 175 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // HtmlTableCellCollection.Add appends at the end, so the order of these Add calls is
            // the left-to-right column order.
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 176 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Column 1: the value cell holding the label from __BuildControllblBranch.
            @__ctrl2 = this.__BuildControl__control178();
            
            #line default
            #line hidden
            
            #line 176 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            __ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 182 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Column 2: the Division caption cell, so the division pair starts in the middle of
            // this row.
            @__ctrl3 = this.__BuildControl__control181();
            
            #line default
            #line hidden
            
            #line 182 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            __ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 191 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Column 3: the Division value cell, closing the row with the second caption and value
            // pair.
            @__ctrl4 = this.__BuildControl__control184();
            
            #line default
            #line hidden
            
            #line 191 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            __ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the first of the three rows built by this class: a new HtmlTableRow whose four
        /// cells are filled by __BuildControl__control174, then traced and returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control173() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 175 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // The helper gets the Cells collection rather than the row; adding to that collection
            // makes each cell a child control of this row.
            this.__BuildControl__control174(@__ctrl.Cells);
            
            #line default
            #line hidden
            // Traced once the row holds all four cells, with false in the last slot, like the
            // cells and labels inside it.
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
42643,
1044,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that opens the Department caption cell, ahead of lblDeptCaption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control190() {
            
            #line 203 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 203 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
43808,
50,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label of the department entry and publishes it through
        /// lblDeptCaption; __BuildControl__control189 places it between that cell's two literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDeptCaption() {
            
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Page code sees this instance through lblDeptCaption as soon as the assignment runs,
            // before ID or Text are set.
            this.lblDeptCaption = @__ctrl;
            
            #line 205 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Skin first, explicit values after, so the caption text below cannot be replaced by a
            // skinned value.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 204 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // The ID is what FindControl uses within the naming container to locate this caption.
            @__ctrl.ID = "lblDeptCaption";
            
            #line 202 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // "Department " keeps its trailing space inside the span, the same convention as the
            // other caption texts in these rows.
            @__ctrl.Text = "Department ";
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
43858,
77,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that closes the Department caption cell, following
        /// lblDeptCaption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            
            #line 207 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 207 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
43935,
46,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Department caption cell, column 0 of the second row: an EmpInfo__Caption td
        /// holding the literal from __BuildControl__control190, then lblDeptCaption, then the
        /// literal from __BuildControl__control191.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control189() {
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 202 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            @__ctrl.Attributes.Add("class", "EmpInfo__Caption");
            
            #line default
            #line hidden
            
            #line 203 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control190());
            
            #line default
            #line hidden
            
            #line 204 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblDeptCaption());
            
            #line default
            #line hidden
            
            #line 208 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control191());
            
            #line default
            #line hidden
            // The caption cell is traced last, after its three children have each traced
            // themselves.
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
43779,
207,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that opens the Department value cell, ahead of lblDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            
            #line 212 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 212 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44059,
50,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the value label of the department entry and publishes it through lblDept. Its
        /// Text stays unset here, so the shown department value comes entirely from page code that
        /// writes lblDept.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDept() {
            
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field points at the same label that __BuildControl__control192 adds to the value
            // cell, so writes through lblDept show up in that cell.
            this.lblDept = @__ctrl;
            
            #line 214 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // The skin is applied before the ID and font settings, which then take precedence over
            // it.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 213 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // ID and field name are both lblDept, so either route reaches this label.
            @__ctrl.ID = "lblDept";
            
            #line 215 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Bold is turned off explicitly, so a skin or inherited style that makes labels bold
            // does not apply to the department value.
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44109,
69,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that closes the Department value cell, after lblDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control194() {
            
            #line 216 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 216 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44178,
46,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Department value cell, column 1 of the second row: an EmpInfo__Value td
        /// holding the literal from __BuildControl__control193, then lblDept, then the literal from
        /// __BuildControl__control194.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control192() {
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 211 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            @__ctrl.Attributes.Add("class", "EmpInfo__Value");
            
            #line default
            #line hidden
            
            #line 212 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control193());
            
            #line default
            #line hidden
            
            #line 213 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblDept());
            
            #line default
            #line hidden
            
            #line 217 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control194());
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44032,
197,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that opens the Category caption cell, ahead of
        /// lblCategoryCaption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control196() {
            
            #line 221 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 221 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44304,
50,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label of the category entry and publishes it through
        /// lblCategoryCaption, for the caption cell built by __BuildControl__control195.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCategoryCaption() {
            
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategoryCaption = @__ctrl;
            
            #line 223 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // As with the other captions, skinning precedes the explicit ID and Text so those two
            // keep their values here.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 222 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // FindControl("lblCategoryCaption") in the naming container returns this label.
            @__ctrl.ID = "lblCategoryCaption";
            
            #line 220 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // The caption renders as "Category " with its trailing space included in the span.
            @__ctrl.Text = "Category ";
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44354,
79,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that closes the Category caption cell, after lblCategoryCaption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            
            #line 225 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 225 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44433,
46,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Category caption cell, column 2 of the second row: an EmpInfo__Caption td
        /// holding the literal from __BuildControl__control196, then lblCategoryCaption, then the
        /// literal from __BuildControl__control197.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control195() {
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 220 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            @__ctrl.Attributes.Add("class", "EmpInfo__Caption");
            
            #line default
            #line hidden
            
            #line 221 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control196());
            
            #line default
            #line hidden
            
            #line 222 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblCategoryCaption());
            
            #line default
            #line hidden
            
            #line 226 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control197());
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44275,
209,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that opens the Category value cell, ahead of lblCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control199() {
            
            #line 230 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 230 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44557,
50,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the value label of the category entry and publishes it through lblCategory. With
        /// no Text assigned here, it stays empty until page code sets lblCategory.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            
            #line 232 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Skinning before the font setting lets the explicit Bold value below override the
            // skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 231 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // The ID matches the lblCategory field, so both FindControl and the field reach this
            // label.
            @__ctrl.ID = "lblCategory";
            
            #line 233 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Renders with a normal font weight because Bold is set explicitly, which sets the
            // category value apart from its unbolded-by-default caption.
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44607,
73,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that closes the Category value cell, after lblCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            
            #line 234 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 234 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44680,
46,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Category value cell, column 3 and last of the second row: an EmpInfo__Value
        /// td holding the literal from __BuildControl__control199, then lblCategory, then the
        /// literal from __BuildControl__control200.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control198() {
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 229 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            @__ctrl.Attributes.Add("class", "EmpInfo__Value");
            
            #line default
            #line hidden
            
            #line 230 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control199());
            
            #line default
            #line hidden
            
            #line 231 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblCategory());
            
            #line default
            #line hidden
            
            #line 235 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control200());
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44530,
201,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the second row with two caption and value pairs: Department caption, Department
        /// value, Category caption, Category value, appended in that order as columns 0 to 3.
        /// Swapping two of these call pairs swaps the columns in the rendered row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control188(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            
            #line 203 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Column 0: the Department caption cell.
            @__ctrl1 = this.__BuildControl__control189();
            
            #line default
            #line hidden
            
            #line 203 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Appended before the next cell is built, so the collection grows one cell at a time
            // in column order.
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 210 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Column 1: the Department value cell.
            @__ctrl2 = this.__BuildControl__control192();
            
            #line default
            #line hidden
            
            #line 210 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            __ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 219 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Column 2: the Category caption cell.
            @__ctrl3 = this.__BuildControl__control195();
            
            #line default
            #line hidden
            
            #line 219 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            __ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 228 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Column 3: the Category value cell.
            @__ctrl4 = this.__BuildControl__control198();
            
            #line default
            #line hidden
            
            #line 228 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            __ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the second row: a new HtmlTableRow whose cells are filled by
        /// __BuildControl__control188, traced once complete and returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control187() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 202 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Cells are added through the row's Cells collection, which makes each cell a child of
            // this row.
            this.__BuildControl__control188(@__ctrl.Cells);
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
43729,
1049,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that opens the Designation caption cell, ahead of
        /// lblDesigCaption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control204() {
            
            #line 241 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 241 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44899,
50,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label of the designation entry and publishes it through
        /// lblDesigCaption, for the caption cell built by __BuildControl__control203.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDesigCaption() {
            
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDesigCaption = @__ctrl;
            
            #line 243 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // The skin is applied before the ID and Text assignments, so those assignments take
            // precedence over it.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 242 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // FindControl("lblDesigCaption") in the naming container returns this label.
            @__ctrl.ID = "lblDesigCaption";
            
            #line 240 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // "Designation " keeps its trailing space inside the rendered span.
            @__ctrl.Text = "Designation ";
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44949,
79,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that closes the Designation caption cell, after lblDesigCaption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control205() {
            
            #line 245 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 245 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45028,
46,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Designation caption cell, column 0 of the third row: an EmpInfo__Caption td
        /// holding the literal from __BuildControl__control204, then lblDesigCaption, then the
        /// literal from __BuildControl__control205.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control203() {
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 240 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            @__ctrl.Attributes.Add("class", "EmpInfo__Caption");
            
            #line default
            #line hidden
            
            #line 241 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control204());
            
            #line default
            #line hidden
            
            #line 242 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblDesigCaption());
            
            #line default
            #line hidden
            
            #line 246 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control205());
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44870,
209,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that opens the Designation value cell, ahead of lblDesignation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control207() {
            
            #line 250 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 250 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45152,
50,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the value label of the designation entry and publishes it through
        /// lblDesignation. It gets no Text here, so what it shows depends on page code writing
        /// lblDesignation.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDesignation() {
            
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Assigning the field first means lblDesignation is non-null as soon as this line
            // runs, and refers to the label that __BuildControl__control206 places in the value
            // cell.
            this.lblDesignation = @__ctrl;
            
            #line 252 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Skin first, so the explicit Bold setting below wins over any skinned font weight.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 251 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // The ID matches the lblDesignation field name.
            @__ctrl.ID = "lblDesignation";
            
            #line 253 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Explicitly not bold, rendering a normal font weight for the designation value.
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45202,
76,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that closes the Designation value cell, after lblDesignation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control208() {
            
            #line 254 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 254 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45278,
46,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Designation value cell, column 1 of the third row: an EmpInfo__Value td
        /// holding the literal from __BuildControl__control207, then lblDesignation, then the
        /// literal from __BuildControl__control208.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control206() {
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 249 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            @__ctrl.Attributes.Add("class", "EmpInfo__Value");
            
            #line default
            #line hidden
            
            #line 250 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control207());
            
            #line default
            #line hidden
            
            #line 251 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblDesignation());
            
            #line default
            #line hidden
            
            #line 255 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control208());
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45125,
204,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that opens the Unit caption cell, ahead of lblUnitCaption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control210() {
            
            #line 259 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 259 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45404,
50,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the caption label of the unit entry and publishes it through lblUnitCaption, for
        /// the caption cell built by __BuildControl__control209.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUnitCaption() {
            
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnitCaption = @__ctrl;
            
            #line 261 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // The skin goes on before the explicit settings, which overwrite any overlapping
            // skinned values.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 260 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // FindControl("lblUnitCaption") in the naming container returns this label.
            @__ctrl.ID = "lblUnitCaption";
            
            #line 258 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // "Unit " is the shortest caption in these rows and, like the others, keeps a trailing
            // space inside the span.
            @__ctrl.Text = "Unit ";
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45454,
71,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that closes the Unit caption cell, after lblUnitCaption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control211() {
            
            #line 263 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 263 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45525,
46,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Unit caption cell, column 2 of the third row: an EmpInfo__Caption td holding
        /// the literal from __BuildControl__control210, then lblUnitCaption, then the literal from
        /// __BuildControl__control211.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control209() {
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 258 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            @__ctrl.Attributes.Add("class", "EmpInfo__Caption");
            
            #line default
            #line hidden
            
            #line 259 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control210());
            
            #line default
            #line hidden
            
            #line 260 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblUnitCaption());
            
            #line default
            #line hidden
            
            #line 264 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control211());
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45375,
201,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that opens the Unit value cell, ahead of lblUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control213() {
            
            #line 267 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 267 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45649,
50,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the value label of the unit entry and publishes it through lblUnit; without Text
        /// set here, it renders empty unless page code fills lblUnit.Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
            
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUnit = @__ctrl;
            
            #line 269 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Skinning precedes the font setting, so Bold = false below overrides a bold skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 268 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // ID and field share the name lblUnit, so both reach this label.
            @__ctrl.ID = "lblUnit";
            
            #line 270 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Renders with a normal font weight, matching the other value labels in these rows.
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45699,
69,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that closes the Unit value cell, after lblUnit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control214() {
            
            #line 271 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 271 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45768,
46,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Unit value cell, column 3 and last of the third row: an EmpInfo__Value td
        /// holding the literal from __BuildControl__control213, then lblUnit, then the literal from
        /// __BuildControl__control214.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control212() {
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 266 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            @__ctrl.Attributes.Add("class", "EmpInfo__Value");
            
            #line default
            #line hidden
            
            #line 267 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control213());
            
            #line default
            #line hidden
            
            #line 268 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblUnit());
            
            #line default
            #line hidden
            
            #line 272 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control214());
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45622,
197,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the third row with the Designation caption and value cells followed by the Unit
        /// caption and value cells, appended as columns 0 to 3 in call order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control202(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            
            #line 239 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Column 0: the Designation caption cell.
            @__ctrl1 = this.__BuildControl__control203();
            
            #line default
            #line hidden
            
            #line 239 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Appended immediately, before the next cell builder runs.
            __ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 247 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Column 1: the Designation value cell.
            @__ctrl2 = this.__BuildControl__control206();
            
            #line default
            #line hidden
            
            #line 247 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            __ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 257 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Column 2: the Unit caption cell.
            @__ctrl3 = this.__BuildControl__control209();
            
            #line default
            #line hidden
            
            #line 257 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            __ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 265 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Column 3: the Unit value cell, the last one added to this row.
            @__ctrl4 = this.__BuildControl__control212();
            
            #line default
            #line hidden
            
            #line 265 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            __ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the third row: a new HtmlTableRow filled by __BuildControl__control202 through
        /// its Cells collection, then traced and returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control201() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line 239 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Once this call returns, the row holds four cells, each with its own label and
            // whitespace children.
            this.__BuildControl__control202(@__ctrl.Cells);
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
44820,
1046,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that opens the joining date caption cell, ahead of Label21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control218() {
            
            #line 278 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 278 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45987,
50,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the joining date caption label and publishes it through the Label21 field.
        /// Unlike the other captions it does not follow the lbl...Caption naming, but it is
        /// configured the same way: skin, ID, then a fixed caption text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel21() {
            
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Page code reaches this caption only as Label21, the name used by both the field and
            // the ID.
            this.Label21 = @__ctrl;
            
            #line 280 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Skinning before ID and Text keeps those two explicit values in effect.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 279 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // FindControl("Label21") in the naming container returns this label.
            @__ctrl.ID = "Label21";
            
            #line 277 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // "Joining Date " contains an inner space as well as the trailing one, and both render
            // inside the span.
            @__ctrl.Text = "Joining Date ";
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
46037,
72,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that closes the joining date caption cell, after Label21.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control219() {
            
            #line 282 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 282 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
46109,
46,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the joining date caption cell: an EmpInfo__Caption td holding the literal from
        /// __BuildControl__control218, then Label21, then the literal from
        /// __BuildControl__control219, attached in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control217() {
            
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 277 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            @__ctrl.Attributes.Add("class", "EmpInfo__Caption");
            
            #line default
            #line hidden
            
            #line 278 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control218());
            
            #line default
            #line hidden
            
            #line 279 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlLabel21());
            
            #line default
            #line hidden
            
            #line 283 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control219());
            
            #line default
            #line hidden
            // Traced after Label21 and both literals have traced themselves, so the cell follows
            // its children in the trace.
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
45958,
202,
false};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace that opens the joining date value cell, placed ahead of
        /// lblJoiningDt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control221() {
            
            #line 286 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 286 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            
            #line default
            #line hidden
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
46233,
50,
true};
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the joining date value label and publishes it through lblJoiningDt. No Text is
        /// assigned here, so the shown date comes from whatever page code writes to
        /// lblJoiningDt.Text, and the span stays empty otherwise.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblJoiningDt() {
            
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before configuration, so lblJoiningDt refers to this instance
            // from this point on.
            this.lblJoiningDt = @__ctrl;
            
            #line 288 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Skin first, so the explicit Bold value that follows overrides a skinned font weight.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 287 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // The ID matches the lblJoiningDt field name, so FindControl and the field reach the
            // same label.
            @__ctrl.ID = "lblJoiningDt";
            
            #line 289 "c:\Websites\ATTENDANCE_NET_11\shiftchangerequest.aspx"
            // Explicitly not bold, giving the joining date the same normal font weight as the
            // other value labels.
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            // Traced with false in the last slot, like every label builder, after ID, skin and
            // font are all set.
            object[] __dataSourceLocalsValues = new object[] {
@__ctrl,
null,
46283,
74,
false};
            // The configured label is handed to __PageInspector_SetTraceData and then returned to
            // whichever cell builder attaches it.
            this.__PageInspector_SetTraceData(__dataSourceLocalsValues);
            return @__ctrl;
        }
    }
}
