/*
 * Builds part of the tax calculator page's control tree: table rows, their cells, and the literal
 * text, span and text box controls inside those cells, each made by its own private builder
 * method. Control flows top-down. A row builder creates an HtmlTableRow with class custHide and
 * passes its Cells collection to a cell-list builder, which calls one cell builder per column and
 * adds the cells in order. Each cell builder calls leaf builders and appends their results through
 * IParserAccessor.AddParsedSubObject. Named controls are also stored in page members such as
 * txtAmt1 or spnLimitHouseBeenLetOut, and each builder that returns a control passes it to
 * __PageInspector_SetTraceData just before returning.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class taxcalculator_aspx : global::TaxCalculator {
        
        /// <summary>
        /// Makes an invCol3 cell whose only content comes from __BuildControl__control73, and
        /// becomes the fourth cell of the txtAmt1 row. The DebuggerNonUserCode attribute, here and
        /// on every builder below, makes the debugger treat the method as external code, so
        /// stepping passes over it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control72() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The tag name given to the constructor is the element the cell renders as, so this
            // cell comes out as a td.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol3");
            // Children are attached through the parser accessor and render in the order they are
            // added, so the order of the AddParsedSubObject calls below fixes the cell's markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 123 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            // Any change to what this cell shows belongs in __BuildControl__control73, since this
            // method only wraps its result.
            __ctrl1 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 123 "D:\120\FNF\Stage2\taxcalculator.aspx"
 // Runs after the child is attached, so the cell handed to __PageInspector_SetTraceData already
 // holds its content. The same closing call ends each control-returning builder in this class.
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15821, 59, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the invCol5 cell that holds txtAmt1. The text is a line break
        /// plus indentation, placed before the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 126 "D:\120\FNF\Stage2\taxcalculator.aspx"
// LiteralControl writes this text as it is, so only the whitespace of the rendered HTML depends on
// it.
@__ctrl.Text = "\r\n                                ";
            
            #line default
            
            #line 126 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15930, 34, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first user-entry amount box, which is the middle child of the invCol5 cell
        /// made by __BuildControl__control74.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt1() {
            
            #line 127 "D:\120\FNF\Stage2\taxcalculator.aspx"
 System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line 127 "D:\120\FNF\Stage2\taxcalculator.aspx"
 // The page's txtAmt1 member is set before any property, so page code reading txtAmt1 after the
 // tree is built gets this very instance. In this class it is assigned only when this builder
 // runs.
 this.txtAmt1 = @__ctrl;
            
            #line default
            // The theme skin is applied before ID and the other properties. Values set below
            // therefore take precedence over the skin's values for the same properties, and moving
            // this call after them would let the skin replace them.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID decides the rendered id and name. The attributes that follow go out verbatim
            // as HTML attributes, since TextBox has no properties for them. onkeypress cancels a
            // key whenever OnlyNumber() returns false. oninput rewrites the value with Math.abs,
            // so pasting -250 leaves 250 and text like abc becomes NaN. min=0 is passed through
            // unchanged.
            @__ctrl.ID = "txtAmt1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("oninput", "this.value = Math.abs(this.value)");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("min", "0");
            // txtUserAmt is shared by txtAmt1, txtAmt2 and txtAmt2A, so a script or style aimed at
            // that class reaches all three entry boxes. The inline Style attribute set next
            // right-aligns the typed figures.
            @__ctrl.CssClass = "invInput txtUserAmt";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line hidden
            
            #line 127 "D:\120\FNF\Stage2\taxcalculator.aspx"
 // Traced only after every attribute and the CSS class are in place, so the box passed along is
 // fully configured.
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15964, 235, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after txtAmt1 inside the invCol5 cell. It is the same
        /// line-break-plus-indent text as the other closing literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 131 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                            ";
            
            #line default
            
            #line 131 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16199, 30, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the invCol5 cell of the txtAmt1 row as leading whitespace, the txtAmt1 box and
        /// trailing whitespace, in that order. It becomes the fifth cell added by
        /// __BuildControl__control64.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control74() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol5");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 125 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            // The opening literal goes in first, so the box renders after a line break inside the
            // td.
            __ctrl1 = this.__BuildControl__control75();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 125 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            // Calling the box builder here is also what sets the page's txtAmt1 member, so the
            // member and the rendered box are the same object.
            __ctrl2 = this.__BuildControltxtAmt1();
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            
            #line 125 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl3;
            // The closing literal is added last and ends the cell's content after the box.
            __ctrl3 = this.__BuildControl__control76();
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            
            #line 125 "D:\120\FNF\Stage2\taxcalculator.aspx"
 // The finished cell, with its three children, is passed to __PageInspector_SetTraceData.
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15910, 324, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the invCol6 cell, placed before txtAmt1_Q.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 137 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                                ";
            
            #line default
            
            #line 137 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16284, 34, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the disabled companion of txtAmt1, which is the middle child of the invCol6 cell
        /// made by __BuildControl__control77. Its ID is the entry box's ID with _Q appended.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt1_Q() {
            
            #line 138 "D:\120\FNF\Stage2\taxcalculator.aspx"
 System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line 138 "D:\120\FNF\Stage2\taxcalculator.aspx"
 // Stored in the page's txtAmt1_Q member before configuration, so page code can set its Text
 // later.
 this.txtAmt1_Q = @__ctrl;
            
            #line default
            // The skin is applied before the properties below, so Enabled and CssClass set here
            // take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAmt1_Q";
            // Enabled false renders the input disabled. The user cannot type in it, and browsers
            // leave disabled fields out of a form post, so any value it shows is written by code
            // elsewhere.
            @__ctrl.Enabled = false;
            // AmtQ appears both as a CSS class and as the data-dr attribute on each of the three
            // _Q boxes, so a selector on either matches all of them. Unlike the entry boxes, these
            // carry no onkeypress, oninput or min attributes.
            @__ctrl.CssClass = "invInput AmtQ";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-dr", "AmtQ");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line hidden
            
            #line 138 "D:\120\FNF\Stage2\taxcalculator.aspx"
 // Traced after the data-dr and Style attributes are set.
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16318, 176, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace closing the invCol6 cell after txtAmt1_Q.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 142 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                            ";
            
            #line default
            
            #line 142 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16494, 30, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the invCol6 cell of the txtAmt1 row as whitespace, txtAmt1_Q and whitespace.
        /// It becomes the sixth and last cell added by __BuildControl__control64.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control77() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol6");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 136 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control78();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 136 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            // Building txtAmt1_Q here places it in the column right after txtAmt1, so the entry
            // box and its disabled companion sit side by side.
            __ctrl2 = this.__BuildControltxtAmt1_Q();
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            
            #line 136 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control79();
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            
            #line 136 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16264, 265, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the txtAmt1 row's cell collection with six cells: those from
        /// __BuildControl__control65, 67 and 69, then the invCol3, invCol5 (txtAmt1) and invCol6
        /// (txtAmt1_Q) cells. Add appends, so swapping two calls swaps those columns in the
        /// rendered row. The method writes into the collection it is given and returns nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 95 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control65();
            // The first Add puts this cell in the leftmost column. Each later Add goes one column
            // to the right.
            @__ctrl.Add(__ctrl1);
            
            #line default
            
            #line 99 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control67();
            @__ctrl.Add(__ctrl2);
            
            #line default
            
            #line 107 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control69();
            @__ctrl.Add(__ctrl3);
            
            #line default
            
            #line 120 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            // The invCol3 cell is added fourth, after the three cells above.
            __ctrl4 = this.__BuildControl__control72();
            @__ctrl.Add(__ctrl4);
            
            #line default
            
            #line 129 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            // The entry-box cell is added before the disabled-box cell, so in a left-to-right
            // table txtAmt1 renders to the left of txtAmt1_Q.
            __ctrl5 = this.__BuildControl__control74();
            @__ctrl.Add(__ctrl5);
            
            #line default
            
            #line 140 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control77();
            @__ctrl.Add(__ctrl6);
            
            #line default
        }
        
        /// <summary>
        /// Creates the row holding txtAmt1 and txtAmt1_Q. It fills the row by handing its Cells
        /// collection to __BuildControl__control64 rather than adding cells itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control63() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "custHide ");
            
            #line 94 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            // The class value set above has a trailing space. Browsers split class lists on
            // whitespace, so it matches a .custHide selector exactly like the row from
            // __BuildControl__control80. The cells are filled before tracing, so the traced row
            // already has all six.
            this.__BuildControl__control64(@__ctrl.Cells);
            
            #line default
            
            #line 94 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15271, 1289, false });
            
            #line default
            // Returns the whole row, so the method that adds it to the table receives its six
            // cells and their nested controls in one object.
            return @__ctrl;
        }
        
        /// <summary>
        /// LiteralControl renders its text unencoded, so the strong tags reach the browser as real
        /// markup and the cell shows a bold 2. Renumbering this row means editing the string
        /// itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 154 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                                <strong>2.</strong>\r\n                            ";
            
            #line default
            
            #line 154 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17907, 83, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the row numbered 2, class invCol1, holding only the bold number from
        /// __BuildControl__control83.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control82() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 152 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control83();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 152 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17887, 108, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading literal for the row numbered 2. The span with class invHeader and its strong
        /// text go out as raw HTML between whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 155 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                                <span class=\"invHeader\"><strong>Interest Paid On Housing Loan</strong></span>\r\n                            ";
            
            #line default
            
            #line 155 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18045, 141, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the row numbered 2, class invCol2, wrapping the heading literal from
        /// __BuildControl__control85.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control84() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol2");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 153 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control85();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 153 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18025, 166, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the invCol7 cell, placed before the limit span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 158 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                                ";
            
            #line default
            
            #line 158 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18241, 34, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the text 200000 shown inside spnLimitInterestPaidOnHSGLoan. It is a plain
        /// string with no surrounding whitespace, so the span's inner text is exactly these six
        /// characters until other code changes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 160 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = @"200000";
            
            #line default
            
            #line 160 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18348, 6, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the span with class maxlimit that holds the 200000 text. It stores the span in
        /// spnLimitInterestPaidOnHSGLoan so page code can reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnLimitInterestPaidOnHSGLoan() {
            
            #line 159 "D:\120\FNF\Stage2\taxcalculator.aspx"
global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // HtmlGenericControl takes its tag name from the constructor, so this renders as a
            // span element.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            
            #line default
            
            #line 159 "D:\120\FNF\Stage2\taxcalculator.aspx"
// The member is set before ID and children, so it refers to the same span that ends up in the
// invCol7 cell.
this.spnLimitInterestPaidOnHSGLoan = @__ctrl;
            
            #line default
            @__ctrl.ID = "spnLimitInterestPaidOnHSGLoan";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "maxlimit");
            // The span is a container, so its figure goes in as a child literal. Replacing the
            // span's content from page code removes this literal.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 159 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control88();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 159 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18275, 86, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after the limit span in the invCol7 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 163 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                            ";
            
            #line default
            
            #line 163 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18361, 30, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Third cell of the row numbered 2, class invCol7, holding whitespace, the limit span and
        /// whitespace. The class number does not give the position: invCol7 sits before invCol3 in
        /// this row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control86() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol7");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 157 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control87();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 157 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            // The span builder sets spnLimitInterestPaidOnHSGLoan as a side effect, so this call
            // is where the member first gets a value in this class.
            @__ctrl2 = this.__BuildControlspnLimitInterestPaidOnHSGLoan();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            
            #line 157 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control89();
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            
            #line 157 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18221, 175, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The text begins directly with 24(1)(vi) and has no leading break, so the label starts at
        /// the cell's opening tag. Only the trailing break and spaces add whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 165 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "24(1)(vi)\r\n                            ";
            
            #line default
            
            #line 165 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18446, 39, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth cell of the row numbered 2, class invCol3, holding the 24(1)(vi) label. Its
        /// counterpart in the txtAmt1 row also has class invCol3 but gets its content from
        /// __BuildControl__control73.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control90() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol3");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 164 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control91();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 164 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18426, 64, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the invCol5 cell that holds txtAmt2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 169 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                                ";
            
            #line default
            
            #line 169 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18540, 34, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the entry box of the row numbered 2. It has the same setup as txtAmt1, including
        /// skin first, the OnlyNumber key filter, the Math.abs input rewrite, min=0 and the
        /// txtUserAmt class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt2() {
            
            #line 170 "D:\120\FNF\Stage2\taxcalculator.aspx"
 System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line 170 "D:\120\FNF\Stage2\taxcalculator.aspx"
 // Stored in the page's txtAmt2 member first, so page code reading txtAmt2 gets this instance.
 this.txtAmt2 = @__ctrl;
            
            #line default
            // The skin is applied before the ID and attributes, so explicitly set values here
            // override the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAmt2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("oninput", "this.value = Math.abs(this.value)");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("min", "0");
            // Sharing invInput txtUserAmt with txtAmt1 means any class-based script or style
            // treats both boxes alike. For example, typing -40 here is rewritten to 40 just as in
            // txtAmt1.
            @__ctrl.CssClass = "invInput txtUserAmt";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line hidden
            
            #line 170 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18574, 235, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after txtAmt2 in the invCol5 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 174 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                            ";
            
            #line default
            
            #line 174 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18809, 30, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fifth cell of the row numbered 2, class invCol5, holding whitespace, txtAmt2 and
        /// whitespace in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control92() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol5");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 168 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control93();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 168 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            // Calling __BuildControltxtAmt2 here also assigns the page's txtAmt2 member.
            __ctrl2 = this.__BuildControltxtAmt2();
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            
            #line 168 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control94();
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            
            #line 168 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18520, 324, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the invCol6 cell that holds txtAmt2_Q.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 180 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                                ";
            
            #line default
            
            #line 180 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18894, 34, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the disabled companion of txtAmt2, configured like txtAmt1_Q with the AmtQ class
        /// and data-dr attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt2_Q() {
            
            #line 181 "D:\120\FNF\Stage2\taxcalculator.aspx"
 System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line 181 "D:\120\FNF\Stage2\taxcalculator.aspx"
 // Stored in the page's txtAmt2_Q member so code can fill in the value the user cannot type.
 this.txtAmt2_Q = @__ctrl;
            
            #line default
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAmt2_Q";
            // Disabled like the other _Q boxes, so its content is left out of form posts and
            // cannot be edited in the browser.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "invInput AmtQ";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-dr", "AmtQ");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line hidden
            
            #line 181 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18928, 176, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after txtAmt2_Q in the invCol6 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 185 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                            ";
            
            #line default
            
            #line 185 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19104, 30, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sixth and last cell of the row numbered 2, class invCol6, holding whitespace, txtAmt2_Q
        /// and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control95() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol6");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 179 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control96();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 179 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtAmt2_Q();
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            
            #line 179 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control97();
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            
            #line 179 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18874, 265, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cell collection of the row numbered 2 in this column order: invCol1 number,
        /// invCol2 heading, invCol7 limit span, invCol3 label, invCol5 txtAmt2 and invCol6
        /// txtAmt2_Q. Each Add appends, so the call order alone sets which column each cell lands
        /// in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control81(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            #line 148 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control82();
            @__ctrl.Add(__ctrl1);
            
            #line default
            
            #line 150 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control84();
            @__ctrl.Add(__ctrl2);
            
            #line default
            
            #line 161 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            // The limit cell is added third, so the 200000 figure appears before the 24(1)(vi)
            // label in this row.
            __ctrl3 = this.__BuildControl__control86();
            @__ctrl.Add(__ctrl3);
            
            #line default
            
            #line 166 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control90();
            @__ctrl.Add(__ctrl4);
            
            #line default
            
            #line 171 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            // As in the txtAmt1 row, the entry-box cell comes before its disabled companion's
            // cell.
            __ctrl5 = this.__BuildControl__control92();
            @__ctrl.Add(__ctrl5);
            
            #line default
            
            #line 182 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control95();
            @__ctrl.Add(__ctrl6);
            
            #line default
        }
        
        /// <summary>
        /// Creates the row numbered 2 with class custHide and fills it through
        /// __BuildControl__control81 before tracing it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control80() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "custHide");
            
            #line 147 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            // The row passes its own Cells collection, so the cells belong to this row as soon as
            // they are added.
            this.__BuildControl__control81(@__ctrl.Cells);
            
            #line default
            
            #line 147 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17836, 1334, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// An invCol1 cell with no children. It renders an empty td that still takes a column, so
        /// the cells after it stay in their columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control100() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol1");
            
            #line 193 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19247, 25, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading literal for the (A) House Been let out cell. The invHeader span is emitted as
        /// raw HTML, with no strong tags unlike the heading of the row numbered 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 197 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                                <span class=\"invHeader\">(A) House Been let out</span>\r\n                            ";
            
            #line default
            
            #line 197 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19322, 117, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// invCol2 cell wrapping the (A) House Been let out heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control101() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol2");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 195 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control102();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 195 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19302, 142, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the invCol7 cell that holds spnLimitHouseBeenLetOut.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 200 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                                ";
            
            #line default
            
            #line 200 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19494, 34, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Also supplies the text 200000, but as a separate literal from the one in
        /// spnLimitInterestPaidOnHSGLoan. Changing one string leaves the other unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 202 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = @"200000";
            
            #line default
            
            #line 202 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19595, 6, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the maxlimit span stored in spnLimitHouseBeenLetOut. It follows the same steps as
        /// the other limit span: member first, then ID, class and the 200000 child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnLimitHouseBeenLetOut() {
            
            #line 201 "D:\120\FNF\Stage2\taxcalculator.aspx"
global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("span");
            
            #line default
            
            #line 201 "D:\120\FNF\Stage2\taxcalculator.aspx"
// The member is assigned before configuration, so page code reaching spnLimitHouseBeenLetOut works
// on the span that is in the tree.
this.spnLimitHouseBeenLetOut = @__ctrl;
            
            #line default
            @__ctrl.ID = "spnLimitHouseBeenLetOut";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "maxlimit");
            // The figure is added as a child literal, so the span's content is this literal until
            // page code replaces it.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 201 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control105();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 201 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19528, 80, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after spnLimitHouseBeenLetOut.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 205 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                            ";
            
            #line default
            
            #line 205 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19608, 30, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// invCol7 cell holding whitespace, the house-let-out limit span and whitespace, in the
        /// same arrangement as __BuildControl__control86.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control103() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol7");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 199 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control104();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 199 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.__BuildControlspnLimitHouseBeenLetOut();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            
            #line 199 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control106();
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            
            #line 199 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19474, 169, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// An empty invCol3 cell. Where the row numbered 2 shows 24(1)(vi) in its invCol3 cell,
        /// this one renders a td with nothing inside.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control107() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol3");
            
            #line 213 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19673, 25, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the invCol5 cell that holds txtAmt2A.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 217 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                                ";
            
            #line default
            
            #line 217 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19748, 34, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the txtAmt2A entry box with the same filters and classes as txtAmt1 and txtAmt2.
        /// Pasting -1200, for example, leaves 1200 once the oninput handler runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt2A() {
            
            #line 218 "D:\120\FNF\Stage2\taxcalculator.aspx"
 System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line 218 "D:\120\FNF\Stage2\taxcalculator.aspx"
 // Stored in the page's txtAmt2A member before configuration, so page code can read what the user
 // entered.
 this.txtAmt2A = @__ctrl;
            
            #line default
            // Skin first, so the ID, attributes and CssClass set afterwards take precedence over
            // the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAmt2A";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("oninput", "this.value = Math.abs(this.value)");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("min", "0");
            // The txtUserAmt class puts this box in the same group as the other entry boxes for
            // any class-based lookup.
            @__ctrl.CssClass = "invInput txtUserAmt";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line hidden
            
            #line 218 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19782, 236, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after txtAmt2A in its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 222 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                            ";
            
            #line default
            
            #line 222 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20018, 30, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// invCol5 cell holding whitespace, txtAmt2A and whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control108() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol5");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 216 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control109();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            
            #line 216 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            // This call is where the page's txtAmt2A member gets assigned.
            __ctrl2 = this.__BuildControltxtAmt2A();
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            
            #line 216 "D:\120\FNF\Stage2\taxcalculator.aspx"
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control110();
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            
            #line 216 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19728, 325, false });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading whitespace placed before txtAmt2A_Q.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 228 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                                ";
            
            #line default
            
            #line 228 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20103, 34, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the disabled companion of txtAmt2A. Its ID adds _Q to the entry box's ID, and it
        /// carries the same AmtQ class and data-dr attribute as the other companions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt2A_Q() {
            
            #line 229 "D:\120\FNF\Stage2\taxcalculator.aspx"
 System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            
            #line 229 "D:\120\FNF\Stage2\taxcalculator.aspx"
 // Stored in the page's txtAmt2A_Q member so code can write the value shown next to txtAmt2A.
 this.txtAmt2A_Q = @__ctrl;
            
            #line default
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAmt2A_Q";
            // Disabled, so the browser neither lets the user edit it nor includes it in a form
            // post.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "invInput AmtQ";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-dr", "AmtQ");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            #line hidden
            
            #line 229 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20137, 177, false });
            
            #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace placed after txtAmt2A_Q, the same closing text used after the other
        /// disabled boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 233 "D:\120\FNF\Stage2\taxcalculator.aspx"
@__ctrl.Text = "\r\n                            ";
            
            #line default
            
            #line 233 "D:\120\FNF\Stage2\taxcalculator.aspx"
 __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20314, 30, true });
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
