/*
 * Builds, in markup order, a slice of the server control tree for an attendance utility page: a
 * hidden row, a shift-selection row, a column-choice row, From and To date rows with calendar
 * pop-ups, and the start of a company row. Each row builder creates an HtmlTableRow, stores it in
 * a page member, and hands the row's Cells collection to a filler method. The filler adds a
 * fixed-width label cell and a content cell, built by methods that append literal markup and
 * server controls one after another through IParserAccessor. Each builder that returns a control
 * passes it to __PageInspector_SetTraceData before returning.
 */
namespace ASP {
    using AjaxControlToolkit;
    using Microsoft.VisualBasic;
    using SpineCommon;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.OleDb;
    using System.Data.SqlTypes;
    
    
    public partial class atten_attendanceutilityextn_aspx : Atten_AttendanceUtilityExtn, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the trMacName row, stores it in the page member of the same name and returns it.
        /// Its cells come from __BuildControl__control62, called while the row is still being set
        /// up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrMacName() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The row is stored in the page member before its cells are built, so page code
            // reaches this exact instance through trMacName. Nothing is looked up by ID later.
            this.trMacName = @__ctrl;
            // Names this page as the template that owns the row. The same is done for the shift
            // and column rows, but not for the two date rows further down.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trMacName";
            // A server control with Visible false renders no HTML at all, including every cell
            // under it. Page code has to set trMacName.Visible to true for this row to appear.
            @__ctrl.Visible = false;
            // Cells are added after the ID and visibility are set and before the trace call, so
            // the row passed on below already holds its children.
            this.__BuildControl__control62(@__ctrl.Cells);
            // The trace call takes a five-slot array: the control at index 0, two numbers at
            // indexes 2 and 3, and a flag at index 4. Index 1 is never assigned and stays null.
            // The same shape repeats in every builder below.
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 30480;
            __pageInspectorHandleBuilder[3] = 474;
            // The flag is false for rows, cells and server controls and true for literal markup
            // throughout this file.
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a whitespace-only literal of two line breaks and indentation. It is one of the
        /// few literals here that also gets this page as its TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            // Literal text is written to the response exactly as given, so changing this
            // whitespace changes the page's HTML source but not how it looks.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 30954;
            __pageInspectorHandleBuilder[3] = 24;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the indentation literal that comes before the Select Shift label inside the
        /// first cell of the shift row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 31070;
            __pageInspectorHandleBuilder[3] = 30;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label5, the caption of the shift row, and stores it in the page member Label5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            // The stylesheet skin is applied first, so any property assigned after this line
            // overrides the skin's value for that property. Moving this call below the assignments
            // would let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            // The trailing space is part of the text and is rendered as-is.
            @__ctrl.Text = "Select Shift ";
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 31100;
            __pageInspectorHandleBuilder[3] = 71;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the indentation literal that closes the label cell of the shift row after
        /// Label5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 31171;
            __pageInspectorHandleBuilder[3] = 26;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label cell of the shift row. Children are appended in order: leading
        /// whitespace, Label5, trailing whitespace. This order is the order they render in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control71() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 110px;");
            System.Web.UI.LiteralControl __ctrl1;
            // AddParsedSubObject is reached through the IParserAccessor interface. For this cell
            // it adds each child to the Controls collection in call order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl1 = this.__BuildControl__control72();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel5();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 31044;
            __pageInspectorHandleBuilder[3] = 158;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns markup that opens a nested table, row and cell inside the shift row's content
        /// cell. Its tags are closed by the literal from __BuildControl__control76, so the two
        /// literals must be edited together to keep the HTML balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n\r\n                                    <td>\r\n                                        ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 31244;
            __pageInspectorHandleBuilder[3] = 161;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the lblShiftAt1ToAt2 text box, which shows the chosen shift. It is a TextBox even
        /// though its name starts with lbl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllblShiftAt1ToAt2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lblShiftAt1ToAt2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // CssClass is set after ApplyStyleSheetSkin, so this class replaces any class the skin
            // supplies.
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lblShiftAt1ToAt2";
            // A read-only TextBox renders with the readonly attribute, and ASP.NET does not load a
            // posted value into Text for it. Text can therefore change only from server code.
            @__ctrl.ReadOnly = true;
            // Unit(325D, Pixel) renders as a width of 325px in the style attribute.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            // With static client IDs the rendered id is exactly lblShiftAt1ToAt2, whatever naming
            // containers sit above it. Client script can find the box by that literal id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 31405;
            __pageInspectorHandleBuilder[3] = 179;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns markup that closes the inner cell and then adds a second cell. That cell holds a
        /// link calling the client function openShiftSearch with three quoted names, and an image
        /// whose click runs IMG1_onclick. The markup then closes the nested row and table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            // The names passed to openShiftSearch are plain strings inside the markup. Renaming a
            // control they refer to does not update them.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        <a href=\"javascript:openShiftSearch(\'HdnShiftAt1ToAt2\',\'txtHFld\',\'ShiftMaster\')\"><span style=\"color: #000000\">\r\n                                            <img id=\"Img10\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                style=\"text-decoration: underline\" width=\"16\" height=\"16\" /></span></a>\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 31584;
            __pageInspectorHandleBuilder[3] = 648;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the shift row's content cell. Its children, in order, are the opening
        /// nested-table markup, the read-only text box, and the closing markup with the search
        /// link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control74() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // ColSpan 3 renders colspan="3", so together with the label cell this row spans four
            // columns.
            @__ctrl.ColSpan = 3;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl1 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            // The text box sits between the two literals, which places it inside the nested
            // table's first cell.
            __ctrl2 = this.__BuildControllblShiftAt1ToAt2();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control76();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 31228;
            __pageInspectorHandleBuilder[3] = 1009;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the shift row's cell collection with the label cell followed by the content cell.
        /// Swapping the two Add calls would put the caption on the right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control70(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control71();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control74();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds trShiftAt1ToAt2 and stores it in the page member of that name. Visible is not
        /// set, so the row renders unless page code hides it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrShiftAt1ToAt2() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trShiftAt1ToAt2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trShiftAt1ToAt2";
            // The filler method receives the row's own Cells collection, so the cells are added
            // directly to this row.
            this.__BuildControl__control70(@__ctrl.Cells);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 30978;
            __pageInspectorHandleBuilder[3] = 1288;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the whitespace literal that separates the shift row from the column row. It also
        /// gets this page as its TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                       ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 32266;
            __pageInspectorHandleBuilder[3] = 25;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the indentation literal that comes before the Flag Name label inside the column
        /// row's label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 32384;
            __pageInspectorHandleBuilder[3] = 30;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Builds Label9 with the caption Flag Name, followed by a trailing space, and stores it in
        /// the page member Label9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Flag Name ";
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 32414;
            __pageInspectorHandleBuilder[3] = 68;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the indentation literal that comes after Label9 and before the label cell
        /// closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 32482;
            __pageInspectorHandleBuilder[3] = 26;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the column row's label cell with the same 110px width and the same whitespace,
        /// label, whitespace order as the shift row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control79() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 110px;");
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl1 = this.__BuildControl__control80();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel9();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control81();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 32358;
            __pageInspectorHandleBuilder[3] = 155;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns markup that opens a nested table, row and cell for the drop-down list. It is
        /// closed by the literal from __BuildControl__control84.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                <tr>\r\n\r\n                                    <td>\r\n                                         ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 32555;
            __pageInspectorHandleBuilder[3] = 162;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the drpColumnName drop-down list and stores it in the page member of that name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpColumnName() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpColumnName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // No items are added here, so the list renders empty unless items are added to it at
            // run time.
            @__ctrl.ID = "drpColumnName";
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 32717;
            __pageInspectorHandleBuilder[3] = 114;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns markup that closes the cell, row and nested table opened before drpColumnName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    \r\n                                </tr>\r\n                            </table>\r\n                        ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 32831;
            __pageInspectorHandleBuilder[3] = 184;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the column row's content cell with ColSpan 3. Its children, in order, are the
        /// opening table markup, drpColumnName and the closing markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control82() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 3;
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl1 = this.__BuildControl__control83();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControldrpColumnName();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control84();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 32539;
            __pageInspectorHandleBuilder[3] = 481;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the column row's label cell and content cell, in that order, to the row's Cells
        /// collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control78(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control79();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control82();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds trAF1toAF4Column and stores it in the page member of that name. Its visibility is
        /// left at the default, so page code can hide or show the whole row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrAF1toAF4Column() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trAF1toAF4Column = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trAF1toAF4Column";
            this.__BuildControl__control78(@__ctrl.Cells);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 32291;
            __pageInspectorHandleBuilder[3] = 758;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the whitespace literal that follows the column row. It gets this page as its
        /// TemplateControl, like the other literals placed between rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n\r\n                    ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 33049;
            __pageInspectorHandleBuilder[3] = 26;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns markup that opens a plain HTML table. It is raw text, so server code cannot
        /// reach or change this table through a control member.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table>\r\n                                ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 33169;
            __pageInspectorHandleBuilder[3] = 71;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the indentation literal that comes before lblFDate inside the From Date label
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 33351;
            __pageInspectorHandleBuilder[3] = 42;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Builds lblFDate with caption From Date followed by an asterisk, and tooltip From Date.
        /// It is stored in the page member lblFDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblFDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblFDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblFDate";
            @__ctrl.Text = "From Date *";
            @__ctrl.ToolTip = "From Date";
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 33393;
            __pageInspectorHandleBuilder[3] = 91;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the indentation literal that closes the From Date label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 33484;
            __pageInspectorHandleBuilder[3] = 38;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the From Date label cell with the shared 110px width, holding whitespace,
        /// lblFDate and whitespace in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control90() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 110px;");
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl1 = this.__BuildControl__control91();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblFDate();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control92();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 33325;
            __pageInspectorHandleBuilder[3] = 202;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the indentation literal that comes before txtFdate in the From Date input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 33569;
            __pageInspectorHandleBuilder[3] = 42;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the txtFdate text box that CalendarExtender1 targets, and stores it in the page
        /// member txtFdate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFdate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtFdate";
            // A MaxLength of 9 fits the extender's dd-MMM-yy format exactly: two day digits, a
            // hyphen, three month letters, a hyphen and two year digits make 2+1+3+1+2 = 9
            // characters.
            @__ctrl.MaxLength = 9;
            // The width renders as 160px.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 33611;
            __pageInspectorHandleBuilder[3] = 102;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns markup for a plain HTML image input with id image1. Because it is not a server
        /// control, its id is rendered exactly as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <input type=\"image\" id=\"image1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                        ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 33777;
            __pageInspectorHandleBuilder[3] = 189;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Builds CalendarExtender1, which attaches a date picker to txtFdate and opens it from
        /// image1. It is stored in the page member CalendarExtender1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender1";
            @__ctrl.Enabled = true;
            // The extender finds its target by this ID, so it must equal txtFdate's ID string.
            // Renaming the text box without changing this value detaches the picker.
            @__ctrl.TargetControlID = "txtFdate";
            // The picker writes dates in the form dd-MMM-yy, which the nine-character MaxLength on
            // txtFdate is sized to hold.
            @__ctrl.Format = "dd-MMM-yy";
            // This names the id of the image input written in the literal from
            // __BuildControl__control95.
            @__ctrl.PopupButtonID = "image1";
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 33966;
            __pageInspectorHandleBuilder[3] = 254;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the indentation literal that closes the From Date input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 34220;
            __pageInspectorHandleBuilder[3] = 38;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the From Date input cell. Children are added in this order: whitespace, txtFdate,
        /// the image-input markup, CalendarExtender1, then whitespace. The extender is therefore
        /// added after both the text box and the button it refers to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control93() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // This cell gets no width or colspan, unlike the content cells of the shift and column
            // rows.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl1 = this.__BuildControl__control94();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtFdate();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control95();
            __parser.AddParsedSubObject(__ctrl3);
            AjaxControlToolkit.CalendarExtender __ctrl4;
            __ctrl4 = this.__BuildControlCalendarExtender1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control96();
            __parser.AddParsedSubObject(__ctrl5);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 33565;
            __pageInspectorHandleBuilder[3] = 698;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the From Date label cell and input cell, in that order, to the row's Cells
        /// collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control89(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control90();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control93();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds trFDate and stores it in the page member of that name. Unlike the shift and
        /// column rows, it is not given this page as its TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFDate() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trFDate = @__ctrl;
            @__ctrl.ID = "trFDate";
            // Visible true is the default, but it is set explicitly here, so the row renders
            // unless page code hides it later.
            @__ctrl.Visible = true;
            this.__BuildControl__control89(@__ctrl.Cells);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 33240;
            __pageInspectorHandleBuilder[3] = 1062;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the indentation literal between the From Date and To Date rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 34302;
            __pageInspectorHandleBuilder[3] = 34;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the indentation literal that comes before lblTDate in the To Date label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 34447;
            __pageInspectorHandleBuilder[3] = 42;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Builds lblTDate with caption To Date followed by an asterisk, and tooltip To Date. It is
        /// stored in the page member lblTDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTDate";
            @__ctrl.Text = "To Date *";
            @__ctrl.ToolTip = "To Date";
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 34489;
            __pageInspectorHandleBuilder[3] = 87;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the indentation literal that closes the To Date label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 34576;
            __pageInspectorHandleBuilder[3] = 38;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the To Date label cell with the shared 110px width, holding whitespace, lblTDate
        /// and whitespace in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control99() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 110px;");
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl1 = this.__BuildControl__control100();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblTDate();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control101();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 34421;
            __pageInspectorHandleBuilder[3] = 198;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the indentation literal that comes before txtTDate in the To Date input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 34661;
            __pageInspectorHandleBuilder[3] = 42;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the txtTDate text box that CalendarExtender2 targets, with the same class,
        /// nine-character limit and 160px width as txtFdate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtTDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 34703;
            __pageInspectorHandleBuilder[3] = 102;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns markup for a plain HTML image input with id image3. It is the button that opens
        /// the To Date picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <input type=\"image\" id=\"image3\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                        ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 34869;
            __pageInspectorHandleBuilder[3] = 189;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Builds CalendarExtender2, which pairs txtTDate with the image3 button and uses the same
        /// dd-MMM-yy format as the From Date picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender2";
            @__ctrl.Enabled = true;
            // As with the From Date picker, this must match the text box ID string exactly.
            @__ctrl.TargetControlID = "txtTDate";
            @__ctrl.Format = "dd-MMM-yy";
            // The id image3 has to stay unique on the page. A duplicate would leave it unclear
            // which element opens this picker.
            @__ctrl.PopupButtonID = "image3";
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 35058;
            __pageInspectorHandleBuilder[3] = 254;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns the indentation literal that closes the To Date input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 35312;
            __pageInspectorHandleBuilder[3] = 38;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the To Date input cell with the same child order as the From Date cell:
        /// whitespace, text box, image-input markup, extender, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control102() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __ctrl1 = this.__BuildControl__control103();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtTDate();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(__ctrl3);
            AjaxControlToolkit.CalendarExtender __ctrl4;
            __ctrl4 = this.__BuildControlCalendarExtender2();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control105();
            __parser.AddParsedSubObject(__ctrl5);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 34657;
            __pageInspectorHandleBuilder[3] = 698;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the To Date label cell and input cell, in that order, to the row's Cells
        /// collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control99();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control102();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds trTDate and stores it in the page member of that name. Like trFDate, it sets
        /// Visible true explicitly and gets no TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrTDate() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trTDate = @__ctrl;
            @__ctrl.ID = "trTDate";
            @__ctrl.Visible = true;
            this.__BuildControl__control98(@__ctrl.Cells);
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 34336;
            __pageInspectorHandleBuilder[3] = 1058;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Returns markup that opens a row and a 110px cell for the company caption. This row is
        /// raw HTML rather than a server row, so unlike the rows above it has no page member
        /// through which code could hide it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td style=\"width: 110px;\">\r\n                                        ");
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 35394;
            __pageInspectorHandleBuilder[3] = 144;
            __pageInspectorHandleBuilder[4] = true;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the lblCompany caption label and stores it in the page member lblCompany. It is
        /// placed inside the cell opened by the literal from __BuildControl__control106.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCompany() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCompany = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCompany";
            @__ctrl.Text = "Company Name";
            // The tooltip string is rendered as the title attribute exactly as written, and it
            // differs from the visible Text.
            @__ctrl.ToolTip = "Compnay Name";
            object[] __pageInspectorHandleBuilder = new object[5];
            __pageInspectorHandleBuilder[0] = @__ctrl;
            __pageInspectorHandleBuilder[2] = 35538;
            __pageInspectorHandleBuilder[3] = 97;
            __pageInspectorHandleBuilder[4] = false;
            __PageInspector_SetTraceData(__pageInspectorHandleBuilder);
            return @__ctrl;
        }
    }
}
