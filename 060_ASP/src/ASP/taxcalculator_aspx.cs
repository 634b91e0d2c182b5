/*
 * Builds part of a tax calculator page's control tree: table rows of an investment declaration
 * grid. Each row builder creates an HtmlTableRow with class "custHide" and hands its Cells
 * collection to a filler method. The filler appends cells in a fixed order. Each cell builder
 * creates a td with column classes and adds literal markup, and for input cells a TextBox. The
 * TextBox and span builders also store their control in a page field (txtAmt2B, txtAmt2B_Q,
 * txtAmt3A, spnLimitHSGExempt), so other page code can read or set them after the tree exists. The
 * rendered HTML follows the order of the Add calls exactly.
 */
namespace ASP {
    
    public partial class taxcalculator_aspx : TaxCalculator, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds an invCol6 cell wrapping the txtAmt2A_Q text box between two literals. The
        /// literal-box-literal order is the order in which the pieces render inside the td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control111() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" makes the cell render as a data cell rather than a header cell.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol6");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control112();
            // Adding the literal before the text box places its whitespace ahead of the input in
            // the output.
            @__ctrl.Controls.Add(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            // Calling the builder also stores the box in the txtAmt2A_Q field, so the field and
            // this child are the same instance.
            __ctrl2 = this.__BuildControltxtAmt2A_Q();
            @__ctrl.Controls.Add(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control113();
            @__ctrl.Controls.Add(__ctrl3);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection with six cells. The position of each Add call is the
        /// column position in the rendered row, so swapping two calls swaps two columns, and
        /// removing one shifts every later cell left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control99(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control100();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control101();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control103();
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control107();
            __ctrl.Add(__ctrl4);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control108();
            __ctrl.Add(__ctrl5);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control111();
            // The invCol6 cell holding txtAmt2A_Q is added last, so it ends the row.
            __ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Creates one grid row and populates it. The row is returned unattached, and the caller
        /// decides where it is placed in the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control98() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "custHide");
            
            // The row exists before its cells are built, and the filler adds straight into its
            // Cells collection instead of returning a list.
            this.__BuildControl__control99(@__ctrl.Cells);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first-column cell (invCol1) of the housing-exemption row. It has no children,
        /// so it renders as an empty td.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control116() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol1");
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label for the housing-exemption row. The newlines and leading spaces inside the
        /// string are written to the response as-is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <span class=\"invHeader\">(B) Hsg. Exempt</span>\r\n                            " +
                    "");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control117() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol2");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control118();
            @__ctrl.Controls.Add(__ctrl1);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal placed before the limit span so the markup keeps its line
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Text content of the limit span. It renders as the span's body unless page code later
        /// replaces or adds to the span's children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("50000");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the span that shows the housing-exemption limit, with class "maxlimit". Setting
        /// ID gives the control a server ID, which the framework uses for lookups and as the base
        /// of its client id.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnLimitHSGExempt() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            
            // The field is assigned before the span gets its children, so the page code and the
            // cell share one span instance.
            this.spnLimitHSGExempt = @__ctrl;
            @__ctrl.ID = "spnLimitHSGExempt";
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "maxlimit");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control121();
            // The span holds a single literal child, so replacing its text from page code means
            // changing or clearing this child.
            @__ctrl.Controls.Add(__ctrl1);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal that closes the invCol7 cell's markup after the span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the invCol7 cell of the housing-exemption row: whitespace, then the limit span,
        /// then whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control119() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol7");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control120();
            @__ctrl.Controls.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlspnLimitHSGExempt();
            @__ctrl.Controls.Add(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control122();
            @__ctrl.Controls.Add(__ctrl3);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an empty invCol3 cell. No literal is added, so it renders with no content at all.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control123() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol3");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable amount box for the housing-exemption row and stores it in txtAmt2B.
        /// Two client handlers shape the input. The keypress handler returns the result of
        /// OnlyNumber(), and a false result cancels the key. The input handler rewrites the value
        /// as its absolute value, so typing "-250" leaves 250 and clearing the box leaves 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt2B() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtAmt2B = @__ctrl;
            // Applies the page theme's stylesheet skin first, so the properties set after this
            // line win over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAmt2B";
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("oninput", "this.value = Math.abs(this.value)");
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("min", "0");
            
            // Two CSS classes go on the input. Styles and client scripts can select it by either
            // class.
            @__ctrl.CssClass = "invInput txtUserAmt";
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            // The inline text-align style is written as a raw "Style" attribute rather than
            // through the Style property.
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the invCol5 cell that holds txtAmt2B.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the invCol5 cell: whitespace, the editable txtAmt2B box, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control124() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol5");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control125();
            @__ctrl.Controls.Add(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtAmt2B();
            @__ctrl.Controls.Add(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control126();
            @__ctrl.Controls.Add(__ctrl3);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control128() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only result box for the housing-exemption row and stores it in
        /// txtAmt2B_Q. It carries class AmtQ and the data-dr attribute "AmtQ", so styles and script
        /// can find it either way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt2B_Q() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtAmt2B_Q = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAmt2B_Q";
            // A disabled TextBox renders a disabled input. Browsers do not post disabled fields,
            // so any value that client script writes here never reaches the server on postback.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "invInput AmtQ";
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-dr", "AmtQ");
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            // The control is returned already configured, so the caller only needs to add it to a
            // cell.
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the invCol6 cell holding the disabled txtAmt2B_Q box, with the same
        /// literal-box-literal layout as the other invCol6 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control127() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol6");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control128();
            @__ctrl.Controls.Add(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtAmt2B_Q();
            @__ctrl.Controls.Add(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control129();
            @__ctrl.Controls.Add(__ctrl3);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the housing-exemption row with six cells in this order: an empty invCol1, the
        /// label in invCol2, the limit span in invCol7, an empty invCol3, the input in invCol5 and
        /// the result box in invCol6. The class numbers do not follow the column order: invCol7 is
        /// the third cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control115(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control116();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control117();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control119();
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control123();
            __ctrl.Add(__ctrl4);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control124();
            __ctrl.Add(__ctrl5);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control127();
            __ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Creates the housing-exemption row with class custHide and fills it through the
        /// control115 filler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control114() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "custHide");
            
            this.__BuildControl__control115(@__ctrl.Cells);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold section number for the 80C heading row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <strong>3.</strong>\r\n                            " +
                    "");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the heading row. Its class attribute holds two classes, invCol1
        /// and invHeader, separated by a space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control132() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol1 invHeader");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control133();
            @__ctrl.Controls.Add(__ctrl1);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading text for the 80C section. The &amp;nbsp; entity renders as a non-breaking space,
        /// and the string is split across two source lines without changing the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control135() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <strong>Investment Under Section 80 C &nbsp; Overall Limi" +
                    "t Of Rs. 1.5 Lakh </strong>\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the heading text cell with ColSpan 5. Together with the one-column number cell
        /// this fills 1 + 5 = 6 columns, matching the six-cell data rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control134() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Changing this span count would leave the heading row wider or narrower than the rows
            // beneath it.
            @__ctrl.ColSpan = 5;
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control135();
            @__ctrl.Controls.Add(__ctrl1);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the heading row with just two cells, the number cell and the wide text cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control131(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control132();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control134();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the 80C heading row with class custHide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control130() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "custHide");
            
            this.__BuildControl__control131(@__ctrl.Cells);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// The &amp;nbsp; gives the otherwise blank first-column cell some content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control139() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("&nbsp;\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the invCol1 cell of the pension-scheme row, holding only a non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control138() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol1");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control139();
            @__ctrl.Controls.Add(__ctrl1);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Row label. The &amp;amp; entity renders as a single ampersand in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("(A) Pension Scheme Investments &amp; ULIP\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the invCol2 label cell of the pension-scheme row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control140() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol2");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control141();
            @__ctrl.Controls.Add(__ctrl1);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Text of the shared limit note shown beside the 80C rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control143() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <b>Overall Limit Of Rs. 1.5 Lakh </b>\r\n                            " +
                    "");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the invCol7 limit note that spans 12 rows. Under HTML table rules the next 11
        /// rows get this column filled already, so each of them must supply one cell fewer, five
        /// instead of six. Otherwise their cells shift right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control142() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol7");
            // The span count of 12 covers this row and the 11 rows below it.
            @__ctrl.RowSpan = 12;
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control143();
            @__ctrl.Controls.Add(__ctrl1);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Section code text shown in the invCol3 cell of the pension-scheme row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control145() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("80-CCC\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the invCol3 section-code cell of the pension-scheme row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control144() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol3");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control145();
            @__ctrl.Controls.Add(__ctrl1);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control147() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable pension-scheme amount box and stores it in txtAmt3A. It uses the
        /// same keypress, absolute-value and min attributes as txtAmt2B. It also carries the Amt80
        /// class and the data-dr attribute "Amt80" alongside txtUserAmt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt3A() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            this.txtAmt3A = @__ctrl;
            // The skin is applied before the ID and attributes, so the explicit settings below
            // take precedence.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAmt3A";
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("oninput", "this.value = Math.abs(this.value)");
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("min", "0");
            
            // Three classes: invInput, Amt80 and txtUserAmt. Script or CSS targeting any one of
            // them picks up this box.
            @__ctrl.CssClass = "invInput Amt80 txtUserAmt";
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-dr", "Amt80");
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace literal for the pension-scheme input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control148() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the invCol5 cell wrapping the txtAmt3A box between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control146() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol5");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control147();
            @__ctrl.Controls.Add(__ctrl1);
            
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtAmt3A();
            @__ctrl.Controls.Add(__ctrl2);
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control148();
            @__ctrl.Controls.Add(__ctrl3);
            
            return @__ctrl;
        }

        /// <summary>
        /// Builds a bare td with no class and no children, used as the last cell of the
        /// pension-scheme row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control149() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the pension-scheme row with six cells. The third cell is the note spanning 12
        /// rows, so this row is the first of the 12 it covers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control137(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control138();
            __ctrl.Add(__ctrl1);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control140();
            __ctrl.Add(__ctrl2);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control142();
            __ctrl.Add(__ctrl3);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control144();
            __ctrl.Add(__ctrl4);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control146();
            __ctrl.Add(__ctrl5);
            
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control149();
            __ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Creates the pension-scheme row with class custHide and fills it through the control137
        /// filler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control136() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "custHide");
            
            this.__BuildControl__control137(@__ctrl.Cells);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Non-breaking space for the blank first cell of the housing-loan principal row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control153() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("&nbsp;\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the invCol1 cell of the housing-loan principal row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control152() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol1");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control153();
            @__ctrl.Controls.Add(__ctrl1);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Label text for the housing-loan principal row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control155() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("(B) Housing Loan Principal Repayment\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the invCol2 label cell of the housing-loan principal row. This row sits under the
        /// 12-row note, so it has no invCol7 cell of its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control154() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol2");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control155();
            @__ctrl.Controls.Add(__ctrl1);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Section code text shown in the invCol3 cell of the housing-loan principal row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control157() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("80-C\r\n                            ");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the invCol3 section-code cell of the housing-loan principal row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control156() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "invCol3");
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control157();
            @__ctrl.Controls.Add(__ctrl1);
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal with the same leading indentation used before the input boxes in
        /// other cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control159() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            return @__ctrl;
        }

    }
}
