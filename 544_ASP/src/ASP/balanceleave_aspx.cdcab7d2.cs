/*
 * Builds rows of an HTML table whose bordered cells hold link buttons, labels, a hidden image
 * button and a Details link, with whitespace literals between them. Each private builder creates
 * one control, applies the page's stylesheet skin where it is a web control, sets its ID,
 * attributes and Click handlers, and returns the control to the builder of its parent. A cell
 * builder calls its child builders in a fixed order and adds each result through
 * IParserAccessor.AddParsedSubObject, so the call order is the rendered order. Named controls are
 * also stored in page members such as lblTotalSL or trSL, which is how other page code reaches
 * them. Every builder except the cell-collection filler passes a five-slot array holding its
 * control to __PageInspector_SetTraceData before returning.
 */
namespace ASP {
    using System;
    
    
    public partial class balanceleave_aspx : global::BalanceLeave, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the closing whitespace literal for the 30%-wide cell built by
        /// __BuildControl__control24, which adds it after lnkbtnSL. Its text is a line break plus
        /// indentation, so it changes the markup but not what the user sees. Slot 4 of the trace
        /// array is true here, as it is for each literal builder in this file, while builders of
        /// cells, labels and buttons pass false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            // Only slots 0, 2, 3 and 4 are assigned below, so slot 1 keeps the default null for an
            // object array.
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9526;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            // This call comes after the control is fully configured, so the object in slot 0 is
            // the finished control and not a half-built one.
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 30%-wide bordered cell that holds lnkbtnSL. The children are added in the
        /// order opening literal, link button, closing literal, and that is the order they render;
        /// swapping the calls would move the whitespace around the button. Unlike the 12%-wide
        /// cells it gets no class attribute, only the inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 30%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            System.Web.UI.LiteralControl @__ctrl1;
            // Each call to a child builder creates a new literal, which matters because a control
            // can have only one parent in the tree.
            @__ctrl1 = this.@__BuildControl__control25();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            // The button becomes a direct child of the cell, placed between the two whitespace
            // literals.
            @__ctrl2 = this.@__BuildControllnkbtnSL();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9196;
            @__traceData[3] = 365;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the opening whitespace literal for the cell that shows lblTotalSL. Its
        /// indentation is deeper than that of the closing literal built by
        /// __BuildControl__control30, matching how the label sits one level inside the td in the
        /// markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9829;
            @__traceData[3] = 34;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label kept in lblTotalSL. ApplyStyleSheetSkin runs first, so the explicit
        /// Style attribute and CssClass set afterwards take precedence over any skin values for the
        /// same settings. This is the only label in the file that gets a raw Style attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotalSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The member is assigned before any property is set; page code reads and writes the
            // label through it, and the builder returns the same instance to its cell.
            this.lblTotalSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotalSL";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "position: static");
            // Because this runs after the skin is applied, this assignment replaces any CssClass
            // that a skin supplied for Label.
            @__ctrl.CssClass = "";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9863;
            @__traceData[3] = 129;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal for the lblTotalSL cell; __BuildControl__control28 adds it
        /// after the label so the td ends on its own indented line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9992;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 12%-wide bordered cell for lblTotalSL, which also carries class style1. It
        /// follows the same three-step order as the other single-label cells: opening literal,
        /// label, closing literal. The cell itself is returned to __BuildControl__control18, which
        /// appends it as the third column of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening literal is added first so the label starts on its own indented line
            // inside the td.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblTotalSL();
            // The label becomes the middle child; moving this call before the literal would render
            // it directly after the opening tag.
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 9591;
            @__traceData[3] = 436;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal for the cell that shows lblCrSL; __BuildControl__control31
        /// adds it before the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 10295;
            @__traceData[3] = 34;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label kept in lblCrSL. After the skin is applied it receives only its ID and
        /// a CssClass; unlike lblTotalSL it gets no Style attribute, so its look comes from the
        /// skin, the cell's style1 class and its own CssClass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCrSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Other page code reaches this label through lblCrSL; the same object is returned to
            // __BuildControl__control31.
            this.lblCrSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCrSL";
            // Set after ApplyStyleSheetSkin, so this value overrides a CssClass that a skin
            // defines.
            @__ctrl.CssClass = "";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 10329;
            @__traceData[3] = 64;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal for the lblCrSL cell, added after the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 10393;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fourth column of the row: a 12%-wide bordered cell with class style1 around
        /// lblCrSL. The order of the three AddParsedSubObject calls is the order of the rendered
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control32();
            // The cell is cast to IParserAccessor once and the same accessor adds all three
            // children.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblCrSL();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 10057;
            @__traceData[3] = 371;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal for the cell that shows lblUsedSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 10696;
            @__traceData[3] = 34;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label kept in lblUsedSL. Like lblCrSL, it gets only an ID and a CssClass
        /// after the skin, and both assignments override the skin because they come after
        /// ApplyStyleSheetSkin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUsedSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Page code reaches this label through lblUsedSL; __BuildControl__control34 places
            // this same object in its cell.
            this.lblUsedSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUsedSL";
            @__ctrl.CssClass = "";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 10730;
            @__traceData[3] = 65;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal for the lblUsedSL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 10795;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fifth column of the row: a 12%-wide bordered cell with class style1 holding
        /// lblUsedSL between an opening and a closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control35();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblUsedSL();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 10458;
            @__traceData[3] = 372;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal for the cell that shows lblBalSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11098;
            @__traceData[3] = 34;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label kept in lblBalSL, following the same steps as lblUsedSL: skin first,
        /// then ID, then a CssClass that overrides the skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblBalSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Page code reaches this label through lblBalSL; it is the middle child of the cell
            // built by __BuildControl__control37.
            this.lblBalSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBalSL";
            @__ctrl.CssClass = "";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11132;
            @__traceData[3] = 65;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal for the lblBalSL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11197;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the sixth column of the row: a 12%-wide bordered cell with class style1 around
        /// lblBalSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblBalSL();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 10860;
            @__traceData[3] = 372;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal for the cell that shows lblMnthIncSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11500;
            @__traceData[3] = 34;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label kept in lblMnthIncSL. Unlike the other labels for this row it gets a
        /// fixed width and no CssClass assignment, so any CssClass that a skin sets remains in
        /// effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblMnthIncSL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Page code reaches this label through lblMnthIncSL.
            this.lblMnthIncSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMnthIncSL";
            // Unit(75D, UnitType.Pixel) gives a width of 75 pixels, written into the label's style
            // when it renders; set after the skin, it overrides a skin width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11534;
            @__traceData[3] = 70;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal for the lblMnthIncSL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11604;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the seventh and last column of the row: a 12%-wide bordered cell with class
        /// style1 around lblMnthIncSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control41();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblMnthIncSL();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11262;
            @__traceData[3] = 377;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection with seven cells, built by __BuildControl__control19,
        /// 24, 28, 31, 34, 37 and 40. HtmlTableCellCollection.Add appends, so this call order is
        /// the left-to-right column order. It takes the collection as a parameter and returns
        /// nothing, and unlike every other builder here it records no trace data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
        @__ctrl1 = this.@__BuildControl__control19();
        // Each cell is added as soon as it is built, before the next cell's builder runs.
        @__ctrl.Add(@__ctrl1);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
        @__ctrl2 = this.@__BuildControl__control24();
        @__ctrl.Add(@__ctrl2);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
        @__ctrl3 = this.@__BuildControl__control28();
        @__ctrl.Add(@__ctrl3);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
        @__ctrl4 = this.@__BuildControl__control31();
        @__ctrl.Add(@__ctrl4);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
        @__ctrl5 = this.@__BuildControl__control34();
        @__ctrl.Add(@__ctrl5);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
        @__ctrl6 = this.@__BuildControl__control37();
        @__ctrl.Add(@__ctrl6);
        System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
        @__ctrl7 = this.@__BuildControl__control40();
        // The lblMnthIncSL cell is added last, which makes it the rightmost column.
        @__ctrl.Add(@__ctrl7);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSL() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Keeping the row in trSL lets page code act on the whole row, with all seven cells,
            // through one member.
            this.trSL = @__ctrl;
            // Ties the row to this page as its template control; the cell, label and literal
            // builders above do not set TemplateControl.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trSL";

            // The cells are built only after the row is configured, so they are added to a row
            // that already has its ID.
            this.@__BuildControl__control18(@__ctrl.Cells);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 8525;
            @__traceData[3] = 3145;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a whitespace literal with shallower indentation than the literals inside cells.
        /// Like trSL, and unlike the literals placed inside cells, it sets TemplateControl to this
        /// page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11670;
            @__traceData[3] = 26;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal for the 10%-wide cell that holds ImageButtonCL and
        /// LinkButton2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11944;
            @__traceData[3] = 34;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the image button kept in ImageButtonCL, showing Images/details.gif, hidden from
        /// the start, with its Click bound to ImageButtonCL_Click through an
        /// ImageClickEventHandler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButtonCL() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButtonCL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButtonCL";
            @__ctrl.ImageUrl = "Images/details.gif";
            // A control with Visible false is not rendered, so a user cannot click this button
            // until page code makes it visible; until then the visible LinkButton2 is the way to
            // reach the same handler.
            @__ctrl.Visible = false;
            // The handler is attached while the tree is built, so it is in place before the page
            // raises postback events.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButtonCL_Click);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11978;
            @__traceData[3] = 166;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that sits between ImageButtonCL and LinkButton2 in their shared cell;
        /// its indentation differs from the surrounding literals, which changes the markup but not
        /// the layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                     ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12144;
            @__traceData[3] = 39;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the text Details, which LinkButton2 shows because the literal is added as the
        /// button's child rather than set through its Text property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Details");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12283;
            @__traceData[3] = 7;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the visible Details link kept in LinkButton2, with CssClass detailsbtn. Its Click
        /// uses a plain EventHandler but targets ImageButtonCL_Click, the method the hidden image
        /// button reaches through ImageClickEventHandler, so that method must be compatible with
        /// both delegate types, as an (object, EventArgs) signature is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlLinkButton2() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton2";
            // Set after ApplyStyleSheetSkin, so detailsbtn replaces any class a skin supplies for
            // LinkButton.
            @__ctrl.CssClass = "detailsbtn";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control48();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the Details literal as a parsed child is what gives the link its visible
            // text.
            @__parser.AddParsedSubObject(@__ctrl1);
            // Clicking Details and clicking the image button run the same handler, so a change to
            // ImageButtonCL_Click affects both.
            @__ctrl.Click += new System.EventHandler(this.ImageButtonCL_Click);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12183;
            @__traceData[3] = 124;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal added after LinkButton2 in the 10%-wide cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12307;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 10%-wide bordered cell with five children in this order: opening literal,
        /// hidden ImageButtonCL, literal, LinkButton2, closing literal. Like the 30%-wide cells it
        /// has an inline style but no class attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control45() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 10%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control46();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlImageButtonCL();
            // The image button is added even though it is hidden, so it stays in the tree and page
            // code can make it visible later.
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlLinkButton2();
            // LinkButton2 comes after the image button, so if both are visible the image renders
            // first.
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 11755;
            @__traceData[3] = 587;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal for the 30%-wide cell that holds lnkbtnCL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12561;
            @__traceData[3] = 34;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the text CL, which lnkbtnCL shows because the literal is added as the button's
        /// child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("CL");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12683;
            @__traceData[3] = 2;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the link button kept in lnkbtnCL, showing CL, with its Click bound to
        /// lnkbtnCL_Click. It mirrors lnkbtnSL's place in the other row: the only child of a
        /// 30%-wide cell besides whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkbtnCL() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkbtnCL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkbtnCL";
            // Bold is set to false explicitly after the skin, so a skin that makes LinkButton text
            // bold does not apply here.
            @__ctrl.Font.Bold = false;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control52();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // The handler is attached during construction, before postback events are raised.
            @__ctrl.Click += new System.EventHandler(this.lnkbtnCL_Click);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12595;
            @__traceData[3] = 107;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal added after lnkbtnCL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12702;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the 30%-wide bordered cell around lnkbtnCL, with the same opening literal,
        /// button, closing literal order and the same lack of a class attribute as the cell around
        /// lnkbtnSL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control50() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 30%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control51();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControllnkbtnCL();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12372;
            @__traceData[3] = 365;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal for the cell that shows lblTotalCL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13005;
            @__traceData[3] = 34;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label kept in lblTotalCL. Unlike lblTotalSL it gets no Style attribute and
        /// no CssClass, so after ApplyStyleSheetSkin only the ID is set and skin values stay in
        /// effect.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotalCL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Page code reaches this label through lblTotalCL; __BuildControl__control54 places
            // the same object in its cell.
            this.lblTotalCL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotalCL";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13039;
            @__traceData[3] = 54;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal for the lblTotalCL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13093;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a 12%-wide bordered cell with class style1 around lblTotalCL, in the same
        /// three-step order as the single-label cells of the trSL row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control55();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblTotalCL();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 12767;
            @__traceData[3] = 361;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal for the cell that shows lblCrCL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13396;
            @__traceData[3] = 34;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label kept in lblCrCL; like lblTotalCL, it sets only its ID after the skin,
        /// with no CssClass override.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCrCL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Page code reaches this label through lblCrCL.
            this.lblCrCL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCrCL";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13430;
            @__traceData[3] = 51;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing whitespace literal for the lblCrCL cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13481;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a 12%-wide bordered cell with class style1 around lblCrCL: opening literal,
        /// label, closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control57() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px solid;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1px solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control58();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblCrCL();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13158;
            @__traceData[3] = 358;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening whitespace literal for a cell that shows lblUsedCL.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13784;
            @__traceData[3] = 34;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the label kept in lblUsedCL; as with the other labels for lnkbtnCL's row, only
        /// the ID is set after the skin, so the skin decides its class and style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblUsedCL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Page code reaches this label through lblUsedCL.
            this.lblUsedCL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUsedCL";
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13818;
            @__traceData[3] = 53;
            @__traceData[4] = false;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal with the same text as the other closing literals of the label cells,
        /// a line break followed by the cell-level indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] @__traceData = new object[5];
            @__traceData[0] = @__ctrl;
            @__traceData[2] = 13871;
            @__traceData[3] = 30;
            @__traceData[4] = true;
            this.__PageInspector_SetTraceData(@__traceData);
            return @__ctrl;
        }
    }
}
