/*
 * Builds three deduction rows of a tax calculator page's control tree from HTML table rows, cells,
 * literal text and input controls. A row builder creates an HtmlTableRow and hands its Cells
 * collection to a filler method, which calls one builder per cell and adds the cells in the order
 * they render. Each cell builder creates a td, sets its class, and appends children through
 * IParserAccessor.AddParsedSubObject, so child order is output order. Builders of named controls
 * also store them in page members such as txtAmt11, txtAmt12_Q or lblLimit80CCG, so page logic can
 * reach them once the tree exists. Every builder that returns a control passes it to
 * __PageInspector_SetTraceData just before returning.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Net.Mail;
    using System.Runtime.CompilerServices;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Mail;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    public partial class taxcalculator_aspx : global::TaxCalculator, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the invCol2 text cell that the filler __BuildControl__control419 adds second in
        /// its row. Its only child is the literal returned by __BuildControl__control423.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control422() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol2");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control423();
            // Casting to IParserAccessor lets the cell accept children the same way parsed markup
            // does. AddParsedSubObject appends each child after the ones already added, so the
            // call order below fixes the rendered order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // The control is handed over together with fixed values and a flag. The flag is true
            // for the plain literal builders in this file and false for the builders of cells,
            // rows and named controls.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 42344, 137, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Supplies the line break and indentation that open the invCol7 cell built by
        /// __BuildControl__control424. Removing it changes only whitespace in the HTML, not the
        /// controls or their values.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control425() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 42531, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// The text 50000 that goes inside spnLimit80EE. It is display text only; nothing in this
        /// file reads it as a number, so changing it changes only what the span shows.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control426() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("50000");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 42621, 5, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the span with id spnLimit80EE and class maxlimit, the same class given to
        /// spnLimit80CCD1B and lblLimit80CCG further down. Its one child is the 50000 literal from
        /// __BuildControl__control426.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnLimit80EE() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            // The span is stored in the page member before anything else is set. Page code can
            // then reach it through spnLimit80EE without a FindControl lookup.
            this.spnLimit80EE = __ctrl;
            // Because the ID is set, the span renders as a server control with an id attribute
            // that scripts and FindControl can use. Renaming it breaks every lookup that uses the
            // string spnLimit80EE.
            __ctrl.ID = "spnLimit80EE";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "maxlimit");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control426();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 42565, 68, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closing whitespace for the invCol7 cell, added after the span so the span sits on its
        /// own indented line.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control427() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 42633, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the invCol7 cell in three parts: leading whitespace from control425, the
        /// spnLimit80EE span, then trailing whitespace from control427. The filler adds this cell
        /// third, after the label cell and before the invCol3 cell, so the limit column renders
        /// ahead of the section column even though its class number is higher.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control424() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol7");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control425();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlspnLimit80EE();
            // Adding the span between the two literals keeps the whitespace around it. Swapping
            // the calls would move the span outside its indentation.
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control427();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 42511, 157, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Text for the section column of this row: 80-EE followed by whitespace, written out
        /// exactly as given.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control429() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("80-EE\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 42718, 35, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the invCol3 cell whose only child is the 80-EE literal. The filler adds it fourth
        /// in the row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control428() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol3");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control429();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 42698, 60, false });
            return __ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control431() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 42808, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the input box stored in txtAmt11, which carries the class txtUserAmt. The
        /// read-only box txtAmt11_Q is built separately and sits beside it in the next cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt11() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAmt11 = __ctrl;
            // The page's style-sheet skin is applied first. Every property set after this call,
            // such as ID and CssClass, then takes precedence over a value the skin supplies.
            __ctrl.ApplyStyleSheetSkin(this);
            // The ID also sets the name under which the browser posts the box's value, and ASP.NET
            // uses that name to restore Text on postback. The attributes set next are written into
            // the tag as client script. The onkeypress handler returns whatever OnlyNumber()
            // gives, and the oninput handler replaces the value with its absolute value, so typing
            // -2500 leaves 2500 in the box.
            __ctrl.ID = "txtAmt11";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("oninput", "this.value = Math.abs(this.value)");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("min", "0");
            // Two classes are set here: invInput for the shared input look and txtUserAmt, which
            // sets the user-editable boxes apart from the AmtQ boxes. Text is right-aligned by the
            // style attribute added just after.
            __ctrl.CssClass = "invInput  txtUserAmt";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 42842, 237, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace placed after txtAmt11 inside its cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control432() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43079, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the invCol5 cell around txtAmt11: whitespace, the text box, whitespace. The
        /// filler adds it fifth in the row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control430() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol5");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control431();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtAmt11();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control432();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 42788, 326, false });
            return __ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control434() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43164, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second box of the row, stored in txtAmt11_Q. It has the classes invInput and
        /// AmtQ and a data-dr attribute with the value AmtQ, so scripts can find it by class or by
        /// data attribute.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt11_Q() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAmt11_Q = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtAmt11_Q";
            // Disabled rendering stops the user from typing in the box. Browsers also leave
            // disabled inputs out of a form post, so its value does not come back from the client
            // as a posted field.
            __ctrl.Enabled = false;
            // Unlike txtAmt11, this box has no onkeypress or oninput handlers, since a disabled
            // field takes no typing anyway.
            __ctrl.CssClass = "invInput AmtQ";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-dr", "AmtQ");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43198, 177, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace after txtAmt11_Q inside the invCol6 cell.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control435() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43375, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the invCol6 cell around txtAmt11_Q: whitespace, the box, whitespace. The filler
        /// adds this cell last.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control433() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol6");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control434();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtAmt11_Q();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control435();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43144, 266, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection passed in by __BuildControl__control418 with six cells, one
        /// per builder, in render order: control420, then invCol2, invCol7, invCol3, invCol5 and
        /// invCol6. Each Add appends to the end, so moving a call here moves that column in the
        /// HTML. The method returns nothing because it works directly on the collection it
        /// receives.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control419(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control420();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control422();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control424();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control428();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control430();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control433();
            __ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Builds the first of the three rows: a tr with class custHide, the same class used by the
        /// rows for items 12 and 13. Its cells come only from __BuildControl__control419.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableRow __BuildControl__control418() {
            HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "custHide");
            // The row is created first and only then filled. The filler receives __ctrl.Cells, so
            // its cells belong to this row as soon as they are added.
            this.__BuildControl__control419(__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 42154, 1287, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Number label for item 12. LiteralControl writes its text without HTML encoding, so the
        /// strong tags render as real markup and only the digits show as bold text.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control439() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                <strong>12.</strong>\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43538, 84, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the invCol1 cell that holds the "12." label. The filler
        /// __BuildControl__control437 adds it first in its row.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control438() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol1");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control439();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43518, 109, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Description text for item 12, placed in the invCol2 cell built next.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control441() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("Contribution in National Pension Scheme\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43677, 69, true });
            return __ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control440() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol2");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control441();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43657, 94, false });
            return __ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control443() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43801, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Display text 50000 for spnLimit80CCD1B, the same figure as in spnLimit80EE. The two
        /// literals are separate objects, so editing one leaves the other unchanged.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control444() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("50000");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43894, 5, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the maxlimit span for this row in the same steps as spnLimit80EE: store it in the
        /// spnLimit80CCD1B member, set its ID, set its class, then add the 50000 literal.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnLimit80CCD1B() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spnLimit80CCD1B = __ctrl;
            __ctrl.ID = "spnLimit80CCD1B";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "maxlimit");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control444();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43835, 71, false });
            return __ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control445() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43906, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// invCol7 cell for item 12, shaped like the one for spnLimit80EE: whitespace, the
        /// spnLimit80CCD1B span, whitespace.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control442() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol7");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control443();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlspnLimit80CCD1B();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control445();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43781, 160, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Section text 80CCD(1B) plus trailing whitespace, rendered as written with the
        /// parentheses.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control447() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("80CCD(1B)\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43991, 39, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the invCol3 section cell for item 12, holding the 80CCD(1B) literal.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control446() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol3");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control447();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43971, 64, false });
            return __ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control449() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44085, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtAmt12 in the same way as txtAmt11: skin first, then the ID that names the
        /// posted field, then the same key and input handlers, min attribute, classes and right
        /// alignment. Only the member and ID differ.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt12() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAmt12 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtAmt12";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("oninput", "this.value = Math.abs(this.value)");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("min", "0");
            __ctrl.CssClass = "invInput  txtUserAmt";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44119, 237, false });
            return __ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control450() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44356, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// invCol5 cell around txtAmt12, with the same whitespace, box, whitespace order as the
        /// cell for txtAmt11.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control448() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol5");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control449();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtAmt12();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control450();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44065, 326, false });
            return __ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control452() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44441, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtAmt12_Q in the same way as txtAmt11_Q: disabled, classes invInput and AmtQ,
        /// data-dr set to AmtQ, right-aligned.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAmt12_Q() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAmt12_Q = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtAmt12_Q";
            __ctrl.Enabled = false;
            __ctrl.CssClass = "invInput AmtQ";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-dr", "AmtQ");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "text-align: right");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44475, 177, false });
            return __ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control453() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44652, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// invCol6 cell around txtAmt12_Q, which the filler adds as the last cell of item 12.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control451() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol6");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control452();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtAmt12_Q();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control453();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44421, 266, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the cells of the item 12 row in the same column order as
        /// __BuildControl__control419: invCol1, invCol2, invCol7, invCol3, invCol5, invCol6.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control437(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control438();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control440();
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control442();
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control446();
            __ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control448();
            __ctrl.Add(__ctrl5);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control451();
            __ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Builds the custHide row for item 12 and fills it through __BuildControl__control437.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableRow __BuildControl__control436() {
            HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "custHide");
            this.__BuildControl__control437(__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43467, 1251, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Number label for item 13. Like the one for item 12, its strong tags pass through
        /// unencoded.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control457() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                <strong>13.</strong>\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44815, 84, true });
            return __ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control456() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol1");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control457();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44795, 109, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Description text for item 13, the line beginning Deduction U/S 80CCG.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control459() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("Deduction U/S 80CCG\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44938, 49, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the description cell for item 13. Unlike the invCol2 cells of the other two rows,
        /// it sets no class attribute, so no column class applies to it.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control458() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control459();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44934, 58, false });
            return __ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control461() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45042, 34, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds a Label stored in lblLimit80CCG instead of a span with a fixed figure. It renders
        /// as a span with class maxlimit.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLimit80CCG() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblLimit80CCG = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblLimit80CCG";
            __ctrl.CssClass = "maxlimit";
            // Text starts empty, so the label renders an empty span unless Text is assigned later
            // in the request.
            __ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45076, 85, false });
            return __ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control462() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45161, 30, true });
            return __ctrl;
        }
        
        /// <summary>
        /// invCol7 cell for item 13: whitespace, lblLimit80CCG, whitespace. Its layout matches the
        /// other limit cells, except that the middle child is a Label.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control460() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol7");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control461();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblLimit80CCG();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control462();
            __parser.AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45022, 174, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Section text 80CCG with trailing whitespace.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control464() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("80CCG\r\n                            ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45246, 35, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the invCol3 section cell for item 13, holding the 80CCG literal.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private HtmlTableCell __BuildControl__control463() {
            HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "invCol3");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control464();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45226, 60, false });
            return __ctrl;
        }
        
        /// <summary>
        /// A literal of a line break plus 32 spaces, the same indentation that opens the invCol5
        /// and invCol6 cells in the rows above.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control466() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45336, 34, true });
            return __ctrl;
        }
    }
}
