/*
 * Builds part of the server control tree for a settings page: a multi-line text box under a bold
 * "Correction Factor for Goal" caption, then one table row per HOD level. Each row holds a bold
 * HOD label and two multi-line text boxes, KRA first and goal second. Control runs top-down: a row
 * builder creates an HtmlTableRow, a cells builder fills its Cells collection by calling three
 * cell builders in order, and each cell builder calls leaf builders for literals and text boxes
 * and appends their results through IParserAccessor.AddParsedSubObject. Every builder that creates
 * a named control stores it in the page field of the same name before returning, and that field is
 * the state page code shares with this tree. The class derives from PMSStdSett and implements
 * IHttpHandler, and the HOD rows start hidden, so they reach the output only once Visible is set
 * to true.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class pms_pmsstdsett_aspx : PMSStdSett, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the literal that carries the bold "Correction Factor for Goal" caption and the
        /// whitespace around it. DebuggerNonUserCode makes the debugger step over this method when
        /// Just My Code is on, as it does for every builder in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {
            System.Web.UI.LiteralControl __ctrl;
            #line 117 "G:\PMS\PMS\PMSStdSett.aspx"
// A LiteralControl writes its text verbatim, so the line breaks, the indentation and the span
// markup all go into the response unchanged. Editing the string changes the output directly.
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <span><b>Correction Factor for Goal </b></span>\r\n                                                    ");
            #line default
            #line hidden
            
            #line 117 "G:\PMS\PMS\PMSStdSett.aspx"
// Links the literal to this page as its owning template. The literals and text boxes inside table
// cells further down skip this step, while this literal and the row-level objects set it directly.
__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // Passes the new control and a set of fixed values to __PageInspector_SetTraceData
            // just before returning. Every builder in this class makes the same call with its own
            // values, so a new builder should keep the same shape.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 66732, 155, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the text box that sits under the caption, stores it in txtCorrFactorforGoal,
        /// styles it and returns it for the caller to place in the parent's collection. Page code
        /// reads and writes the entered factor through that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCorrFactorforGoal() {
            
            #line 118 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl;
            #line 117
__ctrl = new System.Web.UI.WebControls.TextBox();
            // The field is assigned before any property is set. Code that reads it therefore sees
            // exactly the instance that is configured here and placed in the tree.
            this.txtCorrFactorforGoal = __ctrl;

            #line 117
__ctrl.TemplateControl = this;
            // Applies the page's StyleSheetTheme skin first. TextMode, Height and Width are
            // assigned afterwards, so these explicit values replace any skin values for the same
            // properties.
            __ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 118 "G:\PMS\PMS\PMSStdSett.aspx"
// The ID fixes the name under which the browser posts this box's text. On postback the typed value
// is matched back to the box by that name, so renaming it breaks that match and any FindControl
// lookup that uses this string.
__ctrl.ID = "txtCorrFactorforGoal";

            #line 118 "G:\PMS\PMS\PMSStdSett.aspx"
// MultiLine makes the box render as a textarea, so the entered Text can hold line breaks.
__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line 119 "G:\PMS\PMS\PMSStdSett.aspx"
// Unit(75, Pixel) renders as a 75px height. Together with the 275px width below, every text box
// built in this class gets the same 75 by 275 pixel box.
__ctrl.Height = new System.Web.UI.WebControls.Unit(75, System.Web.UI.WebControls.UnitType.Pixel);

            #line 119 "G:\PMS\PMS\PMSStdSett.aspx"
// Width stays in pixels, so the box does not stretch with the surrounding cell.
__ctrl.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 66887, 117, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Emits raw closing tags for a table cell and a table row. Because a literal is plain
        /// text, these tags pair with a td and a tr opened earlier in the output, and the markup
        /// stays well formed only while both sides change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl __ctrl;
            #line 120 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            ");
            #line default
            #line hidden
            
            #line 120 "G:\PMS\PMS\PMSStdSett.aspx"
// Links the literal to the page in the same way as the caption literal.
__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 67004, 152, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Holds the bold "HOD 1 " label shown in the first cell of the trCFHOD1 row. The trailing
        /// space inside the bold tag is part of the rendered text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl __ctrl;
            #line 124 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("<span><b>HOD 1 </b></span>");
            #line default
            #line hidden
            // No TemplateControl is set here. The literal gets its parent only when the cell
            // builder adds it.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 67259, 26, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the HOD 1 row: a td element whose only child is the HOD 1
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control81() {
            
            #line 123 "G:\PMS\PMS\PMSStdSett.aspx"
#pragma warning disable 219
            System.Web.UI.HtmlControls.HtmlTableCell __parser = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #pragma warning restore 219
            #line 123 "G:\PMS\PMS\PMSStdSett.aspx"
// Children go in through IParserAccessor.AddParsedSubObject. Each call appends one child to the
// cell, and the cell renders its children in call order.
System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(__parser));
            
            #line default
            #line hidden
            
            #line 124 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl;
            #line 124 "G:\PMS\PMS\PMSStdSett.aspx"
// The label builder runs first, because this cell has no other content.
__ctrl = this.__BuildControl__control82();

            #line 124 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl);
            #line default
            #line hidden
            
            #line 128 "G:\PMS\PMS\PMSStdSett.aspx"
            // Registers the finished cell, with its single child already in place, before
            // returning it to the HOD 1 cells builder.
            __PageInspector_SetTraceData(new object[] { __parser, null, 67255, 35, false });
            return __parser;
        }
        
        /// <summary>
        /// Leading whitespace for the second HOD 1 cell. It goes before the KRA text box so the
        /// textarea starts on its own indented line in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl __ctrl;
            #line 129 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 67344, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the KRA text box for HOD 1 and stores it in txtCorrFactorforKRAHOD1. Its skin,
        /// multi-line mode and size match the goal box above, but no TemplateControl is assigned
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCorrFactorforKRAHOD1() {
            
            #line 130 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl;
            #line 130 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCorrFactorforKRAHOD1 = __ctrl;

            #line 130 "G:\PMS\PMS\PMSStdSett.aspx"
// As with the other boxes, the skin is applied before the explicit properties so that those
// properties take precedence.
__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 130 "G:\PMS\PMS\PMSStdSett.aspx"
// IDs must be unique among the children of a naming container. The HOD number at the end keeps the
// four KRA boxes apart, for example txtCorrFactorforKRAHOD1 versus txtCorrFactorforKRAHOD2.
__ctrl.ID = "txtCorrFactorforKRAHOD1";

            #line 130 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line 131 "G:\PMS\PMS\PMSStdSett.aspx"
// Same 75 by 275 pixel size as every other correction-factor box.
__ctrl.Height = new System.Web.UI.WebControls.Unit(75, System.Web.UI.WebControls.UnitType.Pixel);

            #line 131 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 67398, 120, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that ends the second cell's content before the cell's closing tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl __ctrl;
            #line 132 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 67518, 50, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second HOD 1 cell in three steps: indentation literal, KRA text box, trailing
        /// whitespace. The calls run in this order because AddParsedSubObject appends and the cell
        /// renders its children in the same sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control83() {
            
            #line 128 "G:\PMS\PMS\PMSStdSett.aspx"
#pragma warning disable 219
            System.Web.UI.HtmlControls.HtmlTableCell __parser = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #pragma warning restore 219
            #line 128 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(__parser));
            
            #line default
            #line hidden
            
            #line 129 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl;
            #line 129 "G:\PMS\PMS\PMSStdSett.aspx"
// The indentation literal is appended first so it comes out before the textarea.
__ctrl = this.__BuildControl__control84();

            #line 129 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl);
            
            #line 130 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl0;
            #line 130 "G:\PMS\PMS\PMSStdSett.aspx"
// The text box builder also sets the page field. After this call txtCorrFactorforKRAHOD1 is
// non-null, even though the row that will hold it starts hidden.
__ctrl0 = this.__BuildControltxtCorrFactorforKRAHOD1();

            #line 130 "G:\PMS\PMS\PMSStdSett.aspx"
// Attaching the box to the cell makes it part of the page's control tree, which postback data
// loading relies on once the row is visible.
__parserAccessor.AddParsedSubObject(__ctrl0);
            
            #line 132 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl1;
            #line 132 "G:\PMS\PMS\PMSStdSett.aspx"
// The closing whitespace is added last so it follows the textarea.
__ctrl1 = this.__BuildControl__control85();

            #line 132 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            
            #line 134 "G:\PMS\PMS\PMSStdSett.aspx"
            // Registers the cell after all three of its children are attached.
            __PageInspector_SetTraceData(new object[] { __parser, null, 67340, 233, false });
            return __parser;
        }
        
        /// <summary>
        /// Indentation before the goal text box in the third HOD 1 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl __ctrl;
            #line 135 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 67627, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the goal text box for HOD 1 and stores it in txtCorrFactorforGoalHOD1. Together
        /// with the KRA box, each HOD row gets one input per column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCorrFactorforGoalHOD1() {
            
            #line 136 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl;
            #line 136 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.WebControls.TextBox();
            // Stored before configuration, as with every named control here.
            this.txtCorrFactorforGoalHOD1 = __ctrl;

            #line 136 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 136 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.ID = "txtCorrFactorforGoalHOD1";

            #line 136 "G:\PMS\PMS\PMSStdSett.aspx"
// Uses the same textarea rendering as the other correction-factor boxes, so all eight HOD inputs
// built in this class look alike.
__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line 137 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Height = new System.Web.UI.WebControls.Unit(75, System.Web.UI.WebControls.UnitType.Pixel);

            #line 137 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 67681, 121, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that ends the goal cell's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl __ctrl;
            #line 138 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 67802, 50, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the third HOD 1 cell: indentation, goal text box and trailing whitespace,
        /// appended in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control86() {
            
            #line 134 "G:\PMS\PMS\PMSStdSett.aspx"
#pragma warning disable 219
            System.Web.UI.HtmlControls.HtmlTableCell __parser = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #pragma warning restore 219
            #line 134 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(__parser));
            
            #line default
            #line hidden
            
            #line 135 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl;
            #line 135 "G:\PMS\PMS\PMSStdSett.aspx"
// The whitespace goes in before the box, as in the KRA cell.
__ctrl = this.__BuildControl__control87();

            #line 135 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl);
            
            #line 136 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl0;
            #line 136 "G:\PMS\PMS\PMSStdSett.aspx"
// Creates the goal box and sets txtCorrFactorforGoalHOD1 as a side effect.
__ctrl0 = this.__BuildControltxtCorrFactorforGoalHOD1();

            #line 136 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl0);
            
            #line 138 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl1;
            #line 138 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl1 = this.__BuildControl__control88();

            #line 138 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            
            #line 140 "G:\PMS\PMS\PMSStdSett.aspx"
            // Registers the finished third cell.
            __PageInspector_SetTraceData(new object[] { __parser, null, 67623, 234, false });
            return __parser;
        }
        
        #line 16 "G:\PMS\PMS\PMSStdSett.aspx"
 /// <summary>
 /// Fills the Cells collection of the trCFHOD1 row with its three cells in column order: label, KRA
 /// box, goal box. Add appends, so swapping two calls swaps the columns. The row renders as "HOD
 /// 1", then the KRA textarea, then the goal textarea.
 /// </summary>
 [System.Diagnostics.DebuggerNonUserCode()]private void __BuildControl__control80(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)  {
        
        #line 17 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.HtmlControls.HtmlTableCell __ctrl0;
        #line 17 "G:\PMS\PMS\PMSStdSett.aspx"
// Label cell first, which makes it the left-most column.
__ctrl0 = this.__BuildControl__control81();

            #line 18 "G:\PMS\PMS\PMSStdSett.aspx"
// HtmlTableCellCollection takes HtmlTableCell objects, so every child here comes from a cell
// builder rather than directly from a literal.
__ctrl.Add(__ctrl0);
        
        #line 22 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        #line 22 "G:\PMS\PMS\PMSStdSett.aspx"
// KRA cell second, giving the middle column.
__ctrl1 = this.__BuildControl__control83();

            #line 23 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Add(__ctrl1);
        
        #line 27 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
        #line 27 "G:\PMS\PMS\PMSStdSett.aspx"
// Goal cell last, giving the right-most column.
__ctrl2 = this.__BuildControl__control86();

            #line 28 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Add(__ctrl2);
        }
        #line default
        #line hidden
        
        #line 15 "G:\PMS\PMS\PMSStdSett.aspx"
 /// <summary>
 /// Builds the trCFHOD1 row, stores it in its page field, hides it and fills it with its cells. The
 /// row's Visible flag can be changed later through that field.
 /// </summary>
 [System.Diagnostics.DebuggerNonUserCode()]private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCFHOD1() {
            
            #line 15 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line 15 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Stored first so the field refers to the instance that ends up in the tree.
            this.trCFHOD1 = __ctrl;

            #line 16 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.TemplateControl = this;
            #line 15 "G:\PMS\PMS\PMSStdSett.aspx"
// ID that matches the field name. It must stay unique among the page's rows, just as trCFHOD2 and
// trCFHOD3 do.
__ctrl.ID = "trCFHOD1";

            #line 15 "G:\PMS\PMS\PMSStdSett.aspx"
// The row starts hidden. A control with Visible set to false renders nothing, including its cells
// and text boxes, so the HOD 1 inputs send no form values while it stays false. Its child controls
// are still created, so their fields are set even while the row is hidden.
__ctrl.Visible = false;

            #line default
            #line hidden
            
            #line 16 "G:\PMS\PMS\PMSStdSett.aspx"
// Cells are filled only after ID and Visible are set. All three cells are attached before the row
// is registered and returned.
this.__BuildControl__control80(__ctrl.Cells);
            #line default
            #line hidden
            // Registers the row once its cells are in place.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 67156, 752, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that sits between the HOD rows. Unlike the literals inside cells, it
        /// is linked to the page through TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl __ctrl;
            #line 141 "G:\PMS\PMS\PMSStdSett.aspx"
// The text is a line break followed by indentation, so the next row starts on a fresh line in the
// response.
__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            #line default
            #line hidden
            
            #line 141 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 67908, 46, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Bold "HOD 2 " label for the first cell of the trCFHOD2 row. Like the HOD 1 label, it
        /// keeps its trailing space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl __ctrl;
            #line 145 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("<span><b>HOD 2 </b></span>");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 68057, 26, true });
            return __ctrl;
        }
        
        /// <summary>
        /// First cell of the HOD 2 row, holding only its label. It has the same shape as the HOD 1
        /// label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control91() {
            
            #line 144 "G:\PMS\PMS\PMSStdSett.aspx"
#pragma warning disable 219
            System.Web.UI.HtmlControls.HtmlTableCell __parser = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #pragma warning restore 219
            #line 144 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(__parser));
            
            #line default
            #line hidden
            
            #line 145 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl;
            #line 145 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = this.__BuildControl__control92();

            #line 145 "G:\PMS\PMS\PMSStdSett.aspx"
// The label is the cell's only child.
__parserAccessor.AddParsedSubObject(__ctrl);
            #line default
            #line hidden
            
            #line 149 "G:\PMS\PMS\PMSStdSett.aspx"
            __PageInspector_SetTraceData(new object[] { __parser, null, 68053, 35, false });
            return __parser;
        }
        
        /// <summary>
        /// Indentation before the HOD 2 KRA text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl __ctrl;
            #line 150 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 68142, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the HOD 2 KRA text box and stores it in txtCorrFactorforKRAHOD2. It gets the same
        /// skin, multi-line mode and 75 by 275 pixel size as the other inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCorrFactorforKRAHOD2() {
            
            #line 151 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl;
            #line 151 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.WebControls.TextBox();
            // Stored before configuration, so page code and the tree share one instance.
            this.txtCorrFactorforKRAHOD2 = __ctrl;

            #line 151 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 151 "G:\PMS\PMS\PMSStdSett.aspx"
// A distinct ID, so the value posted for HOD 2 does not collide with the one for HOD 1.
__ctrl.ID = "txtCorrFactorforKRAHOD2";

            #line 151 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line 152 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Height = new System.Web.UI.WebControls.Unit(75, System.Web.UI.WebControls.UnitType.Pixel);

            #line 152 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 68196, 120, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace for the HOD 2 KRA cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl __ctrl;
            #line 153 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 68316, 50, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Second HOD 2 cell: indentation, KRA text box and trailing whitespace, appended in render
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control93() {
            
            #line 149 "G:\PMS\PMS\PMSStdSett.aspx"
#pragma warning disable 219
            System.Web.UI.HtmlControls.HtmlTableCell __parser = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #pragma warning restore 219
            #line 149 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(__parser));
            
            #line default
            #line hidden
            
            #line 150 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl;
            #line 150 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = this.__BuildControl__control94();

            #line 150 "G:\PMS\PMS\PMSStdSett.aspx"
// Indentation goes first so it precedes the textarea.
__parserAccessor.AddParsedSubObject(__ctrl);
            
            #line 151 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl0;
            #line 151 "G:\PMS\PMS\PMSStdSett.aspx"
// Sets txtCorrFactorforKRAHOD2 as a side effect, before the box is attached to the cell.
__ctrl0 = this.__BuildControltxtCorrFactorforKRAHOD2();

            #line 151 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl0);
            
            #line 153 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl1;
            #line 153 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl1 = this.__BuildControl__control95();

            #line 153 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            
            #line 155 "G:\PMS\PMS\PMSStdSett.aspx"
            __PageInspector_SetTraceData(new object[] { __parser, null, 68138, 233, false });
            return __parser;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl __ctrl;
            #line 156 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 68425, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the HOD 2 goal text box and stores it in txtCorrFactorforGoalHOD2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCorrFactorforGoalHOD2() {
            
            #line 157 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl;
            #line 157 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.WebControls.TextBox();
            // Field assigned first, as for every named control.
            this.txtCorrFactorforGoalHOD2 = __ctrl;

            #line 157 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 157 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.ID = "txtCorrFactorforGoalHOD2";

            #line 157 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line 158 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Height = new System.Web.UI.WebControls.Unit(75, System.Web.UI.WebControls.UnitType.Pixel);

            #line 158 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 68479, 121, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace for the HOD 2 goal cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl __ctrl;
            #line 159 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 68600, 50, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Third HOD 2 cell, which wraps the goal text box between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control96() {
            
            #line 155 "G:\PMS\PMS\PMSStdSett.aspx"
#pragma warning disable 219
            System.Web.UI.HtmlControls.HtmlTableCell __parser = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #pragma warning restore 219
            #line 155 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(__parser));
            
            #line default
            #line hidden
            
            #line 156 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl;
            #line 156 "G:\PMS\PMS\PMSStdSett.aspx"
// Opening indentation for the goal cell.
__ctrl = this.__BuildControl__control97();

            #line 156 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl);
            
            #line 157 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl0;
            #line 157 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl0 = this.__BuildControltxtCorrFactorforGoalHOD2();

            #line 157 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl0);
            
            #line 159 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl1;
            #line 159 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl1 = this.__BuildControl__control98();

            #line 159 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            
            #line 161 "G:\PMS\PMS\PMSStdSett.aspx"
            __PageInspector_SetTraceData(new object[] { __parser, null, 68421, 234, false });
            return __parser;
        }
        
        #line 143 "G:\PMS\PMS\PMSStdSett.aspx"
 /// <summary>
 /// Adds the three HOD 2 cells to the row in column order: label, KRA, goal.
 /// </summary>
 [System.Diagnostics.DebuggerNonUserCode()]private void __BuildControl__control90(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)  {
        
        #line 144 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.HtmlControls.HtmlTableCell __ctrl0;
        #line 144 "G:\PMS\PMS\PMSStdSett.aspx"
// Label cell goes first and becomes the left column.
__ctrl0 = this.__BuildControl__control91();

            #line 145 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Add(__ctrl0);
        
        #line 149 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        #line 149 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl1 = this.__BuildControl__control93();

            #line 150 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Add(__ctrl1);
        
        #line 155 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
        #line 155 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl2 = this.__BuildControl__control96();

            #line 156 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Add(__ctrl2);
        }
        #line default
        #line hidden
        
        #line 142 "G:\PMS\PMS\PMSStdSett.aspx"
 /// <summary>
 /// Builds the trCFHOD2 row: it stores the row in its field, hides it and fills its cells, in the
 /// same way as trCFHOD1.
 /// </summary>
 [System.Diagnostics.DebuggerNonUserCode()]private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCFHOD2() {
            
            #line 142 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line 142 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The field refers to the same row instance that goes into the tree.
            this.trCFHOD2 = __ctrl;

            #line 143 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.TemplateControl = this;
            #line 142 "G:\PMS\PMS\PMSStdSett.aspx"
// The ID matches the field name and must stay unique among the rows.
__ctrl.ID = "trCFHOD2";

            #line 142 "G:\PMS\PMS\PMSStdSett.aspx"
// Hidden at the start, like the HOD 1 row. The HOD 2 inputs render only after Visible is switched
// on.
__ctrl.Visible = false;

            #line default
            #line hidden
            
            #line 143 "G:\PMS\PMS\PMSStdSett.aspx"
// Fills the cells through the HOD 2 cells builder. Each row has its own builders, so cell and text
// box instances are never shared between rows; a control can belong to only one parent.
this.__BuildControl__control90(__ctrl.Cells);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 67954, 752, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the HOD 2 and HOD 3 rows, linked to the page like the other
        /// row-level literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control99() {
            System.Web.UI.LiteralControl __ctrl;
            #line 169 "G:\PMS\PMS\PMSStdSett.aspx"
// A line break plus indentation, so the next row starts on a new line in the output.
__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            #line default
            #line hidden
            
            #line 169 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 68706, 46, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Bold "HOD 3 " label for the trCFHOD3 row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl __ctrl;
            #line 173 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("<span><b>HOD 3 </b></span>");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 68855, 26, true });
            return __ctrl;
        }
        
        /// <summary>
        /// First HOD 3 cell, holding only the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control101() {
            
            #line 172 "G:\PMS\PMS\PMSStdSett.aspx"
#pragma warning disable 219
            System.Web.UI.HtmlControls.HtmlTableCell __parser = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #pragma warning restore 219
            #line 172 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(__parser));
            
            #line default
            #line hidden
            
            #line 173 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl;
            #line 173 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = this.__BuildControl__control102();

            #line 173 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl);
            #line default
            #line hidden
            
            #line 177 "G:\PMS\PMS\PMSStdSett.aspx"
            __PageInspector_SetTraceData(new object[] { __parser, null, 68851, 35, false });
            return __parser;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl __ctrl;
            #line 178 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 68940, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the HOD 3 KRA text box and stores it in txtCorrFactorforKRAHOD3. It uses the
        /// shared skin-then-properties order and the 75 by 275 pixel size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCorrFactorforKRAHOD3() {
            
            #line 179 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl;
            #line 179 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.WebControls.TextBox();
            // Field set before any property, as in the other text box builders.
            this.txtCorrFactorforKRAHOD3 = __ctrl;

            #line 179 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 179 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.ID = "txtCorrFactorforKRAHOD3";

            #line 179 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line 180 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Height = new System.Web.UI.WebControls.Unit(75, System.Web.UI.WebControls.UnitType.Pixel);

            #line 180 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 68994, 120, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl __ctrl;
            #line 181 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 69114, 50, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Second HOD 3 cell: indentation, KRA box and trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control103() {
            
            #line 177 "G:\PMS\PMS\PMSStdSett.aspx"
#pragma warning disable 219
            System.Web.UI.HtmlControls.HtmlTableCell __parser = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #pragma warning restore 219
            #line 177 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(__parser));
            
            #line default
            #line hidden
            
            #line 178 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl;
            #line 178 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = this.__BuildControl__control104();

            #line 178 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl);
            
            #line 179 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl0;
            #line 179 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl0 = this.__BuildControltxtCorrFactorforKRAHOD3();

            #line 179 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl0);
            
            #line 181 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl1;
            #line 181 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl1 = this.__BuildControl__control105();

            #line 181 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            
            #line 183 "G:\PMS\PMS\PMSStdSett.aspx"
            __PageInspector_SetTraceData(new object[] { __parser, null, 68936, 233, false });
            return __parser;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            System.Web.UI.LiteralControl __ctrl;
            #line 184 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 69223, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the HOD 3 goal text box and stores it in txtCorrFactorforGoalHOD3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCorrFactorforGoalHOD3() {
            
            #line 185 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl;
            #line 185 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.WebControls.TextBox();
            // Field assigned first, so the page sees the placed instance.
            this.txtCorrFactorforGoalHOD3 = __ctrl;

            #line 185 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 185 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.ID = "txtCorrFactorforGoalHOD3";

            #line 185 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line 186 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Height = new System.Web.UI.WebControls.Unit(75, System.Web.UI.WebControls.UnitType.Pixel);

            #line 186 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 69277, 121, false });
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            System.Web.UI.LiteralControl __ctrl;
            #line 187 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 69398, 50, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Third HOD 3 cell, built around the goal box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control106() {
            
            #line 183 "G:\PMS\PMS\PMSStdSett.aspx"
#pragma warning disable 219
            System.Web.UI.HtmlControls.HtmlTableCell __parser = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #pragma warning restore 219
            #line 183 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(__parser));
            
            #line default
            #line hidden
            
            #line 184 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl;
            #line 184 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = this.__BuildControl__control107();

            #line 184 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl);
            
            #line 185 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl0;
            #line 185 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl0 = this.__BuildControltxtCorrFactorforGoalHOD3();

            #line 185 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl0);
            
            #line 187 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl1;
            #line 187 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl1 = this.__BuildControl__control108();

            #line 187 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            
            #line 189 "G:\PMS\PMS\PMSStdSett.aspx"
            __PageInspector_SetTraceData(new object[] { __parser, null, 69219, 234, false });
            return __parser;
        }
        
        #line 171 "G:\PMS\PMS\PMSStdSett.aspx"
 /// <summary>
 /// Adds the three HOD 3 cells in column order: label, KRA, goal.
 /// </summary>
 [System.Diagnostics.DebuggerNonUserCode()]private void __BuildControl__control100(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)  {
        
        #line 172 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.HtmlControls.HtmlTableCell __ctrl0;
        #line 172 "G:\PMS\PMS\PMSStdSett.aspx"
// The label cell leads the row.
__ctrl0 = this.__BuildControl__control101();

            #line 173 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Add(__ctrl0);
        
        #line 177 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
        #line 177 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl1 = this.__BuildControl__control103();

            #line 178 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Add(__ctrl1);
        
        #line 183 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
        #line 183 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl2 = this.__BuildControl__control106();

            #line 184 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Add(__ctrl2);
        }
        #line default
        #line hidden
        
        #line 170 "G:\PMS\PMS\PMSStdSett.aspx"
 /// <summary>
 /// Builds the hidden trCFHOD3 row and its cells in the same way as the HOD 1 and HOD 2 rows.
 /// </summary>
 [System.Diagnostics.DebuggerNonUserCode()]private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCFHOD3() {
            
            #line 170 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line 170 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Row stored in its field before it is configured.
            this.trCFHOD3 = __ctrl;

            #line 171 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.TemplateControl = this;
            #line 170 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.ID = "trCFHOD3";

            #line 170 "G:\PMS\PMS\PMSStdSett.aspx"
// Stays hidden, with its textareas not rendered or posted, until Visible is set to true.
__ctrl.Visible = false;

            #line default
            #line hidden
            
            #line 171 "G:\PMS\PMS\PMSStdSett.aspx"
this.__BuildControl__control100(__ctrl.Cells);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 68752, 752, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace literal before the HOD 4 content, linked to the page like the other row-level
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl __ctrl;
            #line 197 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            #line default
            #line hidden
            
            #line 197 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 69504, 46, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Bold "HOD 4 " label, following the same pattern as the earlier HOD labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl __ctrl;
            #line 201 "G:\PMS\PMS\PMSStdSett.aspx"
// Raw span and bold markup written out as-is.
__ctrl = new System.Web.UI.LiteralControl("<span><b>HOD 4 </b></span>");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 69653, 26, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Cell for the HOD 4 label, built like the earlier label cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control111() {
            
            #line 200 "G:\PMS\PMS\PMSStdSett.aspx"
#pragma warning disable 219
            System.Web.UI.HtmlControls.HtmlTableCell __parser = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #pragma warning restore 219
            #line 200 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(__parser));
            
            #line default
            #line hidden
            
            #line 201 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl;
            #line 201 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = this.__BuildControl__control112();

            #line 201 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl);
            #line default
            #line hidden
            
            #line 205 "G:\PMS\PMS\PMSStdSett.aspx"
            __PageInspector_SetTraceData(new object[] { __parser, null, 69649, 35, false });
            return __parser;
        }
        
        /// <summary>
        /// Indentation before the HOD 4 KRA box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl __ctrl;
            #line 206 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 69738, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the HOD 4 KRA text box and stores it in txtCorrFactorforKRAHOD4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCorrFactorforKRAHOD4() {
            
            #line 207 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl;
            #line 207 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.WebControls.TextBox();
            // Assigned before styling so the field and the tree hold one instance.
            this.txtCorrFactorforKRAHOD4 = __ctrl;

            #line 207 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 207 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.ID = "txtCorrFactorforKRAHOD4";

            #line 207 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line 208 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Height = new System.Web.UI.WebControls.Unit(75, System.Web.UI.WebControls.UnitType.Pixel);

            #line 208 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 69792, 120, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace for the HOD 4 KRA cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl __ctrl;
            #line 209 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 69912, 50, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Second HOD 4 cell: indentation, KRA box and trailing whitespace, appended in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control113() {
            
            #line 205 "G:\PMS\PMS\PMSStdSett.aspx"
#pragma warning disable 219
            System.Web.UI.HtmlControls.HtmlTableCell __parser = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #pragma warning restore 219
            #line 205 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.IParserAccessor __parserAccessor = ((System.Web.UI.IParserAccessor)(__parser));
            
            #line default
            #line hidden
            
            #line 206 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl;
            #line 206 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = this.__BuildControl__control114();

            #line 206 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl);
            
            #line 207 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl0;
            #line 207 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl0 = this.__BuildControltxtCorrFactorforKRAHOD4();

            #line 207 "G:\PMS\PMS\PMSStdSett.aspx"
// Attaches the KRA box between the two whitespace literals.
__parserAccessor.AddParsedSubObject(__ctrl0);
            
            #line 209 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.LiteralControl __ctrl1;
            #line 209 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl1 = this.__BuildControl__control115();

            #line 209 "G:\PMS\PMS\PMSStdSett.aspx"
__parserAccessor.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            
            #line 211 "G:\PMS\PMS\PMSStdSett.aspx"
            __PageInspector_SetTraceData(new object[] { __parser, null, 69734, 233, false });
            return __parser;
        }
        
        /// <summary>
        /// Indentation before the HOD 4 goal box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl __ctrl;
            #line 212 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 70021, 54, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the HOD 4 goal text box and stores it in txtCorrFactorforGoalHOD4. It uses the
        /// shared 75 by 275 pixel multi-line settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCorrFactorforGoalHOD4() {
            
            #line 213 "G:\PMS\PMS\PMSStdSett.aspx"
System.Web.UI.WebControls.TextBox __ctrl;
            #line 213 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl = new System.Web.UI.WebControls.TextBox();
            // Field set before configuration, matching every other named control.
            this.txtCorrFactorforGoalHOD4 = __ctrl;

            #line 213 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            #line 213 "G:\PMS\PMS\PMSStdSett.aspx"
// The HOD4 suffix in the ID keeps the posted values of the goal boxes distinct across the four
// levels.
__ctrl.ID = "txtCorrFactorforGoalHOD4";

            #line 213 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line 214 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Height = new System.Web.UI.WebControls.Unit(75, System.Web.UI.WebControls.UnitType.Pixel);

            #line 214 "G:\PMS\PMS\PMSStdSett.aspx"
__ctrl.Width = new System.Web.UI.WebControls.Unit(275, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 70075, 121, false });
            return __ctrl;
        }
    }
}
