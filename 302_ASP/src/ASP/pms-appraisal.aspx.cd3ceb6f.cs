/*
 * Builds part of the server control tree for an appraisal page: five table rows named trlvel1 to
 * trlvel5, each filled with table cells that hold level labels, document links and
 * remove-attachment image buttons. Control flows top-down: a row builder creates an HtmlTableRow,
 * stores it in its page field and passes its Cells collection to a cell-list method. That method
 * adds two td cells in order, and each cell builder appends its children through IParserAccessor.
 * Whitespace LiteralControls between the children keep the rendered markup indented. Every built
 * control is stored in a page field where one exists, and each is also handed to
 * __PageInspector_SetTraceData before it is returned to its caller.
 */
namespace ASP
{
    using Microsoft.VisualBasic;
    using System.Dynamic;
    using System.IO.Compression;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    
    using System.Web.UI.WebControls;
    
    
    public partial class pms_appraisal_aspx : global::PMS_Appraisal, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the second td of row trlvel1 from five children in a fixed order: leading
        /// whitespace, the lnkEmpDoc1 link, whitespace, the imgDelFile1 remove button and closing
        /// whitespace. Rows trlvel2 to trlvel5 repeat this same five-child shape, so a change to
        /// this layout usually has to be repeated in control47, control55, control63 and control71.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control40();
            // AddParsedSubObject appends each child to the cell's Controls collection, so the
            // order of the calls below is the order of the rendered markup; moving the imgDelFile1
            // call up would put the remove icon before the link.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControllnkEmpDoc1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.__BuildControlimgDelFile1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Passes the finished cell, a null, two integer literals and a flag to
            // __PageInspector_SetTraceData. Throughout this class the flag is false for label,
            // link, button, cell and row controls and true for the plain whitespace literals.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51513,
                        567,
                        false});
            // The caller, control35, adds this cell to the row's Cells collection as the row's
            // second td.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of trlvel1. control36's cell goes in first and control39's
        /// link-and-button cell goes in second. Add appends, so the call order decides the column
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control36();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control39();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates row trlvel1, stores it in the page field and fills its two cells. The row is
        /// returned to whatever builds the enclosing table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrlvel1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The field is set before the ID and cells are assigned. The page field trlvel1 and
            // the row that gets rendered are therefore the same object, and any later change made
            // through the field, such as hiding the row, affects the output.
            this.trlvel1 = @__ctrl;
            
            // A fixed ID lets FindControl locate the row and forms the base of its client-side id.
            @__ctrl.ID = "trlvel1";
            // The Cells collection is passed rather than the row itself, so the added cells become
            // the row's td children in the order that control35 adds them.
            this.__BuildControl__control35(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        51222,
                        909,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a whitespace-only literal, a line break followed by indentation. It is placed
        /// before lbllevelHod2 inside control44's cell, only affects the layout of the emitted
        /// HTML, and is reported with the flag set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52263,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lbllevelHod2, the label shown in the first cell of row trlvel2, and keeps it in
        /// the page field of the same name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbllevelHod2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbllevelHod2 = @__ctrl;
            
            // The page's stylesheet skin is applied before any property is set, so values set
            // explicitly after this line take precedence over values from the skin.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "lbllevelHod2";
            // Of the level labels built in this class, only this one gets fixed text.
            // lbllevelHod3, lbllevelHod4 and lbllevelHod5 get no Text here and start out empty.
            @__ctrl.Text = "HOD 2";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52317,
                        59,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the closing whitespace literal of control44's cell. It has less indentation than
        /// the leading one, so the closing td tag lines up one level out.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52376,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first td of row trlvel2 with three children in order: leading whitespace,
        /// lbllevelHod2 and closing whitespace. The cell is created with the tag name td, so it
        /// renders as a data cell and not a header cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control44() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control45();
            // The cast exposes AddParsedSubObject, which appends each child to the cell's Controls
            // in call order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllbllevelHod2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The finished label cell is reported together with its fixed values. The flag is
            // false because this is a container, not a whitespace literal.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52259,
                        172,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates leading whitespace for the second cell of trlvel2. It separates the td opening
        /// tag from lnkEmpDoc2 in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52485,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lnkEmpDoc2 and stores it in its page field. No NavigateUrl or Text is assigned
        /// here, so until one is set the link renders as an anchor with no visible text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkEmpDoc2() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkEmpDoc2 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            // Bold is turned off explicitly. Because the skin was applied first, this setting
            // overrides any bold font that the skin might give a HyperLink.
            @__ctrl.Font.Bold = false;
            
            // Color.FromArgb with three arguments takes red, green and blue values with full
            // opacity. Here 249, 249, 249 gives a very light gray background behind the link text.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(249)), ((int)(249)), ((int)(249)));
            
            // Red 0, green 102 and blue 102 give a dark teal text color. The same colors are used
            // on lnkEmpDoc3 to lnkEmpDoc5 so the links in all rows match.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(102)));
            
            @__ctrl.ID = "lnkEmpDoc2";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52539,
                        177,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the whitespace literal that sits between lnkEmpDoc2 and imgDelFile2, so the link
        /// and the icon appear on separate indented source lines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52716,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the imgDelFile2 remove button next to lnkEmpDoc2 and stores it in its page field.
        /// Clicking it causes a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgDelFile2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgDelFile2 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "imgDelFile2";
            // The path is relative to the page's folder: it goes up one directory and then into
            // images, so moving the page to another folder depth would break the icon.
            @__ctrl.ImageUrl = "../images/remove.jpg";
            // Height and width are fixed at 14 by 14 pixels, which scales the image to icon size
            // whatever its natural dimensions are.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(14);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(14);
            // ToolTip is rendered as the element's title text, so hovering the icon shows "Remove
            // Attachment".
            @__ctrl.ToolTip = "Remove Attachment";
            // The handler is attached while the control tree is being built. The tree is rebuilt
            // on every request, so on a postback from this button, imgDelFile2_Click runs after
            // the button has been recreated and found.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile2_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52770,
                        223,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the closing whitespace literal of control47's cell, placed after imgDelFile2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52993,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second td of row trlvel2 with the same five-child shape as control39:
        /// whitespace, lnkEmpDoc2, whitespace, imgDelFile2 and whitespace. That gives 2 controls
        /// and 3 literals, 5 children in all.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control47() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control48();
            // Children are appended through the parser accessor in call order, so the link always
            // comes before its remove icon.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControllnkEmpDoc2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.__BuildControlimgDelFile2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The finished link cell is reported with the flag set to false.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52481,
                        567,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of trlvel2. The label cell from control44 goes in first and
        /// the link cell from control47 second, giving a two-column row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control43(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control44();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control47();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates row trlvel2 and stores it in its page field. The builders of the other four rows
        /// follow the same steps.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrlvel2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The field is assigned before the row is populated, so the field already refers to
            // the row while its cells are being built.
            this.trlvel2 = @__ctrl;
            
            // The fixed ID "trlvel2" lets the row be found by FindControl and used as a naming
            // base on the client.
            @__ctrl.ID = "trlvel2";
            // The row's Cells collection is handed to control43, so the two cells become this
            // row's td children.
            this.__BuildControl__control43(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        52177,
                        922,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates leading whitespace before lbllevelHod3 in control52's cell. Like every literal
        /// in this class, it only affects the layout of the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53231,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lbllevelHod3 and stores it in its page field. Unlike lbllevelHod2, no Text is
        /// set, so the label starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbllevelHod3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbllevelHod3 = @__ctrl;
            
            // The skin goes on first so that any properties set after it win over skin values.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "lbllevelHod3";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53285,
                        46,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the closing whitespace literal of control52's cell, placed after lbllevelHod3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53331,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first td of row trlvel3: whitespace, lbllevelHod3, then whitespace, appended
        /// in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control52() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control53();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllbllevelHod3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53227,
                        159,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates leading whitespace for control55's cell, placed before lnkEmpDoc3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53440,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lnkEmpDoc3 with the same non-bold font and the same light gray background and
        /// dark teal text as lnkEmpDoc2. No link target or text is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkEmpDoc3() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkEmpDoc3 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            // Bold is explicitly off, so a bold skin setting cannot carry over to this link.
            @__ctrl.Font.Bold = false;
            
            // The three-argument FromArgb call takes red, green and blue, each from 0 to 255. 249,
            // 249, 249 is close to white.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(249)), ((int)(249)), ((int)(249)));
            
            // Dark teal text: no red, and 102 each for green and blue.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(102)));
            
            @__ctrl.ID = "lnkEmpDoc3";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53494,
                        177,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates whitespace between lnkEmpDoc3 and imgDelFile3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53671,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds imgDelFile3, the remove icon for the third row, and stores it in its page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgDelFile3() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgDelFile3 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "imgDelFile3";
            // The icon path goes one folder up from the page, so it depends on the page staying at
            // its current folder depth.
            @__ctrl.ImageUrl = "../images/remove.jpg";
            // The icon is fixed at 14 by 14 pixels.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(14);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(14);
            @__ctrl.ToolTip = "Remove Attachment";
            // Each row's button has its own handler: this one raises imgDelFile3_Click, not the
            // handler of any other row, so a click only triggers logic tied to row three.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile3_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53725,
                        223,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the closing whitespace literal of control55's cell, placed after imgDelFile3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53948,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second td of row trlvel3: whitespace, lnkEmpDoc3, whitespace, imgDelFile3 and
        /// whitespace. This is the same five-child order used in rows one and two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control56();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControllnkEmpDoc3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.__BuildControlimgDelFile3();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53436,
                        567,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of trlvel3 with control52's label cell first and control55's
        /// link cell second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control51(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control52();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control55();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates row trlvel3, stores it in its field before setting the ID, then fills its two
        /// cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrlvel3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trlvel3 = @__ctrl;
            
            @__ctrl.ID = "trlvel3";
            // Cells are added to this row's own collection, so they become children of trlvel3 and
            // not of any other row.
            this.__BuildControl__control51(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        53145,
                        909,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates leading whitespace before lbllevelHod4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54186,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lbllevelHod4 with the skin applied and an ID set, but without fixed text, so it
        /// renders empty unless text is assigned to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbllevelHod4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbllevelHod4 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "lbllevelHod4";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54240,
                        46,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the closing whitespace literal of control60's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54286,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first td of row trlvel4: whitespace, lbllevelHod4, then whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control60() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control61();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllbllevelHod4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54182,
                        159,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates leading whitespace before lnkEmpDoc4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54395,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lnkEmpDoc4 and stores it in its page field. As with the other document links, it
        /// has no NavigateUrl or Text here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkEmpDoc4() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkEmpDoc4 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            // Turning Bold off after the skin is applied keeps the link text regular weight.
            @__ctrl.Font.Bold = false;
            
            // Light gray background, 249 for each of red, green and blue, as on the other links.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(249)), ((int)(249)), ((int)(249)));
            
            // Dark teal text, red 0 and green and blue 102, as on the other links.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(102)));
            
            @__ctrl.ID = "lnkEmpDoc4";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54449,
                        177,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates whitespace between lnkEmpDoc4 and imgDelFile4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54626,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds imgDelFile4, the fourth row's remove icon, and stores it in its page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgDelFile4() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgDelFile4 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "imgDelFile4";
            // The same relative remove.jpg path as the other rows, resolved one folder above the
            // page.
            @__ctrl.ImageUrl = "../images/remove.jpg";
            // Height and width are both 14 pixels.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(14);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(14);
            @__ctrl.ToolTip = "Remove Attachment";
            // A postback from this button raises imgDelFile4_Click. Each button is wired to its
            // own numbered handler.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile4_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54680,
                        223,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the closing whitespace literal of control63's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54903,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second td of row trlvel4: whitespace, lnkEmpDoc4, whitespace, imgDelFile4 and
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control63() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control64();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControllnkEmpDoc4();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.__BuildControlimgDelFile4();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54391,
                        567,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds control60's label cell and then control63's link cell to trlvel4's Cells. Swapping
        /// the two calls would swap the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control59(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control60();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control63();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates row trlvel4, stores it in its page field and fills its two cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrlvel4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trlvel4 = @__ctrl;
            
            @__ctrl.ID = "trlvel4";
            // The Cells collection is passed in, so the cells become this row's td children.
            this.__BuildControl__control59(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        54100,
                        909,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates leading whitespace before lbllevelHod5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        55141,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lbllevelHod5 and stores it in its page field. No Text is set, so it starts empty,
        /// like the labels for rows three and four.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllbllevelHod5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbllevelHod5 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "lbllevelHod5";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        55195,
                        46,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the closing whitespace literal of control68's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        55241,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first td of row trlvel5: whitespace, lbllevelHod5, then whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control68() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control69();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllbllevelHod5();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl3);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        55137,
                        159,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates leading whitespace before lnkEmpDoc5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        55350,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lnkEmpDoc5, the fifth row's document link, with the same font and colors as the
        /// links in the other rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkEmpDoc5() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkEmpDoc5 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            // Bold is set to false after the skin is applied, so it overrides the skin.
            @__ctrl.Font.Bold = false;
            
            // Light gray background, 249 for each of red, green and blue.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(249)), ((int)(249)), ((int)(249)));
            
            // Dark teal text, red 0 and green and blue 102.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(102)));
            
            @__ctrl.ID = "lnkEmpDoc5";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        55404,
                        177,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates whitespace between lnkEmpDoc5 and imgDelFile5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        55581,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds imgDelFile5, the fifth row's remove icon, and stores it in its page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgDelFile5() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgDelFile5 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "imgDelFile5";
            // Relative icon path, resolved one folder above the page, shared by all five remove
            // buttons.
            @__ctrl.ImageUrl = "../images/remove.jpg";
            // Height and width are both fixed at 14 pixels.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(14);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(14);
            @__ctrl.ToolTip = "Remove Attachment";
            // A postback from this button raises imgDelFile5_Click. The handler is attached on
            // every build, so it fires on each postback from this button.
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.imgDelFile5_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        55635,
                        223,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the closing whitespace literal of control71's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        55858,
                        50,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second td of row trlvel5: whitespace, lnkEmpDoc5, whitespace, imgDelFile5 and
        /// whitespace. That is 5 children, the same shape as in every other row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control71() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control72();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.__BuildControllnkEmpDoc5();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.__BuildControlimgDelFile5();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        55346,
                        567,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds control68's label cell and then control71's link cell to trlvel5's Cells, in that
        /// column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control67(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control68();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control71();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the last of the five rows, trlvel5, and stores it in its page field before the
        /// ID and cells are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrlvel5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trlvel5 = @__ctrl;
            
            @__ctrl.ID = "trlvel5";
            // Passes trlvel5's own Cells collection, so the label and link cells become its two td
            // children.
            this.__BuildControl__control67(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        55055,
                        909,
                        false});
            return @__ctrl;
        }
    }
}
