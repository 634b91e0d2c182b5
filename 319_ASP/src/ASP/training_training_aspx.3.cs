/*
 * Builds, one method per control, part of the training page's control tree: the remark, agreement
 * and video rows nested in the online group row, then the Important Dates header, the status row
 * and the start of the timing row. Each leaf method creates a control, stores named ones in the
 * page field of the same name, applies the page skin, sets properties, passes it to
 * __PageInspector_SetTraceData and returns it. Container methods call their children's builders
 * and attach results through IParserAccessor.AddParsedSubObject or a row's Cells collection, so
 * call order fixes rendered order. LiteralControl builders supply the whitespace and raw HTML
 * between server controls, including tags opened in one literal and closed in a later one.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public partial class training_training_aspx : global::Training, System.Web.IHttpHandler {
        /// <summary>
        /// DebuggerNonUserCode makes the debugger step over this method. It builds the multi-line
        /// remark box that sits in the second cell of the remark row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtConsentRemark() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // The page field is set before any property, so code that reads txtConsentRemark works
            // on this exact instance.
            this.txtConsentRemark = @__ctrl;
            // The skin is applied first, so the explicit ID, size and style assignments below
            // overwrite any matching skin values instead of being replaced by them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtConsentRemark";
            // A width of 359 px and a height of 50 px give a fixed-size box; UnitType.Pixel makes
            // both values render in px.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(359D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input350";
            @__ctrl.Font.Size = global::System.Web.UI.WebControls.FontUnit.Small;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength 200 is set on the control, while the onkeyup handler below passes its own
            // limit of 255 as text, so the two values are kept apart and changing one leaves the
            // other as it is.
            @__ctrl.MaxLength = 200;
            // The attribute text is rendered as it stands into the onkeyup handler, so ValidLength
            // runs in the browser on every key release with the literal id 'txtConsentRemark' and
            // 255 as its arguments; nothing here checks the length on the server.
            @__ctrl.Attributes["onkeyup"] = "ValidLength(\'txtConsentRemark\',255)";
            // MultiLine makes the box render as a textarea rather than an input element.
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            // Before returning, the control and four fixed values are passed to
            // __PageInspector_SetTraceData; every builder here ends with the same step.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65128, 282, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds only a line break run and indentation, so the rendered HTML keeps the markup's
        /// layout after the remark box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control136() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65410, 68, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing indentation written before the remark cell closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control137() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65566, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the remark row: a td whose children are appended in call
        /// order, so the remark box renders after the content from __BuildControl__control135 and
        /// before the two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control134() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // The string td passed to the constructor is the tag this cell renders.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The cast exposes AddParsedSubObject, which appends each child to the cell's controls
            // in the order of the calls.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control135());
            @__parser.AddParsedSubObject(this.__BuildControltxtConsentRemark());
            @__parser.AddParsedSubObject(this.__BuildControl__control136());
            @__parser.AddParsedSubObject(this.__BuildControl__control137());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65058, 575, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the remark row's cell collection with __BuildControl__control132 first and the
        /// remark cell second; Add appends, so swapping the two calls swaps the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control131(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control132();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control134();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the server-side remark row, stores it in trConsentRemark and fills its Cells
        /// before tracing it, so the row and everything in it can be handled as one unit through
        /// that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrConsentRemark() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trConsentRemark = @__ctrl;
            @__ctrl.ID = "trConsentRemark";
            this.__BuildControl__control131(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 64843, 853, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed between the remark row and the agreement row inside the online group
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control138() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                        ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65696, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text of the agreement row, followed by the indentation that comes before the
        /// cell's closing tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control141() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "Consent Agree\r\n                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65859, 75, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the agreement row, holding only the caption literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control140() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control141());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65855, 84, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// First of two whitespace literals in a row that come before the drop-down in the wide
        /// cell; each adds its own run of line break and spaces.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control143() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66017, 66, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control144() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66151, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the agreement drop-down, reachable through ddlConsentAgree. No items are added
        /// here, so it holds no entries when built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlConsentAgree() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlConsentAgree = @__ctrl;
            // Skin first, then ID, in the same order as every other builder here.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlConsentAgree";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66217, 73, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control145() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66290, 62, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control142() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            // ColSpan 3 on this wide cell plus the one-column caption cell makes the agreement row
            // cover 4 columns.
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control143());
            @__parser.AddParsedSubObject(this.__BuildControl__control144());
            // The drop-down goes between the two leading whitespace literals and the trailing one;
            // the order of these four calls is the rendered order.
            @__parser.AddParsedSubObject(this.__BuildControlddlConsentAgree());
            @__parser.AddParsedSubObject(this.__BuildControl__control145());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66001, 356, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the 3-column drop-down cell to the agreement row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control139(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control140();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control142();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the agreement row, stores it in trConsentAgree and fills its cells before tracing
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrConsentAgree() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trConsentAgree = @__ctrl;
            @__ctrl.ID = "trConsentAgree";
            this.__BuildControl__control139(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65754, 666, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace placed between the agreement row and the video row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control146() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                        ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66420, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text of the video row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control149() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "Video Url\r\n                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66579, 71, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the video row, holding only the literal above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control148() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control149());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66575, 80, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control151() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66733, 66, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the single-line video address box, reachable through txtVideoUrl; unlike the
        /// remark box it gets no onkeyup script, only a MaxLength.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtVideoUrl() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtVideoUrl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtVideoUrl";
            // The same 359 px width as the remark box, so the two inputs line up; no height or
            // text mode is set, so it stays a single-line input.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(359D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 255;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66799, 89, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control152() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                            ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66888, 62, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Wide cell of the video row; ColSpan 3 repeats the 1 + 3 column layout of the agreement
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control150() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control151());
            @__parser.AddParsedSubObject(this.__BuildControltxtVideoUrl());
            @__parser.AddParsedSubObject(this.__BuildControl__control152());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66717, 238, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the wide input cell to the video row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control147(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control148();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control150();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the video row, stores it in trVideoUrl and fills its cells before tracing it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrVideoUrl() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trVideoUrl = @__ctrl;
            @__ctrl.ID = "trVideoUrl";
            this.__BuildControl__control147(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66478, 540, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Raw markup that opens a plain HTML row with an empty first cell and a second cell
        /// spanning 5 columns with 12 px bottom padding; that row and cell stay open until
        /// __BuildControl__control154, so lblVideoNote, added between the two literals, lands
        /// inside the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control153() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                        <tr>\r\n                                                            <td></td>\r\n                                                            <td colspan=\"5\" style=\"padding-bottom: 12px;\">\r\n                                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67018, 307, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hint label shown under the video box, reachable through lblVideoNote, in 12
        /// px italic text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblVideoNote() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblVideoNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblVideoNote";
            // The three-argument FromArgb takes red 0, green 102 and blue 153 and sets alpha to
            // 255, so the colour is opaque.
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 102, 153);
            @__ctrl.Font.Size = new global::System.Web.UI.WebControls.FontUnit(new global::System.Web.UI.WebControls.Unit(12D, global::System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Font.Italic = true;
            @__ctrl.Text = "* Note : Provide complete clickable url";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67325, 228, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row opened by __BuildControl__control153, then a table; it must stay
        /// after lblVideoNote or the label would render outside that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control154() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                    ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67553, 246, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation written before the online group cell closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control155() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67818, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of the online group row, spanning 2 columns, and fills it in
        /// markup order: leading literals, the description row, the remark, agreement and video
        /// rows separated by whitespace, the raw note row with its label, and closing markup.
        /// Server rows and raw HTML literals are mixed here, so the table tags only pair up if this
        /// sequence is kept.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control121() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control122());
            @__parser.AddParsedSubObject(this.__BuildControl__control123());
            // __BuildControltrDescp supplies the description row that comes before the remark row.
            @__parser.AddParsedSubObject(this.__BuildControltrDescp());
            @__parser.AddParsedSubObject(this.__BuildControl__control130());
            @__parser.AddParsedSubObject(this.__BuildControltrConsentRemark());
            @__parser.AddParsedSubObject(this.__BuildControl__control138());
            @__parser.AddParsedSubObject(this.__BuildControltrConsentAgree());
            @__parser.AddParsedSubObject(this.__BuildControl__control146());
            @__parser.AddParsedSubObject(this.__BuildControltrVideoUrl());
            @__parser.AddParsedSubObject(this.__BuildControl__control153());
            // The note label has to be added between the two literals that open and close its
            // plain HTML cell.
            @__parser.AddParsedSubObject(this.__BuildControllblVideoNote());
            @__parser.AddParsedSubObject(this.__BuildControl__control154());
            @__parser.AddParsedSubObject(this.__BuildControl__control155());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 63626, 4247, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the one wide cell to the online group row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control120(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control121();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the outer online group row, reachable through trOnlineGroup; every row built
        /// above is nested in its single cell, so hiding this row also hides all of them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrOnlineGroup() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trOnlineGroup = @__ctrl;
            // The row's TemplateControl is set to this page before its ID and cells.
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "trOnlineGroup";
            this.__BuildControl__control120(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 63538, 4386, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Raw markup that closes the table, cell and row around the online group, adds a 20 px
        /// high spacer row, and opens a header cell with class canHeader that Label9 then fills.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control156() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td style=\"height: 20px\"></td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"canHeader\">\r\n                                        ";
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67924, 419, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Header label reading Important Dates, reachable through Label9.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel9() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Important Dates ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68343, 74, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header cell and row, then opens a new row, cell and nested table whose first
        /// row is a 10 px high, 120 px wide spacer, leaving that table open for the rows that
        /// follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control157() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td style=\"height: 10px\" width=\"120px\"></td>\r\n                                            </tr>\r\n                                            ";
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68417, 452, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation before the status caption inside its cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control160() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68973, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Status caption, reachable through Label5, with class input105, the same class its
        /// containing cell gets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Status";
            @__ctrl.CssClass = "input105";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69027, 84, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control161() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69111, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the status row; the class goes through Attributes because HtmlTableCell,
        /// unlike web controls, has no CssClass property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control159() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "input105";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control160());
            @__parser.AddParsedSubObject(this.__BuildControlLabel5());
            @__parser.AddParsedSubObject(this.__BuildControl__control161());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68952, 214, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control163() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                    ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69220, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the status drop-down, reachable through cboStatus, with class input130; like the
        /// agreement list it holds no entries when built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlcboStatus() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboStatus";
            @__ctrl.CssClass = "input130";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69274, 141, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control164() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                ";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69415, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the status row, holding the drop-down between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control162() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.__BuildControl__control163());
            @__parser.AddParsedSubObject(this.__BuildControlcboStatus());
            @__parser.AddParsedSubObject(this.__BuildControl__control164());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69216, 254, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty third cell of the status row; it gets no children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control165() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69522, 9, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption, drop-down and empty cells to the status row, giving it three columns
        /// in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control158(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control159();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control162();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControl__control165();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the server-side status row, reachable through trStatus, with its template control
        /// set to this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrStatus() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trStatus = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ID = "trStatus";
            this.__BuildControl__control158(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 68869, 713, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Raw markup that opens a plain HTML row and its first cell, with class input105, for the
        /// timing caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control166() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                            <tr>\r\n                                                <td class=\"input105\">\r\n                                                    ";
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69582, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Timing caption, reachable through Label12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            // Visible false keeps the label out of the rendered HTML while it stays in the control
            // tree, so setting Label12.Visible to true later is enough to show it.
            @__ctrl.Visible = false;
            @__ctrl.Text = "Timing";
            @__ctrl.CssClass = "input105";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69757, 101, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the next cell, where txtTiming is placed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control167() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ";
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 69858, 163, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the timing input, reachable through txtTiming.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTiming() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTiming = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTiming";
            // Hidden like Label12; showing only one of the two leaves the other out of the page.
            @__ctrl.Visible = false;
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(80D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // Width 80 px and MaxLength 50; as a single-line box it renders the limit as the
            // input's maxlength attribute.
            @__ctrl.MaxLength = 50;
            // DateRange is the validation group this box uses when it causes validation on
            // postback; setting it attaches no validator by itself.
            @__ctrl.ValidationGroup = "DateRange";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70021, 204, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the timing input cell and opens another cell in the same row, left open for the
        /// markup that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control168() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n                                                </td>\r\n                                                <td>\r\n                                                    ";
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 70225, 163, true });
            return @__ctrl;
        }
    }
}
