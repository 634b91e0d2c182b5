/*
 * Builds the server-side control tree for a block of table rows on a tax calculator page. It makes
 * six rows: one holding the txtAddIncome box, then rows labelled total taxable income, tax,
 * rebate, surcharge and cess, followed by the total TDS payable label cell and its box. Each row
 * method creates an HtmlTableRow with a CSS class and passes its Cells collection to a filler
 * method. The filler appends a right-aligned label cell spanning five columns, then a value cell
 * that wraps one TextBox between two whitespace literals. Each TextBox method stores its box in a
 * page member so page code can read or set it. Only txtAddIncome is left enabled, and each method
 * that returns a control passes it to __PageInspector_SetTraceData just before returning.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class taxcalculator_aspx : global::TaxCalculator, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the left cell of the txtAddIncome row, a td whose only child is the literal from
        /// __BuildControl__control509. DebuggerNonUserCode makes a Just My Code debugger step over
        /// this method and every other builder marked the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control508() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // A span of five plus the single value cell makes the row six columns wide. Every
            // label cell in this block uses the same span, so the rows line up under one another.
            @__ctrl.ColSpan = 5;
            // SetAttribute through IAttributeAccessor writes the raw attribute text, which is
            // rendered exactly as given. Right alignment pushes the label against the value cell
            // on its right.
            System.Web.UI.IAttributeAccessor @__ctrl1 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl1.SetAttribute("style", "text-align: right");
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control509();
            // Children added through IParserAccessor join the cell's Controls in call order, and
            // that order is also the render order inside the td.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            // Registration happens only after the child literal is attached, so
            // __PageInspector_SetTraceData receives the finished cell rather than an empty one.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50129,
                        199,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a new literal of a line break plus indentation that sits before the txtAddIncome
        /// box. It only shapes the HTML source and adds nothing visible inside the table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control511() {
            System.Web.UI.LiteralControl @__ctrl;
            // A new instance is made on every call because a control can have only one parent;
            // sharing one literal between cells would move it out of the first cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50378,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the only editable box in this block and stores it in the page's txtAddIncome
        /// member. Page code reads the user's figure through that member on postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAddIncome() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The member points at this instance before any property is set. Code that reaches
            // txtAddIncome through the page during the rest of this method already sees this box.
            this.txtAddIncome = @__ctrl;
            // Skin values from the page's style sheet theme are applied first. The ID, CssClass
            // and attributes set below then override any matching skin values; calling this last
            // would let the skin overwrite them.
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID is the key that postback data and FindControl use to match this box. Renaming
            // it here alone would break that link to the page's txtAddIncome handling.
            @__ctrl.ID = "txtAddIncome";
            System.Web.UI.IAttributeAccessor @__ctrl1 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // The inline handler returns OnlyNumber's result, and a false return from an inline
            // keypress handler cancels the key. The page's client script must therefore define
            // OnlyNumber.
            @__ctrl1.SetAttribute("onkeypress", "return OnlyNumber();");
            System.Web.UI.IAttributeAccessor @__ctrl2 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // After each edit the browser replaces the text with its absolute value. Typing or
            // pasting -250 leaves 250, and clearing the box shows 0 because Math.abs of an empty
            // string is 0.
            @__ctrl2.SetAttribute("oninput", "this.value = Math.abs(this.value)");
            System.Web.UI.IAttributeAccessor @__ctrl3 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // The min attribute is passed through to the rendered input as plain text, beside the
            // rules set by the two script handlers above.
            @__ctrl3.SetAttribute("min", "0");
            @__ctrl.CssClass = "invInput TC_fontBold ";
            System.Web.UI.IAttributeAccessor @__ctrl4 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // This capitalised Style key goes through the same raw attribute path. HTML attribute
            // names are case-insensitive, so it renders as the input's style.
            @__ctrl4.SetAttribute("Style", "text-align: right");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50412,
                        242,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal that closes the txtAddIncome value cell, placed after the
        /// box so the markup keeps its indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control512() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50654,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of the txtAddIncome row, with class invCol5. It holds leading
        /// whitespace, the box and trailing whitespace, built and attached in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control510() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IAttributeAccessor @__ctrl1 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl1.SetAttribute("class", "invCol5");
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control511();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            // The box is created here, so txtAddIncome is assigned only when this cell is built,
            // which happens while __BuildControl__control506 is building its row.
            System.Web.UI.WebControls.TextBox @__ctrl3;
            @__ctrl3 = this.__BuildControltxtAddIncome();
            // The same parser accessor is reused for all three children. Each call appends, so the
            // box renders between the two whitespace literals.
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control512();
            @__parser.AddParsedSubObject(@__ctrl4);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50358,
                        331,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection. Add appends, so the label cell becomes the left column
        /// and the value cell the right; swapping the two calls would put the box before its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control507(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl88;
            @__ctrl88 = this.__BuildControl__control508();
            @__ctrl.Add(@__ctrl88);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl89;
            @__ctrl89 = this.__BuildControl__control510();
            @__ctrl.Add(@__ctrl89);
        }
        
        /// <summary>
        /// Builds the txtAddIncome row with class TC_TdYellow. Its cells are filled through the
        /// row's Cells collection before trace registration, and the caller gets the whole row,
        /// text box included.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control506() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.IAttributeAccessor @__ctrl87 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl87.SetAttribute("class", "TC_TdYellow");
            // Passing Cells rather than the row keeps the filler limited to adding td elements,
            // which is all an HtmlTableRow can hold.
            this.__BuildControl__control507(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        49926,
                        794,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label literal "Total Taxable Income :" plus trailing indentation, the only child of the
        /// label cell built in __BuildControl__control515.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control516() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Total Taxable Income :\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50842,
                        52,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the total taxable income label cell. It has the same five-column span and right
        /// alignment as the first label cell, so this label lines up under the one above it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control515() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 5;
            System.Web.UI.IAttributeAccessor @__ctrl90 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl90.SetAttribute("style", "text-align: right");
            System.Web.UI.LiteralControl @__ctrl91;
            @__ctrl91 = this.__BuildControl__control516();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl91);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50800,
                        99,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed ahead of txtTotalTaxAmt inside its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control518() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50933,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the box stored in txtTotalTaxAmt, shown next to the total taxable income label.
        /// It is output only: the page writes a figure into it and the user cannot type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTotalTaxAmt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTotalTaxAmt = @__ctrl;
            // As with every box here, the skin is applied before the ID and styling so that those
            // explicit settings win over theme values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTotalTaxAmt";
            System.Web.UI.IAttributeAccessor @__ctrl92 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl92.SetAttribute("onkeypress", "return OnlyNumber();");
            // It uses the invInput class like txtAddIncome, while the boxes in the tax, rebate,
            // surcharge, cess and total TDS rows below use invInput2.
            @__ctrl.CssClass = "invInput TC_fontBold";
            System.Web.UI.IAttributeAccessor @__ctrl93 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl93.SetAttribute("Style", "text-align: right");
            // Enabled false renders the input disabled. Browsers leave disabled fields out of a
            // form post, so the figure the page holds for this box after postback cannot come from
            // the browser.
            @__ctrl.Enabled = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50967,
                        207,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal that ends the total taxable income value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control519() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51174,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the value cell for total taxable income. Unlike the txtAddIncome cell it sets no
        /// class, so it takes only the row's TC_TdYellow styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control517() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl94;
            @__ctrl94 = this.__BuildControl__control518();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl94);
            System.Web.UI.WebControls.TextBox @__ctrl95;
            // txtTotalTaxAmt is assigned at this call, while the total taxable income row is being
            // built.
            @__ctrl95 = this.__BuildControltxtTotalTaxAmt();
            @__parser.AddParsedSubObject(@__ctrl95);
            System.Web.UI.LiteralControl @__ctrl96;
            @__ctrl96 = this.__BuildControl__control519();
            @__parser.AddParsedSubObject(@__ctrl96);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50929,
                        280,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the total taxable income label cell and then its value cell, in the left-to-right
        /// order they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control514(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl97;
            @__ctrl97 = this.__BuildControl__control515();
            @__ctrl.Add(@__ctrl97);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl98;
            @__ctrl98 = this.__BuildControl__control517();
            @__ctrl.Add(@__ctrl98);
        }
        
        /// <summary>
        /// Builds the total taxable income row. It shares the TC_TdYellow class with the
        /// txtAddIncome row, giving the two rows one color band.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control513() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.IAttributeAccessor @__ctrl99 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl99.SetAttribute("class", "TC_TdYellow");
            this.__BuildControl__control514(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        50746,
                        494,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label literal "TAX :" with trailing indentation, used as the only child of the label
        /// cell in __BuildControl__control522.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control523() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("TAX :\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51560,
                        35,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the TAX label cell, right-aligned and spanning five columns like the label cells
        /// in the yellow rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control522() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 5;
            System.Web.UI.IAttributeAccessor @__ctrl100 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl100.SetAttribute("style", "text-align: right");
            System.Web.UI.LiteralControl @__ctrl101;
            @__ctrl101 = this.__BuildControl__control523();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl101);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51518,
                        82,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed ahead of the TAX row's box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control525() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51634,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the box shown beside the TAX label and stores it in the page's txtTDS member.
        /// Page code reaches this row's figure through that member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTDS() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTDS = @__ctrl;
            // The skin is applied before Enabled, CssClass and attributes, so those settings
            // override theme values for this box too.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTDS";
            // Disabled, so the box is display only and its value does not come back in the form
            // post; the page sets it from server code.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "invInput2 TC_fontBold";
            System.Web.UI.IAttributeAccessor @__ctrl102 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl102.SetAttribute("Style", "text-align: right");
            System.Web.UI.IAttributeAccessor @__ctrl103 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl103.SetAttribute("onkeypress", "return OnlyNumber();");
            System.Web.UI.IAttributeAccessor @__ctrl104 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // The abs rewrite runs only on user input events, which a disabled box does not
            // receive. A value the server writes, such as -100, is shown unchanged.
            @__ctrl104.SetAttribute("oninput", "this.value = Math.abs(this.value)");
            System.Web.UI.IAttributeAccessor @__ctrl105 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl105.SetAttribute("min", "0");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51668,
                        289,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal that follows txtTDS in its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control526() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51957,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the TAX value cell, with no class of its own. It holds whitespace, the txtTDS box
        /// and whitespace, in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control524() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl106;
            @__ctrl106 = this.__BuildControl__control525();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl106);
            System.Web.UI.WebControls.TextBox @__ctrl107;
            // txtTDS is assigned at this call, while the TAX row is being built.
            @__ctrl107 = this.__BuildControltxtTDS();
            @__parser.AddParsedSubObject(@__ctrl107);
            System.Web.UI.LiteralControl @__ctrl108;
            @__ctrl108 = this.__BuildControl__control526();
            @__parser.AddParsedSubObject(@__ctrl108);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51630,
                        362,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the TAX label cell and then its value cell, keeping the label on the left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control521(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl109;
            @__ctrl109 = this.__BuildControl__control522();
            @__ctrl.Add(@__ctrl109);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl110;
            @__ctrl110 = this.__BuildControl__control524();
            @__ctrl.Add(@__ctrl110);
        }
        
        /// <summary>
        /// Builds the TAX row with class TC_TdLightGreen. The rebate, surcharge and cess rows use
        /// the same class, so these four rows form one band.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control520() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.IAttributeAccessor @__ctrl111 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl111.SetAttribute("class", "TC_TdLightGreen");
            this.__BuildControl__control521(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51460,
                        563,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label literal "Rebate :" with trailing indentation, the only content of the rebate label
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control530() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Rebate :\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52149,
                        38,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the rebate label cell with the shared five-column span and right alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control529() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 5;
            System.Web.UI.IAttributeAccessor @__ctrl112 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl112.SetAttribute("style", "text-align: right");
            System.Web.UI.LiteralControl @__ctrl113;
            @__ctrl113 = this.__BuildControl__control530();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl113);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52107,
                        85,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed before txtRebate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control532() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52226,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the rebate box and stores it in txtRebate. Its settings match txtTDS; only the
        /// ID and the page member differ, so a styling change for one usually needs the same change
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtRebate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRebate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtRebate";
            // Disabled like the other computed figures, so the rebate shown comes from server code
            // and not from the post.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "invInput2 TC_fontBold";
            System.Web.UI.IAttributeAccessor @__ctrl114 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl114.SetAttribute("Style", "text-align: right");
            System.Web.UI.IAttributeAccessor @__ctrl115 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // The OnlyNumber keypress rule and the abs rewrite on the next attribute are carried
            // over from the editable box. They act only if Enabled is turned back on.
            @__ctrl115.SetAttribute("onkeypress", "return OnlyNumber();");
            System.Web.UI.IAttributeAccessor @__ctrl116 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl116.SetAttribute("oninput", "this.value = Math.abs(this.value)");
            System.Web.UI.IAttributeAccessor @__ctrl117 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl117.SetAttribute("min", "0");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52260,
                        292,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal after txtRebate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control533() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52552,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the rebate value cell: whitespace, txtRebate, whitespace, attached in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control531() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl118;
            @__ctrl118 = this.__BuildControl__control532();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl118);
            System.Web.UI.WebControls.TextBox @__ctrl119;
            @__ctrl119 = this.__BuildControltxtRebate();
            @__parser.AddParsedSubObject(@__ctrl119);
            System.Web.UI.LiteralControl @__ctrl120;
            @__ctrl120 = this.__BuildControl__control533();
            @__parser.AddParsedSubObject(@__ctrl120);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52222,
                        365,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the rebate label cell and then its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control528(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl121;
            @__ctrl121 = this.__BuildControl__control529();
            @__ctrl.Add(@__ctrl121);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl122;
            @__ctrl122 = this.__BuildControl__control531();
            @__ctrl.Add(@__ctrl122);
        }
        
        /// <summary>
        /// Builds the rebate row in the light-green band, filling its cells before it is registered
        /// and returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control527() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.IAttributeAccessor @__ctrl123 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl123.SetAttribute("class", "TC_TdLightGreen");
            this.__BuildControl__control528(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52049,
                        569,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label literal "Surcharge :" with trailing indentation, the only child of the surcharge
        /// label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control537() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Surcharge :\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52744,
                        41,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the surcharge label cell, right-aligned across five columns like the other label
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control536() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 5;
            System.Web.UI.IAttributeAccessor @__ctrl124 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl124.SetAttribute("style", "text-align: right");
            System.Web.UI.LiteralControl @__ctrl125;
            @__ctrl125 = this.__BuildControl__control537();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl125);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52702,
                        88,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed before txtSurCharge.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control539() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52824,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the surcharge box and stores it in txtSurCharge, set up the same way as txtTDS
        /// and txtRebate: disabled, class invInput2, right-aligned, with the same client
        /// attributes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSurCharge() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSurCharge = @__ctrl;
            // The skin is applied first, so the explicit CssClass invInput2 replaces any skin
            // class.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSurCharge";
            // Disabled, so the displayed surcharge is whatever the page last wrote to Text;
            // browsers do not post it back.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "invInput2 TC_fontBold";
            System.Web.UI.IAttributeAccessor @__ctrl126 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl126.SetAttribute("Style", "text-align: right");
            System.Web.UI.IAttributeAccessor @__ctrl127 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl127.SetAttribute("onkeypress", "return OnlyNumber();");
            System.Web.UI.IAttributeAccessor @__ctrl128 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl128.SetAttribute("oninput", "this.value = Math.abs(this.value)");
            System.Web.UI.IAttributeAccessor @__ctrl129 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl129.SetAttribute("min", "0");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52858,
                        295,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal after txtSurCharge.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control540() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53153,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the surcharge value cell, attaching leading whitespace, txtSurCharge and trailing
        /// whitespace in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control538() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl130;
            @__ctrl130 = this.__BuildControl__control539();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl130);
            System.Web.UI.WebControls.TextBox @__ctrl131;
            @__ctrl131 = this.__BuildControltxtSurCharge();
            @__parser.AddParsedSubObject(@__ctrl131);
            System.Web.UI.LiteralControl @__ctrl132;
            @__ctrl132 = this.__BuildControl__control540();
            @__parser.AddParsedSubObject(@__ctrl132);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52820,
                        368,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the surcharge label cell and then its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control535(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl133;
            @__ctrl133 = this.__BuildControl__control536();
            @__ctrl.Add(@__ctrl133);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl134;
            @__ctrl134 = this.__BuildControl__control538();
            @__ctrl.Add(@__ctrl134);
        }
        
        /// <summary>
        /// Builds the surcharge row with class TC_TdLightGreen, continuing the band that starts at
        /// the TAX row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control534() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.IAttributeAccessor @__ctrl135 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl135.SetAttribute("class", "TC_TdLightGreen");
            this.__BuildControl__control535(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52644,
                        575,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label literal "Cess :" with trailing indentation for the cess label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control544() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Cess :\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53345,
                        36,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cess label cell, with the same span and alignment as the other labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control543() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 5;
            System.Web.UI.IAttributeAccessor @__ctrl136 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl136.SetAttribute("style", "text-align: right");
            System.Web.UI.LiteralControl @__ctrl137;
            @__ctrl137 = this.__BuildControl__control544();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl137);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53303,
                        83,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed before txtCess.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control546() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53420,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the cess box and stores it in txtCess. It is the fourth box with the same
        /// disabled invInput2 setup, differing only in ID and member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCess() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCess = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCess";
            // Disabled, so the cess figure is set by the server and is not part of the form post.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "invInput2 TC_fontBold";
            System.Web.UI.IAttributeAccessor @__ctrl138 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl138.SetAttribute("Style", "text-align: right");
            System.Web.UI.IAttributeAccessor @__ctrl139 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl139.SetAttribute("onkeypress", "return OnlyNumber();");
            System.Web.UI.IAttributeAccessor @__ctrl140 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl140.SetAttribute("oninput", "this.value = Math.abs(this.value)");
            System.Web.UI.IAttributeAccessor @__ctrl141 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl141.SetAttribute("min", "0");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53454,
                        290,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal after txtCess.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control547() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53744,
                        30,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cess value cell, with txtCess between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control545() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl142;
            @__ctrl142 = this.__BuildControl__control546();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl142);
            System.Web.UI.WebControls.TextBox @__ctrl143;
            // txtCess is assigned at this call, while the cess row is being built.
            @__ctrl143 = this.__BuildControltxtCess();
            @__parser.AddParsedSubObject(@__ctrl143);
            System.Web.UI.LiteralControl @__ctrl144;
            @__ctrl144 = this.__BuildControl__control547();
            @__parser.AddParsedSubObject(@__ctrl144);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53416,
                        363,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the cess label cell and then its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control542(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl145;
            @__ctrl145 = this.__BuildControl__control543();
            @__ctrl.Add(@__ctrl145);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl146;
            @__ctrl146 = this.__BuildControl__control545();
            @__ctrl.Add(@__ctrl146);
        }
        
        /// <summary>
        /// Builds the cess row, the last of the four TC_TdLightGreen rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control541() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.IAttributeAccessor @__ctrl147 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl147.SetAttribute("class", "TC_TdLightGreen");
            this.__BuildControl__control542(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53245,
                        565,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label literal "Total TDS Payable :" with trailing indentation, the only child of the
        /// label cell built in __BuildControl__control550.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control551() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Total TDS Payable :\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53936,
                        49,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the total TDS payable label cell. Its five-column span and right alignment match
        /// every earlier label, so it lines up with the rows above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control550() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 5;
            System.Web.UI.IAttributeAccessor @__ctrl148 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl148.SetAttribute("style", "text-align: right");
            System.Web.UI.LiteralControl @__ctrl149;
            @__ctrl149 = this.__BuildControl__control551();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl149);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53894,
                        96,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal placed before txtTotalTDS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control553() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54024,
                        34,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the box stored in txtTotalTDS. Like txtTotalTaxAmt it has the OnlyNumber
        /// keypress handler but no oninput or min attributes, and it is disabled, so it shows a
        /// figure set by the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTotalTDS() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTotalTDS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTotalTDS";
            // It uses invInput2 like the rows just above, and the inline style below adds emphasis
            // that no other box here gets.
            @__ctrl.CssClass = "invInput2 TC_fontBold";
            System.Web.UI.IAttributeAccessor @__ctrl150 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            @__ctrl150.SetAttribute("onkeypress", "return OnlyNumber();");
            System.Web.UI.IAttributeAccessor @__ctrl151 = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // Both declarations go into one raw style attribute: the text is right-aligned like
            // the others and drawn at 20px, larger than the other boxes.
            @__ctrl151.SetAttribute("Style", "text-align: right; font-size: 20px");
            // Disabled last; the order of these property sets does not matter because none depends
            // on another, and only the skin call has to come first.
            @__ctrl.Enabled = false;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54058,
                        222,
                        false});
            return @__ctrl;
        }
    }
}
