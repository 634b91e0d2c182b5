/*
 * Builds part of a web page's server control tree: a table named tblMasterWiseFilter that starts
 * hidden, and a block of filter rows, each pairing a caption label, a read-only 300-pixel text box
 * and a link that calls a client-side search function. Each builder method creates one control,
 * sets its properties, attaches its children by calling other builders in markup order, passes the
 * result to __PageInspector_SetTraceData and returns it. Row builders hand their Cells collection
 * to a void method that fills it, and the table builder does the same with Rows, so a subtree is
 * complete before its parent is returned. Builders for named controls store the new instance in a
 * page field such as lblCompany or txtCompanyName, which is how the rest of the ShiftRoster class
 * reaches them. Warning 1591, missing XML documentation on visible members, is switched off for
 * everything that follows.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class atten_shiftroster_aspx : global::ShiftRoster, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Builds the second cell of a row under tblMasterWiseFilter, holding five children in
        /// order: the control from __BuildControl__control124, the controls from
        /// __BuildControltxtForDate, __BuildControl__control125 and
        /// __BuildControlCalendarExtender1, then __BuildControl__control126. The step attribute
        /// lets a debugger using Just My Code step over this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control123() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 30 "..\..\Attendace\shiftroster.aspx"

            // Passing "td" makes the cell render as a data cell; "th" would give a header cell
            // instead.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            
            #line hidden
            
            #line 30 "..\..\Attendace\shiftroster.aspx"
            // The cast exposes AddParsedSubObject, which appends each object to this cell's child
            // controls, so the order of the calls below is the order in which the children render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            
            #line hidden
            
            #line 30 "..\..\Attendace\shiftroster.aspx"
            // The first child goes in before the date controls, so whatever it renders appears at
            // the start of the cell.
            @__parser.AddParsedSubObject(this.__BuildControl__control124());
            
            #line default
            
            #line hidden
            
            #line 31 "..\..\Attendace\shiftroster.aspx"
            // Children added here inherit visibility from this cell's ancestors, so while
            // tblMasterWiseFilter keeps Visible false these controls produce no HTML either.
            @__parser.AddParsedSubObject(this.__BuildControltxtForDate());
            
            #line default
            
            #line hidden
            
            #line 37 "..\..\Attendace\shiftroster.aspx"
            // This child sits between the controls from __BuildControltxtForDate and
            // __BuildControlCalendarExtender1; moving this call changes what renders between them.
            @__parser.AddParsedSubObject(this.__BuildControl__control125());
            
            #line default
            
            #line hidden
            
            #line 38 "..\..\Attendace\shiftroster.aspx"
            // The controls from __BuildControlCalendarExtender1 are added after the text-box
            // controls and before the last child, keeping the markup order of the cell.
            @__parser.AddParsedSubObject(this.__BuildControlCalendarExtender1());
            
            #line default
            
            #line hidden
            
            #line 43 "..\..\Attendace\shiftroster.aspx"
            // Last child of the cell; nothing else is added after it.
            @__parser.AddParsedSubObject(this.__BuildControl__control126());
            
            #line default
            
            #line hidden
            
            #line 44 "..\..\Attendace\shiftroster.aspx"
            
            
            #line default
            #line hidden

            // Hands over the finished cell, its ID, two integers and false; the cell's ID is never
            // set in this method, so the value passed is whatever the control reports for an unset
            // ID.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    37992,
                    832,
                    false});
            // The returned cell is added by __BuildControl__control119 as the second entry of its
            // row's Cells.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills a row's cell collection with two cells: the one from __BuildControl__control120
        /// first, then the date cell from __BuildControl__control123. It returns nothing because it
        /// works on the collection it is given.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control119(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 28 "..\..\Attendace\shiftroster.aspx"
            // The first cell is built completely, children included, before it is added to the
            // row.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control120();
            
            #line default
            
            #line hidden
            
            #line 28 "..\..\Attendace\shiftroster.aspx"
            // Add appends, so this cell lands at index 0 and renders as the left cell of the row.
            @__ctrl.Add(__ctrl1);
            
            #line default
            
            #line hidden
            
            #line 29 "..\..\Attendace\shiftroster.aspx"
            // Building the second cell runs the whole __BuildControl__control123 chain, including
            // the date-related builders, before control returns here.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control123();
            
            #line default
            
            #line hidden
            
            #line 29 "..\..\Attendace\shiftroster.aspx"
            // Appended after the first cell, so it ends up at index 1; swapping the two Add calls
            // would swap the columns on the page.
            @__ctrl.Add(__ctrl2);
        }
        
        #line hidden
        /// <summary>
        /// Builds the second row of tblMasterWiseFilter: a new row whose cells are filled by
        /// __BuildControl__control119.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control118() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 27 "..\..\Attendace\shiftroster.aspx"

            // The parameterless constructor gives a plain tr element; the row gets no ID,
            // attributes or style here.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            
            #line hidden
            
            #line 27 "..\..\Attendace\shiftroster.aspx"
            // Passing the row's own Cells collection lets __BuildControl__control119 add the two
            // cells in place, so the row is fully populated before it is traced and returned.
            this.__BuildControl__control119(@__ctrl.Cells);
            
            #line default
            
            #line hidden

            // The row passes its own ID, which is never assigned here, together with two integers
            // and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    37665,
                    1218,
                    false});
            // Returned to __BuildControl__control109, which appends it after the row from
            // __BuildControl__control110.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills the rows collection of tblMasterWiseFilter with two rows, the one from
        /// __BuildControl__control110 followed by the one from __BuildControl__control118.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control109(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            
            #line 25 "..\..\Attendace\shiftroster.aspx"
            // The first row is finished, cells and children included, before it is added.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control110();
            
            #line default
            
            #line hidden
            
            #line 25 "..\..\Attendace\shiftroster.aspx"
            // Appended first, so this row renders at the top of the table.
            @__ctrl.Add(__ctrl1);
            
            #line default
            
            #line hidden
            
            #line 26 "..\..\Attendace\shiftroster.aspx"
            // Building this row pulls in the whole cell chain that ends in the date controls.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControl__control118();
            
            #line default
            
            #line hidden
            
            #line 26 "..\..\Attendace\shiftroster.aspx"
            // Appended second, making it the bottom row of the two-row table.
            @__ctrl.Add(__ctrl2);
        }
        
        #line hidden
        /// <summary>
        /// Builds tblMasterWiseFilter, stores it in the page field of that name, hides it and fills
        /// it with two rows through __BuildControl__control109.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblMasterWiseFilter() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            
            #line 23 "..\..\Attendace\shiftroster.aspx"

            // The parameterless constructor produces a table element with no attributes beyond the
            // ones set below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            
            #line default
            
            #line hidden
            
            #line 23 "..\..\Attendace\shiftroster.aspx"
            // The field is set before the ID, Visible flag and rows, so page code holding
            // tblMasterWiseFilter sees the same instance that gets these settings and children.
            this.tblMasterWiseFilter = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 23 "..\..\Attendace\shiftroster.aspx"
            // The ID is what FindControl matches and what the rendered client id is derived from,
            // so changing it breaks any code or script that looks the table up by name.
            @__ctrl.ID = "tblMasterWiseFilter";
            
            #line default
            
            #line hidden
            
            #line 23 "..\..\Attendace\shiftroster.aspx"
            // With Visible false the table and every row, cell and control under it are left out
            // of the rendered HTML entirely rather than hidden by CSS; page code has to set the
            // field's Visible to true before rendering for the filter to appear.
            @__ctrl.Visible = false;
            
            #line default
            
            #line hidden
            
            #line 23 "..\..\Attendace\shiftroster.aspx"
            // Rows are added after Visible is set; the order does not matter here because child
            // visibility is read from the parent when the page renders.
            this.__BuildControl__control109(@__ctrl.Rows);
            
            #line default
            
            #line hidden

            // Unlike the cell and row builders, this one passes null in place of the control's ID,
            // as the label and text-box builders in this file also do.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    36836,
                    2105,
                    false});
            // The table is returned to whichever builder places it in the page; the field
            // assignment above already lets page code reach it.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds a literal holding a line break and indentation; literal text is written out
        /// unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 52 "..\..\Attendace\shiftroster.aspx"

            // The text is only a carriage return, line feed and spaces, so it affects the HTML
            // source layout but nothing visible on the page.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line default
            
            #line hidden

            // Passes true as the last argument, as each literal builder in this file does; the
            // table, row, cell, label and text-box builders pass false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    38941,
                    50,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal placed before Label1 inside the full-width header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 55 "..\..\Attendace\shiftroster.aspx"

            // Only a line break and indentation, keeping the rendered source aligned with the
            // surrounding markup.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            
            #line hidden

            // The literal reports its own ID, which nothing here sets, along with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    39800,
                    62,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds Label1, the bold "Filter Criteria" caption that heads the filter block, and
        /// stores it in the page field Label1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 56 "..\..\Attendace\shiftroster.aspx"

            // A Label renders as a span containing its Text.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 56 "..\..\Attendace\shiftroster.aspx"
            // Storing the instance first means page code that changes Label1 later works on the
            // control that is added to the header cell.
            this.Label1 = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 56 "..\..\Attendace\shiftroster.aspx"
            // The page's stylesheet skin is applied before the properties below, so the Font.Bold
            // and Text assignments override any skin value for those same properties; moving this
            // call after them would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line hidden
            
            #line 56 "..\..\Attendace\shiftroster.aspx"
            // Setting ID after the skin step keeps the field, the ID and the skinned instance all
            // on the same object.
            @__ctrl.ID = "Label1";
            
            #line default
            
            #line hidden
            
            #line 58 "..\..\Attendace\shiftroster.aspx"
            // Bold makes the caption render with a font-weight of bold in its inline style.
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line hidden
            
            #line 58 "..\..\Attendace\shiftroster.aspx"
            // The caption text is emitted inside the span; changing it here changes the visible
            // heading.
            @__ctrl.Text = "Filter Criteria";
            
            #line default
            
            #line hidden

            // Passes null instead of the ID, with false, like the other label builders.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    39862,
                    90,
                    false});
            // Returned to __BuildControl__control131, which places it between two whitespace
            // literals.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal that follows Label1 in the header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 62 "..\..\Attendace\shiftroster.aspx"

            // A line break plus indentation, a few spaces shorter than the one before the label.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            
            #line hidden

            // Traced with its own ID and true, matching the other literals.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    39952,
                    58,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the header cell of the filter block: a cell spanning three columns with a fixed
        /// height, holding Label1 between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control131() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 53 "..\..\Attendace\shiftroster.aspx"

            // A td cell; it becomes the only cell of the row built by __BuildControl__control129.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            
            #line hidden
            
            #line 53 "..\..\Attendace\shiftroster.aspx"
            // ColSpan 3 stretches this single cell across the three columns that each later filter
            // row fills with a caption cell, a text-box cell and a link cell, so 1 cell times a
            // span of 3 lines up with those 3 cells.
            @__ctrl.ColSpan = 3;
            
            #line default
            
            #line hidden
            
            #line 54 "..\..\Attendace\shiftroster.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "height: 25px");
            
            #line default
            
            #line hidden
            
            #line 54 "..\..\Attendace\shiftroster.aspx"
            // The style attribute set just above goes out as written, giving the header cell a
            // height of 25px; the cast here is for adding children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            
            #line hidden
            
            #line 54 "..\..\Attendace\shiftroster.aspx"
            // The whitespace literal comes first so the label starts on its own indented line in
            // the output.
            @__parser.AddParsedSubObject(this.__BuildControl__control132());
            
            #line default
            
            #line hidden
            
            #line 60 "..\..\Attendace\shiftroster.aspx"
            // Label1 is the only visible content of this cell.
            @__parser.AddParsedSubObject(this.__BuildControlLabel1());
            
            #line default
            
            #line hidden
            
            #line 61 "..\..\Attendace\shiftroster.aspx"
            // The trailing whitespace closes the cell's content.
            @__parser.AddParsedSubObject(this.__BuildControl__control133());
            
            #line default
            
            #line hidden
            
            #line 63 "..\..\Attendace\shiftroster.aspx"
            
            
            #line default
            #line hidden

            // The cell passes its own ID, which is not set here, and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    39763,
                    252,
                    false});
            // Handed to __BuildControl__control130, which makes it the row's only cell.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills the caption row with exactly one cell, the three-column header from
        /// __BuildControl__control131.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control130(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 51 "..\..\Attendace\shiftroster.aspx"
            // The header cell is built with its label before it is added.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control131();
            
            #line default
            
            #line hidden
            
            #line 51 "..\..\Attendace\shiftroster.aspx"
            // Being the only Add call, this leaves the row with a single cell at index 0.
            @__ctrl.Add(__ctrl1);
        }
        
        #line hidden
        /// <summary>
        /// Builds the caption row of the filter block, containing the single spanning header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control129() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 50 "..\..\Attendace\shiftroster.aspx"

            // A plain tr with no ID or attributes.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            
            #line hidden
            
            #line 50 "..\..\Attendace\shiftroster.aspx"
            // The row's Cells collection is filled in place by __BuildControl__control130.
            this.__BuildControl__control130(@__ctrl.Cells);
            
            #line default
            
            #line hidden

            // Traced with the row's own unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    39701,
                    373,
                    false});
            // The finished caption row is returned to the builder that places it in its table.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal placed before lblCompany in the company caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 67 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only, with no visible effect.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            
            #line hidden

            // Traced with true like every literal here.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    40194,
                    62,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds lblCompany, the "Company Name" caption of the company row, and stores it in the
        /// page field lblCompany.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCompany() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 68 "..\..\Attendace\shiftroster.aspx"

            // A Label, rendered as a span around its text.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 68 "..\..\Attendace\shiftroster.aspx"
            // Assigned to the field before configuration so page code refers to this exact
            // instance.
            this.lblCompany = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 68 "..\..\Attendace\shiftroster.aspx"
            // Skin first, then Text and ToolTip below, so those two explicit values override
            // anything the stylesheet skin sets for them.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line hidden
            
            #line 68 "..\..\Attendace\shiftroster.aspx"
            // The ID is what FindControl matches for this label.
            @__ctrl.ID = "lblCompany";
            
            #line default
            
            #line hidden
            
            #line 68 "..\..\Attendace\shiftroster.aspx"
            // Visible caption text for the company row.
            @__ctrl.Text = "Company Name";
            
            #line default
            
            #line hidden
            
            #line 68 "..\..\Attendace\shiftroster.aspx"
            // ToolTip renders as the span's title attribute, shown when the pointer rests on the
            // caption; its text here differs from the visible Text.
            @__ctrl.ToolTip = "Compnay Name";
            
            #line default
            
            #line hidden

            // Passes null for the ID, with false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    40256,
                    97,
                    false});
            // Returned to __BuildControl__control136 for the first cell of the company row.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal that follows lblCompany.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 69 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            
            #line hidden

            // Traced with true like the other literals.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    40353,
                    58,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the first cell of the company row, holding lblCompany between two whitespace
        /// literals; unlike the grade, branch and department caption cells it sets no class
        /// attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control136() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 64 "..\..\Attendace\shiftroster.aspx"

            // A td cell for the caption column.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            
            #line hidden
            
            #line 64 "..\..\Attendace\shiftroster.aspx"
            // The cast exposes AddParsedSubObject, whose call order sets the order of the cell's
            // children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            
            #line hidden
            
            #line 64 "..\..\Attendace\shiftroster.aspx"
            // Leading whitespace before the caption.
            @__parser.AddParsedSubObject(this.__BuildControl__control137());
            
            #line default
            
            #line hidden
            
            #line 66 "..\..\Attendace\shiftroster.aspx"
            // The caption label, which is the cell's only visible content.
            @__parser.AddParsedSubObject(this.__BuildControllblCompany());
            
            #line default
            
            #line hidden
            
            #line 67 "..\..\Attendace\shiftroster.aspx"
            // Trailing whitespace after the caption.
            @__parser.AddParsedSubObject(this.__BuildControl__control138());
            
            #line default
            
            #line hidden
            
            #line 70 "..\..\Attendace\shiftroster.aspx"
            
            
            #line default
            #line hidden

            // Traced with the cell's unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    40190,
                    226,
                    false});
            // Returned to __BuildControl__control135, which adds it as the row's first cell.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal placed before txtCompanyName in the middle cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 72 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            
            #line hidden

            // Traced with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    40480,
                    62,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds txtCompanyName, a read-only 300-pixel text box for the company value, and stores
        /// it in the page field txtCompanyName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCompanyName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 73 "..\..\Attendace\shiftroster.aspx"

            // A TextBox with default settings renders a single-line input element.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line hidden
            
            #line 73 "..\..\Attendace\shiftroster.aspx"
            // Assigning the field first lets page code read and set the Text of this same
            // instance.
            this.txtCompanyName = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 73 "..\..\Attendace\shiftroster.aspx"
            // The stylesheet skin runs before CssClass, Width and ReadOnly, so those explicit
            // settings override any skin values for them.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line hidden
            
            #line 73 "..\..\Attendace\shiftroster.aspx"
            // CssClass renders as class="input1" on the input element.
            @__ctrl.CssClass = "input1";
            
            #line default
            
            #line hidden
            
            #line 73 "..\..\Attendace\shiftroster.aspx"
            // The ID is used by FindControl and to derive the input's client id and posted field
            // name.
            @__ctrl.ID = "txtCompanyName";
            
            #line default
            
            #line hidden
            
            #line 75 "..\..\Attendace\shiftroster.aspx"
            // Unit(300D, Pixel) renders as a 300px width in the inline style; the D suffix makes
            // the literal a double to match the Unit constructor.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 76 "..\..\Attendace\shiftroster.aspx"
            // ReadOnly renders the readonly attribute, and on postback the server does not copy a
            // posted value into Text for a read-only box, so Text keeps the value set by server
            // code or restored from view state.
            @__ctrl.ReadOnly = true;
            
            #line default
            
            #line hidden

            // Passes null for the ID, with false, like the other text-box builders.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    40542,
                    110,
                    false});
            // Returned to __BuildControl__control139 for the middle cell of the company row.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal that follows txtCompanyName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 77 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            
            #line hidden

            // Traced with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    40652,
                    58,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the middle cell of the company row, holding txtCompanyName between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control139() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 71 "..\..\Attendace\shiftroster.aspx"

            // A td cell for the value column.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            
            #line hidden
            
            #line 71 "..\..\Attendace\shiftroster.aspx"
            // Children are added through this accessor in render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            
            #line hidden
            
            #line 71 "..\..\Attendace\shiftroster.aspx"
            // Leading whitespace before the text box.
            @__parser.AddParsedSubObject(this.__BuildControl__control140());
            
            #line default
            
            #line hidden
            
            #line 74 "..\..\Attendace\shiftroster.aspx"
            // The read-only text box, the cell's only input.
            @__parser.AddParsedSubObject(this.__BuildControltxtCompanyName());
            
            #line default
            
            #line hidden
            
            #line 76 "..\..\Attendace\shiftroster.aspx"
            // Trailing whitespace after the text box.
            @__parser.AddParsedSubObject(this.__BuildControl__control141());
            
            #line default
            
            #line hidden
            
            #line 78 "..\..\Attendace\shiftroster.aspx"
            
            
            #line default
            #line hidden

            // Traced with the cell's unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    40476,
                    239,
                    false});
            // Returned to __BuildControl__control135 as the row's second cell.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the company search link as one literal block of HTML: an anchor whose href runs
        /// openSearchSingle('HdnCompany','txtHFld','Company'), wrapping a 16 by 16 image with id
        /// imgCmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 80 "..\..\Attendace\shiftroster.aspx"

            // Literal text is sent exactly as written, so the anchor, the image id imgCmp and the
            // quoted strings are not adjusted by the server; renaming server controls does not
            // update them. The image's onclick returns the result of IMG1_onclick(), and if that
            // is false the click's default action is cancelled, so the href script does not run.
            // The image path ../Images/emp1.gif is resolved by the browser relative to the page's
            // URL.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <a href=\"javascript:openSearchSingle" +
                    "(\'HdnCompany\',\'txtHFld\',\'Company\')\">\r\n                                                                <img" +
                    " id=\"imgCmp\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Image" +
                    "s/emp1.gif\"\r\n                                                                    width=\"16\" height" +
                    "=\"16\" />\r\n                                                            </a>\r\n                      " +
                    "                                  ");
            
            #line default
            
            #line hidden

            // Traced with true, as a literal.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    40777,
                    518,
                    true});
            // Returned to __BuildControl__control142, where it is the cell's only child.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the third cell of the company row, containing only the search-link literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control142() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 79 "..\..\Attendace\shiftroster.aspx"

            // A td cell for the link column.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            
            #line hidden
            
            #line 79 "..\..\Attendace\shiftroster.aspx"
            // The accessor is used for a single child here.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            
            #line hidden
            
            #line 79 "..\..\Attendace\shiftroster.aspx"
            // The anchor literal is the cell's only content, so the cell renders exactly that
            // markup.
            @__parser.AddParsedSubObject(this.__BuildControl__control143());
            
            #line default
            
            #line hidden
            
            #line 84 "..\..\Attendace\shiftroster.aspx"
            
            
            #line default
            #line hidden

            // Traced with the cell's unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    40773,
                    527,
                    false});
            // Returned to __BuildControl__control135 as the row's third cell.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills the company row with three cells in order: caption, read-only text box, search
        /// link, matching the three columns spanned by the header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control135(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 62 "..\..\Attendace\shiftroster.aspx"
            // The caption cell is built first.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control136();
            
            #line default
            
            #line hidden
            
            #line 62 "..\..\Attendace\shiftroster.aspx"
            // Appended at index 0, the left column.
            @__ctrl.Add(__ctrl1);
            
            #line default
            
            #line hidden
            
            #line 71 "..\..\Attendace\shiftroster.aspx"
            // The text-box cell is built next, which also sets the txtCompanyName field.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control139();
            
            #line default
            
            #line hidden
            
            #line 71 "..\..\Attendace\shiftroster.aspx"
            // Appended at index 1, the middle column.
            @__ctrl.Add(__ctrl2);
            
            #line default
            
            #line hidden
            
            #line 79 "..\..\Attendace\shiftroster.aspx"
            // The link cell is built last.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control142();
            
            #line default
            
            #line hidden
            
            #line 79 "..\..\Attendace\shiftroster.aspx"
            // Appended at index 2; changing the Add order would move the columns on the page.
            @__ctrl.Add(__ctrl3);
        }
        
        #line hidden
        /// <summary>
        /// Builds the company row of the filter block, with its three cells filled by
        /// __BuildControl__control135.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control134() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 61 "..\..\Attendace\shiftroster.aspx"

            // A plain tr with no ID or attributes.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            
            #line hidden
            
            #line 61 "..\..\Attendace\shiftroster.aspx"
            // The row's Cells collection is filled in place before tracing.
            this.__BuildControl__control135(@__ctrl.Cells);
            
            #line default
            
            #line hidden

            // Traced with the row's unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    40128,
                    1231,
                    false});
            // The finished company row is returned to the builder that places it in its table.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal placed before lblGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control147() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 87 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            
            #line hidden

            // Traced with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    41500,
                    62,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds lblGrade, the "Grade" caption of the grade row, and stores it in the page field
        /// lblGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 88 "..\..\Attendace\shiftroster.aspx"

            // A Label, rendered as a span.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 88 "..\..\Attendace\shiftroster.aspx"
            // Field first, so page code holds the configured instance.
            this.lblGrade = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 88 "..\..\Attendace\shiftroster.aspx"
            // Skin applied before Text so the explicit caption overrides any skin value.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line hidden
            
            #line 88 "..\..\Attendace\shiftroster.aspx"
            // ID used by FindControl.
            @__ctrl.ID = "lblGrade";
            
            #line default
            
            #line hidden
            
            #line 88 "..\..\Attendace\shiftroster.aspx"
            // Visible caption for the grade row; no ToolTip is set, unlike the company caption.
            @__ctrl.Text = "Grade";
            
            #line default
            
            #line hidden

            // Passes null for the ID, with false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    41562,
                    65,
                    false});
            // Returned to __BuildControl__control146.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal that follows lblGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control148() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 89 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            
            #line hidden

            // Traced with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    41627,
                    58,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the caption cell of the grade row: a cell carrying class="LabelWidth" and holding
        /// lblGrade between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control146() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 85 "..\..\Attendace\shiftroster.aspx"

            // A td cell for the caption column.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            
            #line hidden
            
            #line 85 "..\..\Attendace\shiftroster.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");
            
            #line default
            
            #line hidden
            
            #line 85 "..\..\Attendace\shiftroster.aspx"
            // The class attribute set just above is rendered as written, so any width rule for
            // LabelWidth applies to this column; the cast here is for adding children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            
            #line hidden
            
            #line 85 "..\..\Attendace\shiftroster.aspx"
            // Leading whitespace before the caption.
            @__parser.AddParsedSubObject(this.__BuildControl__control147());
            
            #line default
            
            #line hidden
            
            #line 87 "..\..\Attendace\shiftroster.aspx"
            // The grade caption label.
            @__parser.AddParsedSubObject(this.__BuildControllblGrade());
            
            #line default
            
            #line hidden
            
            #line 88 "..\..\Attendace\shiftroster.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(this.__BuildControl__control148());
            
            #line default
            
            #line hidden
            
            #line 90 "..\..\Attendace\shiftroster.aspx"
            
            
            #line default
            #line hidden

            // Traced with the cell's unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    41477,
                    213,
                    false});
            // Returned to __BuildControl__control145 as the grade row's first cell.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal placed before lGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control150() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 92 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            
            #line hidden

            // Traced with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    41752,
                    62,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds lGrade, the read-only 300-pixel text box for the grade value, and stores it in
        /// the page field lGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 93 "..\..\Attendace\shiftroster.aspx"

            // A single-line TextBox.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line hidden
            
            #line 93 "..\..\Attendace\shiftroster.aspx"
            // Field assigned before configuration so page code reaches this instance.
            this.lGrade = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 93 "..\..\Attendace\shiftroster.aspx"
            // Skin first, so CssClass, ReadOnly and Width below override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line hidden
            
            #line 93 "..\..\Attendace\shiftroster.aspx"
            // Renders class="input1", the same class as the company box.
            @__ctrl.CssClass = "input1";
            
            #line default
            
            #line hidden
            
            #line 93 "..\..\Attendace\shiftroster.aspx"
            // ID used by FindControl and for the input's client id and posted field name.
            @__ctrl.ID = "lGrade";
            
            #line default
            
            #line hidden
            
            #line 96 "..\..\Attendace\shiftroster.aspx"
            // ReadOnly is set before Width here, the reverse of the company box; the two
            // properties are independent, so the result is the same. The server does not take a
            // posted value into Text for this box.
            @__ctrl.ReadOnly = true;
            
            #line default
            
            #line hidden
            
            #line 95 "..\..\Attendace\shiftroster.aspx"
            // 300 pixels wide, matching the other value boxes so the column lines up.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden

            // Passes null for the ID, with false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    41814,
                    102,
                    false});
            // Returned to __BuildControl__control149.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal that follows lGrade.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control151() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 97 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            
            #line hidden

            // Traced with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    41916,
                    58,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the middle cell of the grade row, holding lGrade between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control149() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 91 "..\..\Attendace\shiftroster.aspx"

            // A td cell for the value column.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            
            #line hidden
            
            #line 91 "..\..\Attendace\shiftroster.aspx"
            // Children are added in render order through this accessor.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            
            #line hidden
            
            #line 91 "..\..\Attendace\shiftroster.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(this.__BuildControl__control150());
            
            #line default
            
            #line hidden
            
            #line 94 "..\..\Attendace\shiftroster.aspx"
            // The grade text box.
            @__parser.AddParsedSubObject(this.__BuildControllGrade());
            
            #line default
            
            #line hidden
            
            #line 96 "..\..\Attendace\shiftroster.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(this.__BuildControl__control151());
            
            #line default
            
            #line hidden
            
            #line 98 "..\..\Attendace\shiftroster.aspx"
            
            
            #line default
            #line hidden

            // Traced with the cell's unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    41748,
                    231,
                    false});
            // Returned to __BuildControl__control145 as the row's second cell.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the grade search link as literal HTML: an anchor whose href runs
        /// openSearch('HdnGrade','txtHFld','Grade'), calling openSearch where the company link
        /// calls openSearchSingle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 100 "..\..\Attendace\shiftroster.aspx"

            // The image Img2 sits inside a span styled color #000000, and an empty span with the
            // same colour follows it; the image's onclick returns IMG1_onclick(), and a false
            // result cancels the click so the href script does not run. All of this text is sent
            // unchanged, so the ids and argument strings stay fixed regardless of server control
            // names.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <a href=\"javascript:openSearch(\'Hd" +
                    "nGrade\',\'txtHFld\',\'Grade\')\"><span style=\"color: #000000\">\r\n                                         " +
                    "                       <img id=\"Img2\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclic" +
                    "k()\" src=\"../Images/emp1.gif\"\r\n                                                                    s" +
                    "tyle=\"text-decoration: underline\" width=\"16\" height=\"16\" /></span><span style=\"color: #00000" +
                    "0\"></span></a>\r\n                                                        ");
            
            #line default
            
            #line hidden

            // Traced with true, as a literal.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    42041,
                    551,
                    true});
            // Returned to __BuildControl__control152 as that cell's only child.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the third cell of the grade row, containing only the search-link literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control152() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 99 "..\..\Attendace\shiftroster.aspx"

            // A td cell for the link column.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            
            #line hidden
            
            #line 99 "..\..\Attendace\shiftroster.aspx"
            // The accessor is used for a single child.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            
            #line hidden
            
            #line 99 "..\..\Attendace\shiftroster.aspx"
            // The anchor literal is the whole content of the cell.
            @__parser.AddParsedSubObject(this.__BuildControl__control153());
            
            #line default
            
            #line hidden
            
            #line 104 "..\..\Attendace\shiftroster.aspx"
            
            
            #line default
            #line hidden

            // Traced with the cell's unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    42037,
                    560,
                    false});
            // Returned to __BuildControl__control145 as the row's third cell.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills the grade row with three cells in order: caption, read-only text box, search link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control145(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 85 "..\..\Attendace\shiftroster.aspx"
            // The caption cell is built first.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control146();
            
            #line default
            
            #line hidden
            
            #line 85 "..\..\Attendace\shiftroster.aspx"
            // Appended at index 0.
            @__ctrl.Add(__ctrl1);
            
            #line default
            
            #line hidden
            
            #line 91 "..\..\Attendace\shiftroster.aspx"
            // The text-box cell is built next, setting the lGrade field on the way.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control149();
            
            #line default
            
            #line hidden
            
            #line 91 "..\..\Attendace\shiftroster.aspx"
            // Appended at index 1.
            @__ctrl.Add(__ctrl2);
            
            #line default
            
            #line hidden
            
            #line 99 "..\..\Attendace\shiftroster.aspx"
            // The link cell is built last.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control152();
            
            #line default
            
            #line hidden
            
            #line 99 "..\..\Attendace\shiftroster.aspx"
            // Appended at index 2, completing the three columns under the header cell.
            @__ctrl.Add(__ctrl3);
        }
        
        #line hidden
        /// <summary>
        /// Builds the grade row, its cells filled in place by __BuildControl__control145.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control144() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 84 "..\..\Attendace\shiftroster.aspx"

            // A plain tr with no ID or attributes.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            
            #line hidden
            
            #line 84 "..\..\Attendace\shiftroster.aspx"
            // The three cells are added before the row is traced.
            this.__BuildControl__control145(@__ctrl.Cells);
            
            #line default
            
            #line hidden

            // Traced with the row's unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    41415,
                    1241,
                    false});
            // The finished grade row is returned to the builder that places it in its table.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal placed before lblBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 108 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            
            #line hidden

            // Traced with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    42795,
                    62,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds lblBranch, the "Branch" caption of the branch row, and stores it in the page
        /// field lblBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 109 "..\..\Attendace\shiftroster.aspx"

            // A Label, rendered as a span.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 109 "..\..\Attendace\shiftroster.aspx"
            // Field first, so page code holds the configured instance.
            this.lblBranch = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 109 "..\..\Attendace\shiftroster.aspx"
            // Skin applied before Text so the explicit caption wins.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line hidden
            
            #line 109 "..\..\Attendace\shiftroster.aspx"
            // ID used by FindControl.
            @__ctrl.ID = "lblBranch";
            
            #line default
            
            #line hidden
            
            #line 109 "..\..\Attendace\shiftroster.aspx"
            // Visible caption for the branch row.
            @__ctrl.Text = "Branch";
            
            #line default
            
            #line hidden

            // Passes null for the ID, with false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    42857,
                    67,
                    false});
            // Returned to __BuildControl__control156.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal that follows lblBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control158() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 110 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            
            #line hidden

            // Traced with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    42924,
                    58,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the caption cell of the branch row with class="LabelWidth", holding lblBranch
        /// between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control156() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 106 "..\..\Attendace\shiftroster.aspx"

            // A td cell for the caption column.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            
            #line hidden
            
            #line 106 "..\..\Attendace\shiftroster.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");
            
            #line default
            
            #line hidden
            
            #line 106 "..\..\Attendace\shiftroster.aspx"
            // The LabelWidth class set just above is rendered as written, in the same way as for
            // the grade caption cell.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            
            #line hidden
            
            #line 106 "..\..\Attendace\shiftroster.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(this.__BuildControl__control157());
            
            #line default
            
            #line hidden
            
            #line 108 "..\..\Attendace\shiftroster.aspx"
            // The branch caption label.
            @__parser.AddParsedSubObject(this.__BuildControllblBranch());
            
            #line default
            
            #line hidden
            
            #line 109 "..\..\Attendace\shiftroster.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(this.__BuildControl__control158());
            
            #line default
            
            #line hidden
            
            #line 111 "..\..\Attendace\shiftroster.aspx"
            
            
            #line default
            #line hidden

            // Traced with the cell's unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    42772,
                    215,
                    false});
            // Returned to __BuildControl__control155 as the branch row's first cell.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal placed before lBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control160() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 113 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            
            #line hidden

            // Traced with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    43049,
                    62,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds lBranch, the read-only 300-pixel text box for the branch value, and stores it in
        /// the page field lBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 114 "..\..\Attendace\shiftroster.aspx"

            // A single-line TextBox.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line hidden
            
            #line 114 "..\..\Attendace\shiftroster.aspx"
            // Field assigned before configuration.
            this.lBranch = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 114 "..\..\Attendace\shiftroster.aspx"
            // Skin first, so the explicit settings below override it.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line hidden
            
            #line 114 "..\..\Attendace\shiftroster.aspx"
            // Renders class="input1".
            @__ctrl.CssClass = "input1";
            
            #line default
            
            #line hidden
            
            #line 114 "..\..\Attendace\shiftroster.aspx"
            // ID used by FindControl and for the client id and posted field name.
            @__ctrl.ID = "lBranch";
            
            #line default
            
            #line hidden
            
            #line 116 "..\..\Attendace\shiftroster.aspx"
            // Read-only, so a value posted from the browser does not replace Text on the server.
            @__ctrl.ReadOnly = true;
            
            #line default
            
            #line hidden
            
            #line 115 "..\..\Attendace\shiftroster.aspx"
            // 300 pixels wide, matching the company and grade boxes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden

            // Passes null for the ID, with false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    43111,
                    103,
                    false});
            // Returned to __BuildControl__control159.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal that follows lBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control161() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 117 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            
            #line hidden

            // Traced with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    43214,
                    58,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the middle cell of the branch row, holding lBranch between two whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control159() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 111 "..\..\Attendace\shiftroster.aspx"

            // A td cell for the value column.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            
            #line hidden
            
            #line 111 "..\..\Attendace\shiftroster.aspx"
            // Children are added in render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            
            #line hidden
            
            #line 111 "..\..\Attendace\shiftroster.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(this.__BuildControl__control160());
            
            #line default
            
            #line hidden
            
            #line 113 "..\..\Attendace\shiftroster.aspx"
            // The branch text box.
            @__parser.AddParsedSubObject(this.__BuildControllBranch());
            
            #line default
            
            #line hidden
            
            #line 116 "..\..\Attendace\shiftroster.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(this.__BuildControl__control161());
            
            #line default
            
            #line hidden
            
            #line 118 "..\..\Attendace\shiftroster.aspx"
            
            
            #line default
            #line hidden

            // Traced with the cell's unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    43045,
                    232,
                    false});
            // Returned to __BuildControl__control155 as the row's second cell.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the branch search link as literal HTML: an anchor whose href runs
        /// openSearch('HdnBranch','txtHFld','Branch') around a 16 by 16 image with id Img1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control163() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 120 "..\..\Attendace\shiftroster.aspx"

            // As with the other links, the image's onclick returns IMG1_onclick(), so a false
            // result stops the href script; the id Img1 differs from imgCmp and Img2, keeping the
            // three image ids distinct on the page. The markup is sent unchanged.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <a href=\"javascript:openSearch(\'Hd" +
                    "nBranch\',\'txtHFld\',\'Branch\')\">\r\n                                                                <" +
                    "img id=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/e" +
                    "mp1.gif\"\r\n                                                                    width=\"16\" height" +
                    "=\"16\" /></a>\r\n                                                        ");
            
            #line default
            
            #line hidden

            // Traced with true, as a literal.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    43339,
                    446,
                    true});
            // Returned to __BuildControl__control162.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the third cell of the branch row, containing only the search-link literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control162() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 119 "..\..\Attendace\shiftroster.aspx"

            // A td cell for the link column.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            
            #line hidden
            
            #line 119 "..\..\Attendace\shiftroster.aspx"
            // The accessor is used for one child.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            
            #line hidden
            
            #line 119 "..\..\Attendace\shiftroster.aspx"
            // The anchor literal is the whole content of the cell.
            @__parser.AddParsedSubObject(this.__BuildControl__control163());
            
            #line default
            
            #line hidden
            
            #line 124 "..\..\Attendace\shiftroster.aspx"
            
            
            #line default
            #line hidden

            // Traced with the cell's unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    43335,
                    455,
                    false});
            // Returned to __BuildControl__control155 as the row's third cell.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills the branch row with three cells in order: caption, read-only text box, search
        /// link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control155(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 106 "..\..\Attendace\shiftroster.aspx"
            // The caption cell is built first.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control156();
            
            #line default
            
            #line hidden
            
            #line 106 "..\..\Attendace\shiftroster.aspx"
            // Appended at index 0.
            @__ctrl.Add(__ctrl1);
            
            #line default
            
            #line hidden
            
            #line 111 "..\..\Attendace\shiftroster.aspx"
            // The text-box cell is built next, which sets the lBranch field.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control159();
            
            #line default
            
            #line hidden
            
            #line 111 "..\..\Attendace\shiftroster.aspx"
            // Appended at index 1.
            @__ctrl.Add(__ctrl2);
            
            #line default
            
            #line hidden
            
            #line 119 "..\..\Attendace\shiftroster.aspx"
            // The link cell is built last.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control162();
            
            #line default
            
            #line hidden
            
            #line 119 "..\..\Attendace\shiftroster.aspx"
            // Appended at index 2.
            @__ctrl.Add(__ctrl3);
        }
        
        #line hidden
        /// <summary>
        /// Builds the branch row, its cells filled in place by __BuildControl__control155.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control154() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            
            #line 105 "..\..\Attendace\shiftroster.aspx"

            // A plain tr with no ID or attributes.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            
            #line hidden
            
            #line 105 "..\..\Attendace\shiftroster.aspx"
            // The three cells are added before tracing.
            this.__BuildControl__control155(@__ctrl.Cells);
            
            #line default
            
            #line hidden

            // Traced with the row's unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    42710,
                    1139,
                    false});
            // The finished branch row is returned to the builder that places it in its table.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal placed before lblDepartment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control167() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 128 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            
            #line hidden

            // Traced with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    43988,
                    62,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds lblDepartment, the "Department" caption, and stores it in the page field
        /// lblDepartment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            #line 129 "..\..\Attendace\shiftroster.aspx"

            // A Label, rendered as a span.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            
            #line hidden
            
            #line 129 "..\..\Attendace\shiftroster.aspx"
            // Field first, so page code holds this instance.
            this.lblDepartment = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 129 "..\..\Attendace\shiftroster.aspx"
            // Skin applied before Text so the explicit caption wins.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line hidden
            
            #line 129 "..\..\Attendace\shiftroster.aspx"
            // ID used by FindControl.
            @__ctrl.ID = "lblDepartment";
            
            #line default
            
            #line hidden
            
            #line 129 "..\..\Attendace\shiftroster.aspx"
            // Visible caption for the department entry.
            @__ctrl.Text = "Department";
            
            #line default
            
            #line hidden

            // Passes null for the ID, with false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    44050,
                    75,
                    false});
            // Returned to __BuildControl__control166.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal that follows lblDepartment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 130 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            
            #line hidden

            // Traced with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    44125,
                    58,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the department caption cell with class="LabelWidth", holding lblDepartment
        /// between two whitespace literals, in the same shape as the grade and branch caption
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control166() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            
            #line 126 "..\..\Attendace\shiftroster.aspx"

            // A td cell for the caption column.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            
            #line hidden
            
            #line 126 "..\..\Attendace\shiftroster.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "LabelWidth");
            
            #line default
            
            #line hidden
            
            #line 126 "..\..\Attendace\shiftroster.aspx"
            // The LabelWidth class set just above is rendered unchanged, so this caption column
            // gets the same styling as the grade and branch captions.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            
            #line hidden
            
            #line 126 "..\..\Attendace\shiftroster.aspx"
            // Leading whitespace.
            @__parser.AddParsedSubObject(this.__BuildControl__control167());
            
            #line default
            
            #line hidden
            
            #line 128 "..\..\Attendace\shiftroster.aspx"
            // The department caption label.
            @__parser.AddParsedSubObject(this.__BuildControllblDepartment());
            
            #line default
            
            #line hidden
            
            #line 129 "..\..\Attendace\shiftroster.aspx"
            // Trailing whitespace.
            @__parser.AddParsedSubObject(this.__BuildControl__control168());
            
            #line default
            
            #line hidden
            
            #line 131 "..\..\Attendace\shiftroster.aspx"
            
            
            #line default
            #line hidden

            // Traced with the cell's unset ID and false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    43965,
                    223,
                    false});
            // The finished caption cell is returned to the builder that adds it to its row.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the whitespace literal placed before lDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            
            #line 133 "..\..\Attendace\shiftroster.aspx"

            // Line break and indentation only.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            
            #line hidden

            // Traced with true.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    @__ctrl.ID,
                    44250,
                    62,
                    true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds lDept, the read-only 300-pixel text box for the department value, and stores it
        /// in the page field lDept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            #line 134 "..\..\Attendace\shiftroster.aspx"

            // A single-line TextBox.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line hidden
            
            #line 134 "..\..\Attendace\shiftroster.aspx"
            // Field assigned before configuration so page code works on this instance.
            this.lDept = @__ctrl;
            
            #line default
            
            #line hidden
            
            #line 134 "..\..\Attendace\shiftroster.aspx"
            // Skin first, so CssClass, ReadOnly and Width override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            
            #line hidden
            
            #line 134 "..\..\Attendace\shiftroster.aspx"
            // Renders class="input1", like the other value boxes.
            @__ctrl.CssClass = "input1";
            
            #line default
            
            #line hidden
            
            #line 134 "..\..\Attendace\shiftroster.aspx"
            // ID used by FindControl and for the client id and posted field name.
            @__ctrl.ID = "lDept";
            
            #line default
            
            #line hidden
            
            #line 137 "..\..\Attendace\shiftroster.aspx"
            // Read-only, so the server does not copy a posted value into Text; Text changes only
            // through server code or view state.
            @__ctrl.ReadOnly = true;
            
            #line default
            
            #line hidden
            
            #line 135 "..\..\Attendace\shiftroster.aspx"
            // 300 pixels wide, keeping it aligned with the company, grade and branch boxes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden

            // Passes null for the ID, with false, like the other text-box builders.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    44312,
                    101,
                    false});
            // The text box is returned to the builder that places it in the department value cell.
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
