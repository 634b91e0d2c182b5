/*
 * Builds part of the control tree of the balanceleave page, which derives from BalanceLeave: two
 * table rows of leave figures, one ID'd trL4 and one holding the L5 controls. Builder methods call
 * each other top-down. A row builder passes its Cells collection to a method that adds cell
 * builders' results in column order. Each cell builder creates a bordered td and appends children
 * through IParserAccessor: a whitespace literal, the working control, and another whitespace
 * literal. Label and button builders also store their control in a page field, such as lblTotalL4
 * or lnkbtnL5, so page code can later set text or visibility. Button builders also attach Click
 * handlers named in the page.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Xml.XPath;
    using System.Web.Configuration;
    using System.Data.SqlClient;
    
    
    public partial class balanceleave_aspx : global::BalanceLeave, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Creates the lblTotalL4 label that control240 places in the third cell of trL4, and
        /// returns it to that caller.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTotalL4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before any other setup, so the page holds this exact instance;
            // calling the builder again would replace the field with a fresh label.
            this.lblTotalL4 = @__ctrl;
            // The page's stylesheet skin is applied first, so the ID and CssClass assignments that
            // follow override whatever the skin set.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotalL4";
            // An empty CssClass, set after the skin, discards any class the skin supplied, so no
            // skin class reaches the rendered span.
            @__ctrl.CssClass = "";
            // Passes the finished control and fixed values to __PageInspector_SetTraceData before
            // returning. Literal builders in this class pass true as the last value, and every
            // other builder passes false.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35366,
                        67,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Supplies the newline-and-indent text that follows lblTotalL4 inside its cell, so the
        /// rendered HTML keeps the layout of the page text. It only adds whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control242() {
            System.Web.UI.LiteralControl @__ctrl;
            // The string has only a line break and spaces, so inside a td it affects source
            // formatting, not the visible cell content.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35433,
                        30,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the third cell of trL4 around lblTotalL4. It is a td at 12% width with a 1px grey
        /// border on each side and the style1 class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control240() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" makes the cell render as a data cell. The style value set next contains
            // an embedded line break, which CSS reads as ordinary whitespace between declarations.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px soli" +
                    "d;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1p" +
                    "x solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            // Children go through IParserAccessor.AddParsedSubObject, which appends them to the
            // cell's Controls in call order. That order is the render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control241();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            // The label goes between the two literals, so it renders with whitespace before and
            // after it and stays the cell's only non-text child.
            __ctrl2 = this.__BuildControllblTotalL4();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control242();
            @__parser.AddParsedSubObject(__ctrl3);
            // Trace data is recorded only after all three children are attached, so the cell is
            // complete when it is handed over.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35094,
                        374,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Leading whitespace literal for the fourth cell of trL4, which holds lblCrL4. Its
        /// indentation is deeper than the trailing literal's because it sits one level further in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control244() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35736,
                        34,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates lblCrL4 for the fourth cell of trL4. It uses the same skin-then-properties order
        /// as lblTotalL4, so its empty CssClass likewise overrides the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCrL4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Page code reaches this label only through the field, because the builder's return
            // value goes straight into the cell.
            this.lblCrL4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCrL4";
            @__ctrl.CssClass = "";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35770,
                        64,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Trailing whitespace literal for the lblCrL4 cell. Each call returns a new
        /// LiteralControl, since a control instance can have only one parent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control245() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35834,
                        30,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the fourth column of trL4, wrapping lblCrL4 in the same bordered 12%-wide style1
        /// td as the other figure cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control243() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px soli" +
                    "d;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1p" +
                    "x solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            // As in the other figure cells, the order is literal, label, literal. Swapping calls
            // here would move the label within the rendered cell.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control244();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblCrL4();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control245();
            @__parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35498,
                        371,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Leading whitespace literal for the fifth cell of trL4, which holds lblUsedL4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control247() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36137,
                        34,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates lblUsedL4, the label in the fifth column of trL4. It is stored in its page field
        /// so its text can be set after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblUsedL4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUsedL4 = @__ctrl;
            // Applying the skin before assigning ID and CssClass keeps the explicit values,
            // including the empty class, in force.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUsedL4";
            @__ctrl.CssClass = "";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36171,
                        66,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Trailing whitespace literal closing the lblUsedL4 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control248() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36237,
                        30,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the fifth column of trL4 around lblUsedL4. Its width, borders and style1 class
        /// match the other figure cells, so the columns line up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control246() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px soli" +
                    "d;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1p" +
                    "x solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control247();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            // The label is the middle of three children, keeping every figure cell in this row
            // shaped the same way.
            __ctrl2 = this.__BuildControllblUsedL4();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control248();
            @__parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35899,
                        373,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Leading whitespace literal for the sixth cell of trL4, which holds lblBalL4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control250() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36540,
                        34,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates lblBalL4 for the sixth column of trL4. This is the last of the four labels in
        /// that row that carry no explicit width.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBalL4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field assignment is the only link between page code and this label; the cell
            // keeps its own reference through Controls.
            this.lblBalL4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBalL4";
            @__ctrl.CssClass = "";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36574,
                        65,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Trailing whitespace literal closing the lblBalL4 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control251() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36639,
                        30,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the sixth column of trL4 around lblBalL4, with the same 12%-wide bordered style1
        /// td.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control249() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px soli" +
                    "d;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1p" +
                    "x solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            // Children are added through the parser interface rather than Controls.Add directly,
            // matching every other container in this class.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control250();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblBalL4();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control251();
            @__parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36302,
                        372,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Leading whitespace literal for the seventh and last cell of trL4, which holds
        /// lblMnthIncL4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control253() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36942,
                        34,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates lblMnthIncL4, the one label here with a fixed width, for the last column of
        /// trL4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMnthIncL4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMnthIncL4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMnthIncL4";
            // A Label renders as an inline span, and browsers usually ignore width on inline
            // elements. How much this 75px reaches the layout depends on the display rules the
            // page's CSS gives the span.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            // CssClass is still cleared after the width is set, so any skin class is dropped while
            // the explicit width stays.
            @__ctrl.CssClass = "";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36976,
                        82,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Trailing whitespace literal closing the lblMnthIncL4 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control254() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37058,
                        30,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the seventh column of trL4 around lblMnthIncL4. Five 12% figure columns add up to
        /// 60% of the table width before the other cells are counted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control252() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px soli" +
                    "d;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1p" +
                    "x solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control253();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            // The fixed-width label is placed like the others: between two whitespace literals.
            __ctrl2 = this.__BuildControllblMnthIncL4();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control254();
            @__parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36704,
                        389,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Fills the Cells collection it receives rather than returning a value, so the cells land
        /// directly in the row's collection. It adds seven cells in column order. For example, the
        /// fifth Add places control246 with lblUsedL4 and the seventh places control252 with
        /// lblMnthIncL4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control230(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control231();
            // Each cell is built and added before the next one is started, so column order matches
            // call order. Reordering these pairs would swap columns on the page.
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control236();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            // The third through seventh cells are the figure columns, holding lblTotalL4, lblCrL4,
            // lblUsedL4, lblBalL4 and lblMnthIncL4 in turn.
            @__ctrl3 = this.__BuildControl__control240();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl4;
            @__ctrl4 = this.__BuildControl__control243();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl5;
            @__ctrl5 = this.__BuildControl__control246();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl6;
            @__ctrl6 = this.__BuildControl__control249();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl7;
            @__ctrl7 = this.__BuildControl__control252();
            @__ctrl.Add(@__ctrl7);
        }
        
        #line hidden
        /// <summary>
        /// Creates the trL4 row and stores it in the page field, so page code can address the whole
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrL4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trL4 = @__ctrl;
            // The page is set as the row's TemplateControl before cells are added, linking the row
            // to this page as its template owner.
            @__ctrl.TemplateControl = this;
            // The ID is assigned before the cells are attached, so the row is already named when
            // control230 fills it.
            @__ctrl.ID = "trL4";
            // Passing the row's own Cells collection lets control230 add the seven cells straight
            // into the row, with no intermediate list.
            this.__BuildControl__control230(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33982,
                        3142,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace literal at row level, between trL4 and the next row. Unlike the literals
        /// inside cells, it also gets the page as its TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control255() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37124,
                        26,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Leading whitespace literal for the cell that holds the two L5 details controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control258() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37398,
                        34,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates ImageButtonL5, a details image button that starts hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButtonL5() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.ImageButtonL5 = @__ctrl;
            // The skin is applied before ImageUrl and Visible are set, so those two values
            // override anything the skin gives.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButtonL5";
            // The relative image path is resolved against the page when the button renders.
            @__ctrl.ImageUrl = "Images/details.gif";
            // A hidden button does not render and cannot post back. Until page code sets Visible
            // to true, only the LinkButton10 route in the same cell can raise the details handler.
            @__ctrl.Visible = false;
            // The handler is attached while the tree is built, so it is in place when postback
            // events are raised for this button.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.ImageButtonL5_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37432,
                        168,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Whitespace literal between ImageButtonL5 and LinkButton10 inside their shared cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control259() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                      ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37600,
                        40,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// The literal "Details" becomes LinkButton10's visible text, because it is added as that
        /// button's only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control260() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Details");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37741,
                        7,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates LinkButton10 with the detailsbtn class. Visible is never set here, so it keeps
        /// the default of true and is the details trigger that shows on first render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlLinkButton10() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.LinkButton10 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LinkButton10";
            // Because CssClass is set after the skin, detailsbtn replaces any skin class.
            @__ctrl.CssClass = "detailsbtn";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control260();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the literal as a parsed child gives the link its text through child content
            // rather than the Text property.
            @__parser.AddParsedSubObject(@__ctrl1);
            // This binds to the same handler name as ImageButtonL5, but through EventHandler
            // instead of ImageClickEventHandler. Either control therefore reaches
            // ImageButtonL5_Click.
            @__ctrl.Click += new System.EventHandler(this.ImageButtonL5_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37640,
                        125,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Trailing whitespace literal closing the details cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control261() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37765,
                        30,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds a 10%-wide bordered td without the style1 class, holding both details triggers.
        /// Its five children render in this order: whitespace, ImageButtonL5, whitespace,
        /// LinkButton10, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control257() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 10%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px soli" +
                    "d;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1p" +
                    "x solid;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control258();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.ImageButton __ctrl2;
            // The hidden image button is added ahead of the link. If page code makes it visible,
            // it renders to the left of "Details".
            __ctrl2 = this.__BuildControlImageButtonL5();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control259();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.LinkButton __ctrl4;
            // The link is the fourth child, after the separating whitespace literal, so the two
            // buttons stay apart in the HTML source.
            __ctrl4 = this.__BuildControlLinkButton10();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control261();
            @__parser.AddParsedSubObject(__ctrl5);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37209,
                        591,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Leading whitespace literal for the cell holding lnkbtnL5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control263() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38019,
                        34,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// The literal "L5" is the clickable text of lnkbtnL5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control264() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("L5");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38179,
                        2,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates lnkbtnL5, a link whose text is "L5", and routes its clicks to lnkbtnL5_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkbtnL5() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkbtnL5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkbtnL5";
            // Bold is switched off explicitly after the skin is applied, so a skin that bolds
            // links does not affect this one.
            @__ctrl.Font.Bold = false;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control264();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The text arrives as a parsed child literal, in the same way as "Details" on
            // LinkButton10.
            @__parser.AddParsedSubObject(@__ctrl1);
            // Unlike the details controls, this link has its own handler, lnkbtnL5_Click.
            @__ctrl.Click += new System.EventHandler(this.lnkbtnL5_Click);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38053,
                        145,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Trailing whitespace literal closing the lnkbtnL5 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control265() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38198,
                        30,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the widest cell shown here, 30%, around lnkbtnL5. It has borders but no style1
        /// class, unlike the 12% figure cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control262() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 30%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px soli" +
                    "d;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1p" +
                    "x solid;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control263();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.LinkButton __ctrl2;
            __ctrl2 = this.__BuildControllnkbtnL5();
            // The link sits between two whitespace literals, so it is the only interactive child
            // of this cell.
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control265();
            @__parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        37830,
                        403,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Leading whitespace literal for the cell holding lblTotalL5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control267() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38501,
                        34,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates lblTotalL5, the L5 counterpart of lblTotalL4. It is stored in its field with the
        /// same skin-then-properties order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTotalL5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotalL5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotalL5";
            // The empty class again wins over any skin value, because it is assigned after
            // ApplyStyleSheetSkin.
            @__ctrl.CssClass = "";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38535,
                        67,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Trailing whitespace literal closing the lblTotalL5 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control268() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38602,
                        30,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Wraps lblTotalL5 in a 12%-wide bordered style1 td, matching the figure cells of trL4, so
        /// the figures of both rows align by column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control266() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px soli" +
                    "d;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1p" +
                    "x solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control267();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            // The label is added between the two literals, repeating the three-child shape of the
            // figure cells.
            __ctrl2 = this.__BuildControllblTotalL5();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control268();
            @__parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38263,
                        374,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Leading whitespace literal for the cell holding lblCrL5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control270() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38905,
                        34,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates lblCrL5, the L5 counterpart of lblCrL4, reachable from page code through its
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCrL5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCrL5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCrL5";
            @__ctrl.CssClass = "";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38939,
                        64,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Trailing whitespace literal closing the lblCrL5 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control271() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39003,
                        30,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the bordered style1 cell around lblCrL5. Its width and borders equal those of the
        /// matching lblCrL4 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control269() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px soli" +
                    "d;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1p" +
                    "x solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control270();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            // The label builder runs between the two literal builders, so its position inside the
            // cell is fixed by the order of these calls.
            __ctrl2 = this.__BuildControllblCrL5();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control271();
            @__parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        38667,
                        371,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Leading whitespace literal for the cell holding lblUsedL5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control273() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39306,
                        34,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates lblUsedL5, the L5 counterpart of lblUsedL4. Its ID and empty CssClass are set
        /// after the skin is applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblUsedL5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUsedL5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblUsedL5";
            @__ctrl.CssClass = "";
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39340,
                        66,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Trailing whitespace literal closing the lblUsedL5 cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control274() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39406,
                        30,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds the bordered style1 td around lblUsedL5, at the same 12% width as the other
        /// figure cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control272() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 12%; height: 32px; border-top: #ccc 1px solid; border-bottom: #ccc 1px soli" +
                    "d;\r\n                                border-left: #ccc 1px solid; border-right: #ccc 1p" +
                    "x solid;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "style1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control273();
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            // The label becomes the cell's middle child, so the HTML around it matches the
            // lblUsedL4 cell.
            __ctrl2 = this.__BuildControllblUsedL5();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control274();
            @__parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39068,
                        373,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Leading whitespace literal for the cell that will hold lblBalL5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control276() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39709,
                        34,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Creates lblBalL5, the L5 counterpart of lblBalL4. It follows the same order: store the
        /// field, apply the skin, then set ID and an empty CssClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBalL5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The label exists for page code only through this field until a parent adds the
            // returned instance to its children.
            this.lblBalL5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBalL5";
            @__ctrl.CssClass = "";
            // Trace data is recorded last, once ID and class are final, as in every other builder
            // here.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        39743,
                        65,
                        false});
            return @__ctrl;
        }
    }
}
