/*
 * Builds, on the server, part of the leave page's balance table as a tree of controls. The row
 * pl_row gets its cells from __BuildControl__control297, and each cell builder creates an
 * HtmlTableCell and fills it by calling smaller builders: a leading whitespace literal, then a
 * Label or TextBox, then a trailing whitespace literal. Label and text box builders also store the
 * new control in a page field (lblAppPL, txtPL, lblCurOth and so on), so the page's own logic can
 * read or replace the values, which mostly start at "0". Builders for the cells holding lblOL,
 * lblCurOth and lblAppOth follow the same pattern. Each builder that returns a control passes it
 * to __PageInspector_SetTraceData just before returning it.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    using AjaxControlToolkit.HTMLEditor;
    using AjaxControlToolkit.HTMLEditor.ToolbarButton;
    using AjaxControlToolkit.Design;
    using HRLeave;
    using SpineAttendance;
    using SpineCommon;
    using SpineEssData;
    using BridaFen;
    using SpineUserSetup;
    using SpineWorkFlow;
    
    public partial class leave_empleaveapp_aspx : global::EmpLeaveApp {
        
         /// <summary>
         /// Trailing whitespace literal for the cell that holds lblCurPL. It is created fresh on
         /// each call, so each control tree gets its own instance. The last argument to the trace
         /// hook is true in every literal builder here and false in every label, text box, cell and
         /// row builder.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control304() {
            System.Web.UI.LiteralControl @__ctrl;
            // LiteralControl writes its Text to the response exactly as given. Here that text is
            // only a newline and indentation, so it changes the spacing of the markup, not the
            // cell's value.
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            // Hands the finished control to the page inspector hook. The numeric arguments are
            // passed through unchanged, and nothing in these builders reads them back.
            this.__PageInspector_SetTraceData(@__ctrl, null, 121036, 22, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Builds the cell for lblCurPL with class leaveBalTd. __BuildControl__control297 adds it
         /// as the second cell of pl_row, right after the cell from __BuildControl__control298.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control302() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            // Children are added in markup order: leading literal, label, trailing literal.
            // Controls render in the order they sit in the Controls collection, so reordering
            // these calls would reorder the cell's HTML.
            global::System.Web.UI.LiteralControl __control303 = this.__BuildControl__control303();
            @__ctrl.Controls.Add(__control303);
            global::System.Web.UI.WebControls.Label __control305 = this.__BuildControllblCurPL();
            @__ctrl.Controls.Add(__control305);
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control304();
            @__ctrl.Controls.Add(__ctrl1);
            this.__PageInspector_SetTraceData(@__ctrl, null, 120926, 137, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// Leading whitespace literal that sits before lblAppPL inside its cell.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control306() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 121108, 26, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Creates lblAppPL and stores it in the page field before anything else. Page logic then
         /// works on this same instance when it sets the applied figure.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAppPL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAppPL = @__ctrl;
            // Applies the page's stylesheet theme skin first. The ID and Text set afterwards
            // therefore override any value the skin supplies for those properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAppPL";
            // The label shows "0" until page logic assigns a computed value. Any assignment later
            // in the page lifecycle replaces this default in the rendered output.
            @__ctrl.Text = "0";
            this.__PageInspector_SetTraceData(@__ctrl, null, 121134, 61, false);
            return @__ctrl;
        }
        
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control307() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 121195, 22, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Builds the cell holding lblAppPL with class leaveBalTd. It is added third in pl_row, so
         /// it renders as the third column.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control305() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            global::System.Web.UI.LiteralControl __control306 = this.__BuildControl__control306();
            @__ctrl.Controls.Add(__control306);
            // The label is built inside this call. Its field is therefore assigned only when the
            // cell is built, not before.
            global::System.Web.UI.WebControls.Label __control308 = this.__BuildControllblAppPL();
            @__ctrl.Controls.Add(__control308);
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control307();
            @__ctrl.Controls.Add(__ctrl2);
            this.__PageInspector_SetTraceData(@__ctrl, null, 121085, 137, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// Leading whitespace literal placed before lblEnch_AdjPL in the fourth pl_row cell.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control309() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 121267, 26, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Creates lblEnch_AdjPL with the same steps as the other value labels: assign the field,
         /// apply the skin, set the ID, then default the Text to "0".
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEnch_AdjPL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEnch_AdjPL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The ID is the server-side name and the basis of the rendered client id. Scripts or
            // styles that look up this element depend on it staying "lblEnch_AdjPL".
            @__ctrl.ID = "lblEnch_AdjPL";
            @__ctrl.Text = "0";
            this.__PageInspector_SetTraceData(@__ctrl, null, 121293, 66, false);
            return @__ctrl;
        }
        
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control310() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 121359, 22, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Builds the fourth pl_row cell, with class leaveBalTd, around lblEnch_AdjPL.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control308() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            global::System.Web.UI.LiteralControl __control309 = this.__BuildControl__control309();
            @__ctrl.Controls.Add(__control309);
            global::System.Web.UI.WebControls.Label __control311 = this.__BuildControllblEnch_AdjPL();
            @__ctrl.Controls.Add(__control311);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control310();
            @__ctrl.Controls.Add(__ctrl3);
            this.__PageInspector_SetTraceData(@__ctrl, null, 121244, 142, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// Leading whitespace literal before lblAvlbPL in the fifth pl_row cell.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control312() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 121431, 26, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Creates lblAvlbPL, defaulted to "0" like the other value labels. It sits in the column
         /// just before the txtPL input cell.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAvlbPL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAvlbPL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAvlbPL";
            @__ctrl.Text = "0";
            this.__PageInspector_SetTraceData(@__ctrl, null, 121457, 62, false);
            return @__ctrl;
        }
        
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control313() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 121519, 22, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Builds the fifth pl_row cell, with class leaveBalTd, wrapping lblAvlbPL between two
         /// whitespace literals.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control311() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            global::System.Web.UI.LiteralControl __control312 = this.__BuildControl__control312();
            @__ctrl.Controls.Add(__control312);
            global::System.Web.UI.WebControls.Label __control314 = this.__BuildControllblAvlbPL();
            @__ctrl.Controls.Add(__control314);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control313();
            @__ctrl.Controls.Add(__ctrl4);
            this.__PageInspector_SetTraceData(@__ctrl, null, 121408, 138, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// Leading whitespace literal inside the input cell that holds txtPL.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control315() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 121572, 26, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Creates the only input box in pl_row. It is stored in the txtPL field so server code
         /// can read what the user typed after a postback.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPL() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtPL";
            // With AutoPostBack on, the browser submits the page when the text changes and the box
            // loses focus. The server can then react without a separate button press.
            @__ctrl.AutoPostBack = true;
            // Rendered as the input's maxlength attribute, which the browser enforces while
            // typing. For example, a tenth character typed into "123456789" is not accepted. The
            // posted value itself is not checked here.
            @__ctrl.MaxLength = 9;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100%; vertical-align: middle; height: 30px; margin: 0px!important; " +
                        "text-align: center; border: 0px;");
            // The Width property is set separately from the raw Style string above, and that
            // string also contains a width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Percentage);
            // "0" is only the first-render value. On postback the TextBox loads the posted text,
            // which replaces this default before event handlers run.
            @__ctrl.Text = "0";
            this.__PageInspector_SetTraceData(@__ctrl, null, 121598, 244, false);
            return @__ctrl;
        }
        
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control316() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 121842, 22, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Builds the sixth pl_row cell around txtPL. Unlike the other cells in this row, it sets
         /// no class attribute, so leaveBalTd styling does not apply to it.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control314() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.LiteralControl __control315 = this.__BuildControl__control315();
            @__ctrl.Controls.Add(__control315);
            // The text box goes between the two whitespace literals, the same placement the value
            // labels get in their cells.
            global::System.Web.UI.WebControls.TextBox __control317 = this.__BuildControltxtPL();
            @__ctrl.Controls.Add(__control317);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control316();
            @__ctrl.Controls.Add(__ctrl5);
            this.__PageInspector_SetTraceData(@__ctrl, null, 121568, 301, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// Leading whitespace literal before lblClosePL in the seventh pl_row cell.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control318() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 121914, 26, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Creates lblClosePL with the standard label steps. It starts at "0" until page logic
         /// writes the closing figure for the row.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblClosePL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblClosePL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblClosePL";
            @__ctrl.Text = "0";
            this.__PageInspector_SetTraceData(@__ctrl, null, 121940, 63, false);
            return @__ctrl;
        }
        
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control319() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 122003, 22, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Builds the seventh pl_row cell, with class leaveBalTd, around lblClosePL.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control317() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            global::System.Web.UI.LiteralControl __control318 = this.__BuildControl__control318();
            @__ctrl.Controls.Add(__control318);
            global::System.Web.UI.WebControls.Label __control320 = this.__BuildControllblClosePL();
            @__ctrl.Controls.Add(__control320);
            global::System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control319();
            @__ctrl.Controls.Add(__ctrl6);
            this.__PageInspector_SetTraceData(@__ctrl, null, 121891, 139, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// Leading whitespace literal inside VirPL_col, before lblVirtualPL.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control320() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 122103, 26, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Creates lblVirtualPL. Besides the usual field, skin, ID and "0" text, it carries
         /// data-toggle and data-placement attributes.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblVirtualPL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblVirtualPL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The data attributes set right after this ID are written verbatim into the span, for
            // client-side script that scans for data-toggle="tooltip". Their values are fixed
            // strings, not read from page state.
            @__ctrl.ID = "lblVirtualPL";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-toggle", "tooltip");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-placement", "left");
            @__ctrl.Text = "0";
            this.__PageInspector_SetTraceData(@__ctrl, null, 122129, 109, false);
            return @__ctrl;
        }
        
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control321() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 122238, 22, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Builds the last pl_row cell. It is the only cell in this row with an ID and a page
         /// field, so server code can address the whole cell, not just the label inside it.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControlVirPL_col() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.VirPL_col = @__ctrl;
            @__ctrl.ID = "VirPL_col";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd VirtualLeave");
            global::System.Web.UI.LiteralControl __control320 = this.__BuildControl__control320();
            @__ctrl.Controls.Add(__control320);
            global::System.Web.UI.WebControls.Label __control322 = this.__BuildControllblVirtualPL();
            @__ctrl.Controls.Add(__control322);
            global::System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control321();
            @__ctrl.Controls.Add(__ctrl7);
            this.__PageInspector_SetTraceData(@__ctrl, null, 122052, 213, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// Fills the Cells collection passed in by __BuildControlpl_row, with eight Add calls.
         /// Column order follows the calls: the __BuildControl__control298 cell first, then the
         /// cells for lblCurPL, lblAppPL, lblEnch_AdjPL, lblAvlbPL, txtPL and lblClosePL, and
         /// VirPL_col last.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control297(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __control298 = this.__BuildControl__control298();
            __ctrl.Add(__control298);
            global::System.Web.UI.HtmlControls.HtmlTableCell __control302 = this.__BuildControl__control302();
            __ctrl.Add(__control302);
            global::System.Web.UI.HtmlControls.HtmlTableCell __control305 = this.__BuildControl__control305();
            __ctrl.Add(__control305);
            global::System.Web.UI.HtmlControls.HtmlTableCell __control308 = this.__BuildControl__control308();
            __ctrl.Add(__control308);
            global::System.Web.UI.HtmlControls.HtmlTableCell __control311 = this.__BuildControl__control311();
            __ctrl.Add(__control311);
            global::System.Web.UI.HtmlControls.HtmlTableCell __control314 = this.__BuildControl__control314();
            __ctrl.Add(__control314);
            global::System.Web.UI.HtmlControls.HtmlTableCell __control317 = this.__BuildControl__control317();
            __ctrl.Add(__control317);
            // VirPL_col is added last, so it renders as the rightmost cell of pl_row.
            global::System.Web.UI.HtmlControls.HtmlTableCell __control323 = this.__BuildControlVirPL_col();
            __ctrl.Add(__control323);
        }
        
         /// <summary>
         /// Creates the row, stores it in the pl_row field and sets its ID, then has its cells
         /// filled in place. The trace hook gets the row only after all eight cells are attached.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlpl_row() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.pl_row = @__ctrl;
            @__ctrl.ID = "pl_row";
            // Passing the row's own Cells collection makes __BuildControl__control297 attach each
            // cell straight to this row, so no intermediate list is needed.
            this.__BuildControl__control297(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(@__ctrl, null, 120579, 1709, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// Leading whitespace literal of the cell that holds lblOL and lblLeavelDispOL.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control324() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 122368, 26, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Creates lblOL with the fixed text "OL" instead of a numeric default. Unlike the value
         /// labels, it reads as a heading for its cell.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblOL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblOL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblOL";
            @__ctrl.Text = "OL";
            this.__PageInspector_SetTraceData(@__ctrl, null, 122394, 59, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// This literal holds a &lt;br /&gt; between the indentation. It forces lblLeavelDispOL
         /// onto a new line below lblOL inside the same cell.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control325() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        <br />
                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 122453, 58, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Creates lblLeavelDispOL without setting Text, so it renders an empty span until page
         /// logic assigns a value.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblLeavelDispOL() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeavelDispOL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLeavelDispOL";
            // The font size is built from a pixel Unit wrapped in a FontUnit, so it renders as
            // 10px rather than a named size. It is also bold, which sets it apart from the plain
            // value labels.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Font.Bold = true;
            this.__PageInspector_SetTraceData(@__ctrl, null, 122511, 93, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// Trailing whitespace literal after lblLeavelDispOL, closing out its cell.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control326() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 122604, 22, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Builds a cell with class leaveBalTd1, not leaveBalTd, holding five children in order:
         /// literal, lblOL, the line-break literal, lblLeavelDispOL and a trailing literal.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control323() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd1");
            global::System.Web.UI.LiteralControl __control324 = this.__BuildControl__control324();
            @__ctrl.Controls.Add(__control324);
            global::System.Web.UI.WebControls.Label __control327 = this.__BuildControllblOL();
            @__ctrl.Controls.Add(__control327);
            global::System.Web.UI.LiteralControl __control325;
            __control325 = this.__BuildControl__control325();
            @__ctrl.Controls.Add(__control325);
            // The display label must be added after the <br /> literal to appear on the second
            // line. Adding it earlier would put it beside lblOL.
            global::System.Web.UI.WebControls.Label __control328 = this.__BuildControllblLeavelDispOL();
            @__ctrl.Controls.Add(__control328);
            global::System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control326();
            @__ctrl.Controls.Add(__ctrl8);
            this.__PageInspector_SetTraceData(@__ctrl, null, 122344, 287, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// Leading whitespace literal before lblCurOth.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control328() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 122676, 26, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Creates lblCurOth, the same way as lblCurPL, starting at "0" until page logic sets it.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCurOth() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCurOth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCurOth";
            @__ctrl.Text = "0";
            this.__PageInspector_SetTraceData(@__ctrl, null, 122702, 62, false);
            return @__ctrl;
        }
        
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control329() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 122764, 22, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Builds the leaveBalTd cell for lblCurOth. It has the same three-child structure as the
         /// cell built for lblCurPL.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control327() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            global::System.Web.UI.LiteralControl __control328 = this.__BuildControl__control328();
            @__ctrl.Controls.Add(__control328);
            global::System.Web.UI.WebControls.Label __control330 = this.__BuildControllblCurOth();
            @__ctrl.Controls.Add(__control330);
            global::System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control329();
            @__ctrl.Controls.Add(__ctrl9);
            this.__PageInspector_SetTraceData(@__ctrl, null, 122653, 138, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// Leading whitespace literal before lblAppOth.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control331() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 122836, 26, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Creates lblAppOth with the standard label steps and a "0" default.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAppOth() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAppOth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAppOth";
            @__ctrl.Text = "0";
            this.__PageInspector_SetTraceData(@__ctrl, null, 122862, 62, false);
            return @__ctrl;
        }
        
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control332() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 122924, 22, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Builds the leaveBalTd cell around lblAppOth, with whitespace literals on both sides.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control330() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leaveBalTd");
            global::System.Web.UI.LiteralControl __control331 = this.__BuildControl__control331();
            @__ctrl.Controls.Add(__control331);
            global::System.Web.UI.WebControls.Label __control333 = this.__BuildControllblAppOth();
            @__ctrl.Controls.Add(__control333);
            global::System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control332();
            @__ctrl.Controls.Add(__ctrl10);
            this.__PageInspector_SetTraceData(@__ctrl, null, 122813, 138, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// Leading whitespace literal before lblEnch_AdjOth.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control334() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 122996, 26, true);
            return @__ctrl;
        }
        
         /// <summary>
         /// Creates lblEnch_AdjOth. Like lblEnch_AdjPL, it is stored in its page field, skinned,
         /// given its ID and defaulted to "0".
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEnch_AdjOth() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEnch_AdjOth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEnch_AdjOth";
            @__ctrl.Text = "0";
            this.__PageInspector_SetTraceData(@__ctrl, null, 123022, 67, false);
            return @__ctrl;
        }
        
         /// <summary>
         /// Whitespace literal of the same shape as the trailing literals above: a newline with
         /// indentation and no content. It is traced with the literal flag set to true.
         /// </summary>
         [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control335() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                    ");
            this.__PageInspector_SetTraceData(@__ctrl, null, 123089, 22, true);
            return @__ctrl;
        }
    }
}
