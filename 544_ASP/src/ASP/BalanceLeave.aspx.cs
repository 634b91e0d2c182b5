/*
 * Builds part of the balanceleave_aspx page's control tree: the table rows trCL and trPL, seven td
 * cells in each, and the labels, link buttons and image button inside them. A row builder creates
 * the HtmlTableRow, records it in a page field and passes its Cells collection to a method that
 * appends the cells left to right. The cell builders here set an inline style, then append a
 * leading whitespace literal, one or more content controls and a trailing literal, so call order
 * is render order. The label and button builders store their control in a page field and wire
 * Click events to page handlers.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// balanceleave_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class balanceleave_aspx : global::BalanceLeave, global::System.Web.IHttpHandler {
#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Builds the fifth cell of trCL: a td 12% wide and 32px high, with a 1px #ccc border on
        /// all four sides and class style1, holding the lblUsedCL label between two whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control60() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;
                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            // The leading literal is added first because AddParsedSubObject appends, and the cell
            // renders its children in the order they were added.
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control61();
            // AddParsedSubObject is reached through IParserAccessor because Control implements it
            // as an explicit interface member; for this cell it puts each object into the cell's
            // child controls.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The label comes from __BuildControllblUsedCL and sits between the two literals in
            // render order.
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblUsedCL();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The trailing literal closes the cell's content, so the label is framed by whitespace
            // on both sides.
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Hands the finished cell, a null, two numbers and a flag to
            // __PageInspector_SetTraceData. In this file the flag is false for every cell, row,
            // label and button, and true for every LiteralControl.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    13546,
                    360,
                    false});
            // __BuildControl__control44 adds the returned cell to trCL's Cells. The cell has no
            // ID, so code can reach it only through that collection or by walking the tree.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Leading whitespace for the lblBalCL cell: when rendered it emits a CRLF followed by
        /// indentation before the label. It has no ID and nothing else refers to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            // A true flag here, as for the other literals.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14174,
                    34,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Creates the label for trCL's sixth cell and keeps it in the page field lblBalCL, so page
        /// code can set or read it after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblBalCL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            // The field is assigned as soon as the object exists, before its ID or skin is set.
            this.lblBalCL = @__ctrl;
            // The stylesheet skin is applied before any property is set, so the ID and any value
            // assigned below override what the theme's skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID matches the field name. IDs must be unique within the naming container, and
            // ASP.NET reports an error on duplicates, so a second lblBalCL anywhere in the page is
            // not allowed.
            @__ctrl.ID = "lblBalCL";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14208,
                    52,
                    false});
            // The label's Text is not set here, so it renders empty until other code fills it.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Trailing whitespace literal of the lblBalCL cell: a CRLF plus indentation after the
        /// label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14260,
                    30,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Builds the sixth cell of trCL. It has the same style and class as the fifth and
        /// sixth-column siblings: 12% width, 32px height, gray 1px border, class style1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control63() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;
                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            // The leading literal comes from __BuildControl__control64 and renders before the
            // label.
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control64();
            // One IParserAccessor view of the cell is reused for all three additions.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            // lblBalCL goes in the middle position, so it renders between the two whitespace runs.
            @__ctrl2 = this.__BuildControllblBalCL();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            // The trailing literal is added last; swapping these calls would move the whitespace
            // around the label in the output.
            @__ctrl3 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Records the cell for tracing with the flag false, as a non-literal control.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    13936,
                    359,
                    false});
            // The caller places this cell as the sixth entry of trCL's Cells.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Leading whitespace for the lblMnthIncCL cell: a CRLF and indentation before the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14563,
                    34,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Creates the label for trCL's seventh and last cell and keeps it in the page field
        /// lblMnthIncCL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMnthIncCL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMnthIncCL = @__ctrl;
            // Skin first, then properties, so the fixed width set below replaces any width from
            // the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMnthIncCL";
            // Unit(75, UnitType.Pixel) fixes the label's width at 75 pixels, narrower than its
            // cell when the cell's 12% share is wider, for example a 1000px row gives a 120px
            // cell.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(75, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14597,
                    69,
                    false});
            // Returned with no Text set; other page code supplies its content.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Trailing whitespace of the lblMnthIncCL cell, rendered after the label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14666,
                    30,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Builds the seventh and last cell of trCL around lblMnthIncCL. Width, height, border and
        /// class style1 are the same as the fifth and sixth cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control66() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;
                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            // The leading literal is built and added before the label so it renders first.
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control67();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            // lblMnthIncCL is the only content control of this cell.
            @__ctrl2 = this.__BuildControllblMnthIncCL();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            // The trailing literal ends the cell's content.
            @__ctrl3 = this.__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Tracing call for the cell, with the flag false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14325,
                    376,
                    false});
            // The caller adds this cell to trCL's Cells as the seventh entry.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 23 ".\BalanceLeave.aspx"

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            // First column, from __BuildControl__control45.
            @__ctrl1 = this.__BuildControl__control45();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            // Second column, from __BuildControl__control50.
            @__ctrl2 = this.__BuildControl__control50();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            // Third column, from __BuildControl__control54.
            @__ctrl3 = this.__BuildControl__control54();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            // Fourth column, from __BuildControl__control57.
            @__ctrl4 = this.__BuildControl__control57();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            // Fifth column: the lblUsedCL cell.
            @__ctrl5 = this.__BuildControl__control60();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            // Sixth column: the lblBalCL cell.
            @__ctrl6 = this.__BuildControl__control63();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            // Seventh column: the lblMnthIncCL cell.
            @__ctrl7 = this.__BuildControl__control66();
            @__ctrl.Add(@__ctrl7);
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

/// <summary>
/// Creates the trCL row, stores it in the page field trCL, gives it its ID and fills its seven
/// cells. Because the row is a named server control, page code can act on it as a whole; setting
/// trCL.Visible to false, for example, drops all seven cells from the output.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCL() {
    global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
    @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
    // The field is assigned before the cells are built, so it already refers to this row while its
    // children are created.
    this.trCL = @__ctrl;
    // Sets the row's TemplateControl to this page, the object the row uses for template-relative
    // work such as resolving relative paths.
    @__ctrl.TemplateControl = this;
    // ID "trCL" must stay unique in the page's naming container, like every other ID here.
    @__ctrl.ID = "trCL";
    // Cells are built last. __BuildControl__control44 appends to the row's own Cells collection,
    // which renders as the row's td children.
    this.__BuildControl__control44(@__ctrl.Cells);
    // The row is traced with the flag false, like the other non-literal controls.
    __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            11696,
            3036,
            false});
    // The caller receives the complete row, including all seven populated cells.
    return @__ctrl;
}

#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Whitespace literal that, unlike the literals inside cells, also has TemplateControl set
        /// to this page, as trCL and trPL do.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            // Only this literal, control95 and the two rows get an explicit TemplateControl. The
            // literals and controls nested inside cells do not.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14732,
                    26,
                    true});
            // Returned for the caller to place alongside the rows.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Leading whitespace of trPL's first cell, rendered before the image button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15006,
                    34,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Creates the image button in trPL's first cell and keeps it in the page field
        /// ImageButtonPL, so code can show it or change it later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButtonPL() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButtonPL = @__ctrl;
            // The skin is applied first, so the ImageUrl, Visible and event wiring below are not
            // overwritten by theme values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButtonPL";
            // A relative path, resolved against the page's folder, so the Images folder must sit
            // beside the page.
            @__ctrl.ImageUrl = "Images/details.gif";
            // Starts hidden. An invisible control renders nothing and so cannot be clicked until
            // page code sets Visible to true. Meanwhile LinkButton3 in the same cell reaches the
            // same handler.
            @__ctrl.Visible = false;
            // ImageButtonPL_Click is wired here as an ImageClickEventHandler and to LinkButton3 as
            // a plain EventHandler. Its second parameter therefore has to accept EventArgs;
            // narrowing it to ImageClickEventArgs would break the LinkButton3 wiring.
            @__ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.ImageButtonPL_Click);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15040,
                    168,
                    false});
            // Returned hidden, with its click handler attached.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Whitespace literal placed between the image button and the Details link in the same
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                     ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15208,
                    39,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// The link text "Details", kept as its own literal so it can become LinkButton3's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("Details");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15347,
                    7,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Creates the "Details" link for trPL's first cell and keeps it in the page field
        /// LinkButton3. It is styled through the CSS class detailsbtn.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlLinkButton3() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.LinkButton3 = @__ctrl;
            // Skin before properties, so CssClass detailsbtn set below wins over any skin class.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton3";
            @__ctrl.CssClass = "detailsbtn";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control74();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The "Details" literal is the link's only child and becomes what the link shows.
            @__parser.AddParsedSubObject(@__ctrl1);
            // Shares ImageButtonPL_Click with ImageButtonPL, so both controls produce the same
            // postback result. Inside the handler, the sender argument is the only way to tell
            // which one was clicked.
            @__ctrl.Click += new global::System.EventHandler(this.ImageButtonPL_Click);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15247,
                    124,
                    false});
            // Returned with its text child and click handler in place.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Trailing whitespace of trPL's first cell, after the Details link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15371,
                    30,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Builds trPL's first cell: 10% wide, with no style1 class, unlike the 12% label cells.
        /// Its five children, in order, are a literal, ImageButtonPL, a literal, LinkButton3 and a
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control71() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 10%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;
                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Leading whitespace goes in first.
            @__ctrl1 = this.__BuildControl__control72();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.ImageButton @__ctrl2;
            // The hidden image button comes second, so when it is shown it renders before the
            // Details link.
            @__ctrl2 = this.__BuildControlImageButtonPL();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            // The whitespace between the two buttons keeps them apart in the rendered HTML.
            @__ctrl3 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.LinkButton @__ctrl4;
            // LinkButton3 comes fourth, after the image button.
            @__ctrl4 = this.__BuildControlLinkButton3();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            // The trailing literal closes the cell's content.
            @__ctrl5 = this.__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Tracing call for the cell, with the flag false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    14817,
                    589,
                    false});
            // The caller adds this as the first entry of trPL's Cells.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Leading whitespace of trPL's second cell, before the PL link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15625,
                    34,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// The text "PL", kept as a literal so it can become the lnkbtnPL link's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("PL");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15747,
                    2,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Creates the PL link for trPL's second cell and keeps it in the page field lnkbtnPL.
        /// Clicking it posts back to lnkbtnPL_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllnkbtnPL() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.lnkbtnPL = @__ctrl;
            // Applied before Font.Bold is set, so the explicit non-bold setting beats a bold font
            // coming from a skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkbtnPL";
            // Set to false explicitly, so the link renders in normal weight.
            @__ctrl.Font.Bold = false;
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control78();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The "PL" literal is the link's only child and becomes its visible text.
            @__parser.AddParsedSubObject(@__ctrl1);
            // lnkbtnPL_Click handles this link's postback, separately from the Details handler.
            @__ctrl.Click += new global::System.EventHandler(this.lnkbtnPL_Click);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15659,
                    107,
                    false});
            // Returned with its text and handler attached.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Trailing whitespace of the PL link cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15766,
                    30,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Builds trPL's second cell, 30% wide with no class, around lnkbtnPL. The trPL widths add
        /// up to the full row: 10% + 30% + 5 × 12% = 100%.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control76() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 30%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;
                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Leading literal first, so whitespace precedes the link.
            @__ctrl1 = this.__BuildControl__control77();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.LinkButton @__ctrl2;
            // The PL link is this cell's only interactive control.
            @__ctrl2 = this.__BuildControllnkbtnPL();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            // The trailing literal is added last.
            @__ctrl3 = this.__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Tracing call for the cell, with the flag false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15436,
                    365,
                    false});
            // The caller adds this as the second column of trPL.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Leading whitespace of the lblTotalPL cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16069,
                    34,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Creates the label for trPL's third cell and keeps it in the page field lblTotalPL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTotalPL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTotalPL = @__ctrl;
            // Skin first, so the CssClass assignment below takes effect over any skin class.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotalPL";
            @__ctrl.CssClass = "";
            // Traced like the other labels, with the flag false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16103,
                    67,
                    false});
            // Returned without Text; the page fills it elsewhere.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Trailing whitespace of the lblTotalPL cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16170,
                    30,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Builds trPL's third cell around lblTotalPL, with the same 12% width, border and style1
        /// class as trCL's label cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control80() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;
                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            global::System.Web.UI.LiteralControl @__ctrl1;
            // The leading literal renders before the label.
            @__ctrl1 = this.__BuildControl__control81();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            // The label sits in the middle of the three children.
            @__ctrl2 = this.__BuildControllblTotalPL();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            // The trailing literal renders after the label.
            @__ctrl3 = this.__BuildControl__control82();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    15831,
                    374,
                    false});
            // The caller adds this cell as trPL's third column.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Leading whitespace of the lblCrPL cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control84() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16473,
                    34,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Creates the label for trPL's fourth cell and keeps it in the page field lblCrPL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCrPL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCrPL = @__ctrl;
            // The skin is applied before the ID and CssClass are assigned.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCrPL";
            @__ctrl.CssClass = "";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16507,
                    64,
                    false});
            // Returned without Text for the page to fill.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Trailing whitespace of the lblCrPL cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16571,
                    30,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Builds trPL's fourth cell around lblCrPL: 12% wide with class style1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control83() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;
                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Leading whitespace is added first.
            @__ctrl1 = this.__BuildControl__control84();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            // lblCrPL is the cell's content control.
            @__ctrl2 = this.__BuildControllblCrPL();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            // Trailing whitespace is added last.
            @__ctrl3 = this.__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Tracing call for the cell, with the flag false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16235,
                    371,
                    false});
            // The caller adds this as trPL's fourth column.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Leading whitespace of the lblUsedPL cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16874,
                    34,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Creates the label for trPL's fifth cell and keeps it in the page field lblUsedPL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUsedPL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblUsedPL = @__ctrl;
            // The skin comes before the ID and CssClass.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUsedPL";
            @__ctrl.CssClass = "";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16908,
                    66,
                    false});
            // Returned empty for the page to fill.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Trailing whitespace of the lblUsedPL cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control88() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16974,
                    30,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Builds trPL's fifth cell around lblUsedPL, styled like the other 12% label cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control86() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;
                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            global::System.Web.UI.LiteralControl @__ctrl1;
            // The leading literal is added first.
            @__ctrl1 = this.__BuildControl__control87();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            // The label is added second.
            @__ctrl2 = this.__BuildControllblUsedPL();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            // The trailing literal is added third.
            @__ctrl3 = this.__BuildControl__control88();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    16636,
                    373,
                    false});
            // The caller adds this as trPL's fifth column.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Leading whitespace of the lblBalPL cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control90() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17277,
                    34,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Creates the label for trPL's sixth cell and keeps it in the page field lblBalPL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblBalPL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblBalPL = @__ctrl;
            // The skin comes before the ID and CssClass.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBalPL";
            @__ctrl.CssClass = "";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17311,
                    65,
                    false});
            // Returned with no Text set.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Trailing whitespace of the lblBalPL cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control91() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17376,
                    30,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Builds trPL's sixth cell around lblBalPL: 12% wide with class style1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control89() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;
                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            global::System.Web.UI.LiteralControl @__ctrl1;
            // The leading literal renders first.
            @__ctrl1 = this.__BuildControl__control90();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            // lblBalPL sits between the literals.
            @__ctrl2 = this.__BuildControllblBalPL();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            // The trailing literal renders last.
            @__ctrl3 = this.__BuildControl__control91();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17039,
                    372,
                    false});
            // The caller adds this as trPL's sixth column.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Leading whitespace of the lblMnthIncPL cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control93() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17679,
                    34,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Creates the label for trPL's last cell and keeps it in the page field lblMnthIncPL. Like
        /// lblMnthIncCL, it has a fixed 75px width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMnthIncPL() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMnthIncPL = @__ctrl;
            // Skin first, so the 75px width and the class below override skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMnthIncPL";
            // A fixed pixel width inside a percentage-width cell. The label keeps 75px even when
            // the cell is wider or narrower.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(75, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "";
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17713,
                    82,
                    false});
            // Returned with no Text set.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Trailing whitespace of the lblMnthIncPL cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control94() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17795,
                    30,
                    true});
            return @__ctrl;
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Builds trPL's seventh and last cell around lblMnthIncPL, styled like the other label
        /// cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control92() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", @"width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;
                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            global::System.Web.UI.LiteralControl @__ctrl1;
            // The leading literal is added first.
            @__ctrl1 = this.__BuildControl__control93();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            // The label is added second.
            @__ctrl2 = this.__BuildControllblMnthIncPL();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            // The trailing literal is added third.
            @__ctrl3 = this.__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Tracing call for the cell, with the flag false.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17441,
                    389,
                    false});
            // The caller adds this as trPL's final column.
            return @__ctrl;
        }
        
#line default
#line hidden

#line 48 ".\BalanceLeave.aspx"

        /// <summary>
        /// Fills trPL's Cells with seven cells in column order. The Add order decides left-to-right
        /// placement, and the method needs the existing row's collection passed in by
        /// __BuildControltrPL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control70(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            // Column one: the hidden image button and the Details link.
            @__ctrl1 = this.__BuildControl__control71();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            // Column two: the PL link.
            @__ctrl2 = this.__BuildControl__control76();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            // Column three: lblTotalPL.
            @__ctrl3 = this.__BuildControl__control80();
            @__ctrl.Add(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            // Column four: lblCrPL.
            @__ctrl4 = this.__BuildControl__control83();
            @__ctrl.Add(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            // Column five: lblUsedPL.
            @__ctrl5 = this.__BuildControl__control86();
            @__ctrl.Add(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            // Column six: lblBalPL.
            @__ctrl6 = this.__BuildControl__control89();
            @__ctrl.Add(@__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            // Column seven: lblMnthIncPL.
            @__ctrl7 = this.__BuildControl__control92();
            @__ctrl.Add(@__ctrl7);
        }
        
#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

/// <summary>
/// Creates the trPL row, stores it in the page field trPL, sets its ID and fills its cells,
/// following the same steps as trCL. Hiding trPL hides its buttons too, so the Details and PL
/// clicks then cannot be reached.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrPL() {
    global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
    @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
    // The field is assigned before the children are built.
    this.trPL = @__ctrl;
    // The row resolves template-relative work, such as relative paths, against this page.
    @__ctrl.TemplateControl = this;
    // ID "trPL" must stay unique in the page's naming container.
    @__ctrl.ID = "trPL";
    // The cells are created only after the row is configured, and are appended to its own Cells
    // collection.
    this.__BuildControl__control70(@__ctrl.Cells);
    // Tracing call for the row, with the flag false.
    __PageInspector_SetTraceData(new object[] {
            @__ctrl,
            null,
            14758,
            3103,
            false});
    // Returns the row with all seven cells attached.
    return @__ctrl;
}

#line default
#line hidden

#line 1 ".\BalanceLeave.aspx"

        /// <summary>
        /// Whitespace literal at the same level as the rows, given TemplateControl like control69.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control95() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            // Ties the literal to this page as its template control, matching the rows rather than
            // the content inside cells.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    17861,
                    26,
                    true});
            // Returned to the caller for placement after trPL.
            return @__ctrl;
        }
        
#line default
#line hidden
    }
}

#pragma warning restore 1591
