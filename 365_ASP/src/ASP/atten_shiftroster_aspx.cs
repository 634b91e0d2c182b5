/*
 * Builds one run of rows in the page's HTML table as server controls. Row builders create an
 * HtmlTableRow and hand its Cells collection to a void cell-list builder, which adds three cells
 * from left to right. Cell builders create a td and add their children through
 * IParserAccessor.AddParsedSubObject in markup order: a whitespace literal, a server control and
 * another whitespace literal, or a single literal holding a search link. Label and TextBox
 * builders store the new control in a page field such as lblDivision or lDivision, and apply the
 * page's stylesheet skin before setting their own properties. Every builder that returns a control
 * passes it to __PageInspector_SetTraceData first.
 */
#pragma warning disable 1591

namespace ASP
{
    
    
    /// <summary>
    /// atten_shiftroster_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class atten_shiftroster_aspx : global::ShiftRoster, System.Web.IHttpHandler {
        
        #line 170 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that closes the department text-box cell. The
        /// DebuggerNonUserCode attribute makes the debugger step over this method, and over the
        /// other builders marked with it, when only user code is being debugged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 170 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // LiteralControl writes its text to the response unchanged, with no HTML encoding, so
            // the line break and spaces show up only in the page source and add no element.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 170 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The literal and a fixed set of values go to __PageInspector_SetTraceData; the
            // returned object is the same instance that was just created.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44413, 58, true });
            return __ctrl;
        }
        
        #line 162 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the middle cell of the department row: a td holding the text box from
        /// __BuildControllDept, set between two whitespace literals. The three AddParsedSubObject
        /// calls below run in render order, so moving one changes where the text box sits in the
        /// HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control169() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 162 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The "td" tag name makes this a data cell. Unlike the caption cells, this td gets no
            // class attribute, so any width comes from the table or from the text box itself.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 165 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Children go in through IParserAccessor, the same entry point the page parser uses
            // for parsed markup, so the cell handles them as it would content written between its
            // tags.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 163 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The leading whitespace literal is added first, so it renders before the text box.
            __ctrl1 = __BuildControl__control170();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 164 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            // Unlike the literal builders, this is an instance call on the page; the TextBox it
            // returns becomes the cell's second child.
            __ctrl2 = this.__BuildControllDept();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 170 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl3;
            // The trailing literal comes last, so it renders after the text box and before the
            // closing td tag.
            __ctrl3 = __BuildControl__control171();
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden
            
            #line 162 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The finished cell, which now holds its three children, goes to the trace call and is
            // then returned to the cell-list builder.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44246, 230, false });
            return __ctrl;
        }
        
        #line 177 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the raw HTML for the department search link. The anchor's href runs the client
        /// function openSearch with 'HdnDept', 'txtHFld' and 'Department', and it wraps a 16 by 16
        /// image whose onclick returns IMG1_onclick(). Img3 is plain markup rather than a server
        /// control, so the page has no field for it and it can only be changed by editing this
        /// string.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 177 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Quotes in the markup appear as \" inside the C# literal. The relative src
            // ../Images/emp1.gif is resolved by the browser against the page URL, not by the
            // server.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <a href=\"javascript:openSearch('HdnDept','txtHFld','Department')\">\r\n                                                                <img id=\"Img3\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" /></a>\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 177 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The link literal is traced and returned to the cell builder, which adds it as the
            // cell's only child.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44538, 448, true });
            return __ctrl;
        }
        
        #line 175 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the third cell of the department row, which holds only the search-link literal.
        /// No separate whitespace literals are added because the link string already starts and
        /// ends with its own line breaks and indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control172() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 175 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // This td also has no attributes; the link inside it sets its own size through the
            // image's width and height.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 176 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The cell has a single child, but it is still added through the parser interface, the
            // same way as in the other cells.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 176 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The only child is the link literal, so the cell renders as td, the anchor markup,
            // and the closing td.
            __ctrl1 = __BuildControl__control173();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 175 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The populated link cell is traced and returned to __BuildControl__control165.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 44534, 457, false });
            return __ctrl;
        }
        
        #line 105 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Fills the department row's Cells collection in column order: the cell from
        /// __BuildControl__control166, then the text-box cell, then the search-link cell. It
        /// returns nothing because it works on the collection its caller passes in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control165(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line default
            #line hidden
            
            #line 105 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = __BuildControl__control166();
            // Add appends to the end of the collection, so this call runs first to make the first
            // column.
            __ctrl.Add(__ctrl1);

            #line default
            #line hidden
            
            #line 161 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = __BuildControl__control169();
            // The department text-box cell is appended second and becomes the middle column.
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 174 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = __BuildControl__control172();
            // The search-link cell is appended last. Swapping these three blocks would reorder the
            // columns on screen.
            __ctrl.Add(__ctrl3);

            #line default
            #line hidden
        }
        
        #line 104 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the department row: it creates an empty HtmlTableRow, lets
        /// __BuildControl__control165 fill its cells, traces the row and returns it to be placed in
        /// the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control164() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 104 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A new row starts with an empty Cells collection; cells are added only through the
            // call below.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 105 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Passing __ctrl.Cells rather than the row limits the cell-list builder to
            // HtmlTableCellCollection, whose Add accepts only HtmlTableCell objects.
            this.__BuildControl__control165(__ctrl.Cells);
            
            #line default
            #line hidden
            
            #line 104 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The row is traced only after its cells are added, so the traced object is the
            // complete row.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 43903, 1147, false });
            return __ctrl;
        }
        
        #line 189 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that comes before the Division caption label in the first
        /// cell of the Division row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 189 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The text is a line break followed by indentation, one level deeper than the literal
            // that closes the cell.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            
            #line 189 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned like the other whitespace literals; the trace values are fixed
            // and are not read anywhere in these builders.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45189, 62, true });
            return __ctrl;
        }
        
        #line 190 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Creates the Division caption label, stores it in lblDivision and sets its ID and Text.
        /// The field is set first, the skin is applied next, and only then are ID and Text
        /// assigned, so these explicit values take precedence over anything the skin sets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDivision() {
            // Declared before the first directive so the local is in scope for every step below.
            System.Web.UI.WebControls.Label __ctrl;
            
            #line default
            #line hidden
            
            #line 190 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A fresh Label on each call, so building the tree again makes a new instance rather
            // than reusing the earlier one.
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 190 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Assigning the field right away lets page code read or change the caption through
            // lblDivision once the tree is built; a later rebuild would point the field at the new
            // label.
            this.lblDivision = __ctrl;
            
            #line default
            #line hidden
            
            #line 190 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // ApplyStyleSheetSkin applies the Label skin from the page's StyleSheetTheme, if one
            // is set. Because it runs before ID and Text are assigned, those two settings override
            // the skin.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 190 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The server ID must stay unique within the page's naming container; the rendered
            // client id is derived from it.
            __ctrl.ID = "lblDivision";
            
            #line default
            #line hidden
            
            #line 190 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The caption is a fixed string. Label writes Text without HTML encoding, so markup
            // placed here would be sent to the browser as markup.
            __ctrl.Text = "Division";
            
            #line default
            #line hidden
#line 192 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            // The label is traced with its own fixed values and then returned to the caption-cell
            // builder as that cell's second child.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45251, 71, false});
            return __ctrl;
        }
        
        #line 202 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that follows the Division label and closes its cell, with
        /// indentation one level shallower than the leading literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 202 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Same text as the other closing literals; only where it is placed in the tree
            // differs.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 202 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control176.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45322, 58, true });
            return __ctrl;
        }
        
        #line 187 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the caption cell of the Division row: a td with class LabelWidth that holds the
        /// Division label between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control176() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 187 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Right after the td is created, its class attribute is set to LabelWidth through
            // IAttributeAccessor, which renders the attribute unchanged. The three caption cells
            // shown here (Division, Unit, Category) and the Group caption cell carry this class.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 188 "..\..\PICHOME\Att\ShiftRoster.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "LabelWidth");
            
            #line default
            #line hidden
            
            #line 200 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // From here the children are added in order: leading literal, the label, then the
            // trailing literal.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 189 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The leading whitespace goes in first, so the label renders after it.
            __ctrl1 = __BuildControl__control177();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 190 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.WebControls.Label __ctrl2;
            // The label builder also sets the page field lblDivision, so this call has that side
            // effect beyond returning the control.
            __ctrl2 = this.__BuildControllblDivision();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 202 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl3;
            // The closing whitespace is added last, just before the td ends.
            __ctrl3 = __BuildControl__control178();
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden
            
            #line 187 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The finished caption cell is traced and returned to __BuildControl__control175 as
            // the row's first column.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45166, 219, false});
            return __ctrl;
        }
        
        #line 214 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that comes before the Division text box in the middle
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 214 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The text holds a line break and indentation only, so it adds nothing visible.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            
            #line 214 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control179.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45447, 62, true });
            return __ctrl;
        }
        
        #line 215 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Creates the Division text box, stores it in lDivision and makes it read-only, 300 pixels
        /// wide, with class input1 and ID lDivision. As with the labels, the skin is applied before
        /// these settings so that they take precedence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            // The local is declared first so that every step below can use it.
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line default
            #line hidden
            
            #line 215 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A new TextBox on each call; with no TextMode set it keeps the default single-line
            // mode and renders as an input element.
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 215 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Storing the text box in lDivision gives page code access to its Text after the tree
            // is built.
            this.lDivision = __ctrl;
            
            #line default
            #line hidden
            
            #line 215 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The TextBox skin from the page's StyleSheetTheme, if any, is applied here and then
            // overridden by the four properties set below.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 215 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // CssClass becomes the rendered class attribute; set after the skin, it replaces any
            // CssClass the skin supplied.
            __ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 215 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The ID lDivision is the key for FindControl and the base of the rendered id and
            // name.
            __ctrl.ID = "lDivision";
            
            #line default
            #line hidden
            
            #line 215 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A read-only TextBox renders the readonly attribute, and ASP.NET does not load a
            // posted value into Text for it, so server code should not expect client edits to this
            // box to come back through Text.
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 215 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Unit here is the web-controls size type, fully qualified and unrelated to the Unit
            // row; 300D with UnitType.Pixel renders as a 300px width.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 215 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The fully configured text box is traced and returned as the middle child of its
            // cell.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45509, 105, false });
            return __ctrl;
        }
        
        #line 227 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that closes the Division text-box cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 227 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Indentation here matches the other closing literals, so the cell's closing tag lines
            // up in the page source.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 227 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control179 as its last child.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45614, 58, true });
            return __ctrl;
        }
        
        #line 212 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the middle cell of the Division row: a plain td holding the lDivision text box
        /// between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control179() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 212 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // No class attribute is set on this td; the 300-pixel width comes from the text box.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 225 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The parser accessor below receives the three children in render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 213 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The leading literal is added first so the text box follows it.
            __ctrl1 = __BuildControl__control180();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 215 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            // This call also sets lDivision; it must come before the trailing literal for the text
            // box to render in the middle.
            __ctrl2 = this.__BuildControllDivision();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 227 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl3;
            // The closing whitespace goes in last.
            __ctrl3 = __BuildControl__control181();
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden
            
            #line 212 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The populated cell is traced and returned as the row's second column.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45443, 234, false});
            return __ctrl;
        }
        
        #line 239 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the raw HTML for the Division search link: an anchor calling
        /// openSearch('HdnDivision','txtHFld','Division') around image Img4. It follows the same
        /// pattern as the department link, and only the first and third arguments and the image id
        /// differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 239 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The image's onclick calls IMG1_onclick, the same handler as the department link,
            // even though this image's id is Img4. The browser runs onclick before following the
            // anchor's href.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <a href=\"javascript:openSearch('HdnDivision','txtHFld','Division')\">\r\n                                                                <img id=\"Img4\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" /></a>\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 239 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control182 as its only child.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45739, 450, true });
            return __ctrl;
        }
        
        #line 237 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the link cell of the Division row, holding only the search-link literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control182() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 237 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A plain td with no attributes, like the other link cells.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 238 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // One child only, added through the parser interface in the same way as the other
            // cells.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 238 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The link literal carries its own surrounding whitespace, so nothing else is added to
            // this cell.
            __ctrl1 = __BuildControl__control183();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 237 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The link cell is traced and returned as the Division row's third column.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45735, 459, false });
            return __ctrl;
        }
        
        #line 173 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Fills the Division row's cells in column order: caption cell, text-box cell, then
        /// search-link cell. It works on the collection passed in by __BuildControl__control174.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control175(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line default
            #line hidden
            
            #line 173 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = __BuildControl__control176();
            // The caption cell with class LabelWidth is appended first and becomes the left
            // column.
            __ctrl.Add(__ctrl1);

            #line default
            #line hidden
            
            #line 211 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = __BuildControl__control179();
            // The lDivision text-box cell is appended second.
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 236 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = __BuildControl__control182();
            // The search-link cell is appended last, which puts the link to the right of the text
            // box.
            __ctrl.Add(__ctrl3);

            #line default
            #line hidden
        }
        
        #line 172 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the Division row: it creates the HtmlTableRow, has __BuildControl__control175
        /// fill its three cells, traces it and returns it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control174() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 172 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The row starts empty; only the cell-list call below adds cells to it.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 173 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The cells are added to the row's own Cells collection, so they belong to this row as
            // soon as they are added.
            this.__BuildControl__control175(__ctrl.Cells);
            
            #line default
            #line hidden
            
            #line 172 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The row is traced once complete and then returned to the table builder.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 45104, 1149, false });
            return __ctrl;
        }
        
        #line 268 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that comes before the Unit caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 268 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A line break plus indentation only; it shows in the page source, not on screen.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            
            #line 268 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control186.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 46392, 62, true });
            return __ctrl;
        }
        
        #line 269 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Creates the Unit caption label and stores it in lblUnit, with ID lblUnit and text Unit.
        /// The order is the same as for the Division label: field, skin, then explicit properties,
        /// so ID and Text override the skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblUnit() {
            // Declared up front so every step below can use the local.
            System.Web.UI.WebControls.Label __ctrl;
            
            #line default
            #line hidden
            
            #line 269 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A new Label per call; calling this again would leave lblUnit pointing at the newer
            // instance.
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 269 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // After this assignment, page code can change the Unit caption through lblUnit.
            this.lblUnit = __ctrl;
            
            #line default
            #line hidden
            
            #line 269 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The page's Label skin, if any, is applied before ID and Text so that those two win.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 269 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Must stay unique among the page's server IDs; the Unit text box uses a different ID,
            // lUnit.
            __ctrl.ID = "lblUnit";
            
            #line default
            #line hidden
            
            #line 269 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Fixed caption text, written out by the label unencoded.
            __ctrl.Text = "Unit";
            
            #line default
            #line hidden
#line 271 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            // The label is traced and returned as the caption cell's middle child.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 46454, 63, false});
            return __ctrl;
        }
        
        #line 281 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that follows the Unit label and closes its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 281 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Shallower indentation than the leading literal, matching the closing-literal pattern
            // of the other caption cells.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 281 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to the Unit caption-cell builder.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 46517, 58, true });
            return __ctrl;
        }
        
        #line 266 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the caption cell of the Unit row: a td with class LabelWidth holding the Unit
        /// label between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control186() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 266 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The td is created and then, before any child is added, gets class LabelWidth through
            // IAttributeAccessor.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 267 "..\..\PICHOME\Att\ShiftRoster.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "LabelWidth");
            
            #line default
            #line hidden
            
            #line 279 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Children are added below in render order through the parser interface.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 268 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The leading whitespace literal is added first.
            __ctrl1 = __BuildControl__control187();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 269 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.WebControls.Label __ctrl2;
            // The Unit label is added second; its builder also sets lblUnit.
            __ctrl2 = this.__BuildControllblUnit();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 281 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl3;
            // The closing whitespace literal is added last.
            __ctrl3 = __BuildControl__control188();
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden
            
            #line 266 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The populated caption cell is traced and returned as the Unit row's first column.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 46369, 211, false});
            return __ctrl;
        }
        
        #line 293 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that comes before the Unit text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control190() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 293 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Same text as the other leading literals.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            
            #line 293 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control189.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 46642, 62, true });
            return __ctrl;
        }
        
        #line 294 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Creates the Unit text box, stores it in lUnit and sets class input1, ID lUnit, read-only
        /// and a 300-pixel width, in the same order and with the same values as the Division and
        /// Category text boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllUnit() {
            // The local for the text box being built.
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line default
            #line hidden
            
            #line 294 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A new single-line TextBox, since TextMode is left at its default.
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 294 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // lUnit gives page code a handle on this text box after the tree is built.
            this.lUnit = __ctrl;
            
            #line default
            #line hidden
            
            #line 294 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Any page TextBox skin is applied here, before the explicit properties below replace
            // its values.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 294 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // input1 is the same class the other filter text boxes use, so one CSS rule styles all
            // of them.
            __ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 294 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The ID lUnit is distinct from the caption's lblUnit; both sit in the same naming
            // container.
            __ctrl.ID = "lUnit";
            
            #line default
            #line hidden
            
            #line 294 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Read-only, so the browser blocks typing and, on postback, the server keeps the Text
            // it already had instead of taking the posted value.
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 294 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A fixed 300px width; the fully qualified WebControls.Unit type avoids any clash with
            // the Unit names used on this page.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 294 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The configured text box is traced and returned as the middle child of its cell.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 46704, 101, false });
            return __ctrl;
        }
        
        #line 306 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that closes the Unit text-box cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 306 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A line break and indentation only.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 306 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control189 as its last child.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 46805, 58, true });
            return __ctrl;
        }
        
        #line 291 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the middle cell of the Unit row: a plain td holding the lUnit text box between
        /// two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control189() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 291 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // No attributes are set on this td.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 304 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The three children below are added in the order they render.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 292 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The leading whitespace literal is added first.
            __ctrl1 = __BuildControl__control190();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 294 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            // The text-box builder sets lUnit as a side effect before returning the control added
            // here.
            __ctrl2 = this.__BuildControllUnit();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 306 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl3;
            // The trailing literal is added last.
            __ctrl3 = __BuildControl__control191();
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden
            
            #line 291 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The populated cell is traced and returned as the Unit row's second column.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 46638, 230, false});
            return __ctrl;
        }
        
        #line 318 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the raw HTML for the Unit search link: an anchor calling
        /// openSearch('HdnUnit','txtHFld','Unit') around image Img5, whose onclick returns
        /// IMG1_onclick(). Its second argument, txtHFld, is the same in the department, Division,
        /// Unit, Category and Group links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 318 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The img id Img5 differs from the other link images so that ids stay unique in the
            // page's HTML.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <a href=\"javascript:openSearch('HdnUnit','txtHFld','Unit')\">\r\n                                                                <img id=\"Img5\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" /></a>\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 318 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control192 as its only child.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 46930, 442, true });
            return __ctrl;
        }
        
        #line 316 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the link cell of the Unit row, holding only the search-link literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control192() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 316 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A plain td with no attributes.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 317 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A single child is added through the parser interface.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 317 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The literal already includes its leading and trailing whitespace, so it is the only
            // thing added.
            __ctrl1 = __BuildControl__control193();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 316 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The link cell is traced and returned as the Unit row's third column.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 46926, 451, false });
            return __ctrl;
        }
        
        #line 252 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Fills the Unit row's Cells collection in column order: caption cell, text-box cell, then
        /// search-link cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control185(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line default
            #line hidden
            
            #line 252 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = __BuildControl__control186();
            // The caption cell is appended first and becomes the left column.
            __ctrl.Add(__ctrl1);

            #line default
            #line hidden
            
            #line 290 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = __BuildControl__control189();
            // The lUnit text-box cell is appended second.
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 315 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = __BuildControl__control192();
            // The search-link cell is appended last, to the right of the text box.
            __ctrl.Add(__ctrl3);

            #line default
            #line hidden
        }
        
        #line 251 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the Unit row: it creates the row, has __BuildControl__control185 fill its cells,
        /// traces it and returns it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control184() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 251 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A new, empty row; it gains cells only through the call below.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 252 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The cell-list builder appends straight into this row's Cells collection.
            this.__BuildControl__control185(__ctrl.Cells);
            
            #line default
            #line hidden
            
            #line 251 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The complete row is traced and returned.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 46307, 1129, false });
            return __ctrl;
        }
        
        #line 347 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that comes before the Category caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 347 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A line break and indentation only, with nothing visible.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            
            #line 347 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control196.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 47575, 62, true });
            return __ctrl;
        }
        
        #line 348 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Creates the Category caption label, stores it in lblCategory and sets ID lblCategory and
        /// text Category, again applying the skin before the explicit values so that they override
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            // The local used for every setup step below.
            System.Web.UI.WebControls.Label __ctrl;
            
            #line default
            #line hidden
            
            #line 348 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A new Label instance per call.
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 348 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Page code reaches the Category caption through lblCategory after this assignment.
            this.lblCategory = __ctrl;
            
            #line default
            #line hidden
            
            #line 348 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Any Label skin from the page's StyleSheetTheme is applied before ID and Text are
            // set.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 348 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A unique server ID, separate from the text box's lCategory.
            __ctrl.ID = "lblCategory";
            
            #line default
            #line hidden
            
            #line 348 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Fixed caption text, rendered unencoded inside the label's span.
            __ctrl.Text = "Category";
            
            #line default
            #line hidden
#line 350 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            // The label is traced and returned as the middle child of the caption cell.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 47637, 71, false});
            return __ctrl;
        }
        
        #line 360 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that follows the Category label and closes its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 360 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The indentation matches the other closing literals.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 360 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control196 as its last child.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 47708, 58, true });
            return __ctrl;
        }
        
        #line 345 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the caption cell of the Category row: a td with class LabelWidth holding the
        /// Category label between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control196() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 345 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The td is created and then given class LabelWidth before its children are added.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 346 "..\..\PICHOME\Att\ShiftRoster.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "LabelWidth");
            
            #line default
            #line hidden
            
            #line 358 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Children are added below through the parser interface, in the order they render.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 347 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The leading literal is added first.
            __ctrl1 = __BuildControl__control197();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 348 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.WebControls.Label __ctrl2;
            // The label is added second; its builder also sets lblCategory.
            __ctrl2 = this.__BuildControllblCategory();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 360 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl3;
            // The closing literal is added last.
            __ctrl3 = __BuildControl__control198();
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden
            
            #line 345 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The populated caption cell is traced and returned as the Category row's first
            // column.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 47552, 219, false});
            return __ctrl;
        }
        
        #line 372 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that comes before the Category text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 372 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A line break and indentation only.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            
            #line 372 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control199.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 47833, 62, true });
            return __ctrl;
        }
        
        #line 373 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Creates the Category text box, stores it in lCategory and sets class input1, ID
        /// lCategory, read-only and a 300-pixel width, with the skin applied first so that these
        /// settings win.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory() {
            // The local for the text box under construction.
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line default
            #line hidden
            
            #line 373 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A new single-line TextBox per call.
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 373 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // lCategory is the page's handle on this text box once the tree is built.
            this.lCategory = __ctrl;
            
            #line default
            #line hidden
            
            #line 373 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The page's TextBox skin, if any, is applied here and then overridden by the
            // properties below.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 373 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Shares the input1 class with the other filter text boxes.
            __ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 373 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The ID lCategory is the base of the rendered id and name attributes.
            __ctrl.ID = "lCategory";
            
            #line default
            #line hidden
            
            #line 373 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Read-only, so its posted value is not loaded back into Text on postback.
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 373 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A 300-pixel width, the same as the other filter text boxes, so the boxes line up in
            // one column.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 373 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The configured text box is traced and returned as the middle child of its cell.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 47895, 105, false });
            return __ctrl;
        }
        
        #line 385 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that closes the Category text-box cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 385 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A line break and indentation only.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 385 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control199 as its last child.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 48000, 58, true });
            return __ctrl;
        }
        
        #line 370 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the middle cell of the Category row: a plain td holding the lCategory text box
        /// between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control199() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 370 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // No attributes are set on this td.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 383 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The children below are added through the parser interface in render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 371 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The leading literal is added first.
            __ctrl1 = __BuildControl__control200();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 373 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            // The text box is added second; its builder sets lCategory.
            __ctrl2 = this.__BuildControllCategory();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 385 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl3;
            // The trailing literal is added last.
            __ctrl3 = __BuildControl__control201();
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden
            
            #line 370 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The populated cell is traced and returned as the Category row's second column.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 47829, 234, false});
            return __ctrl;
        }
        
        #line 397 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the raw HTML for the Category search link: an anchor calling
        /// openSearch('HdnCategory','txtHFld','Category') around image Img6. Here the closing a tag
        /// sits on its own indented line, so the anchor also wraps a line break and spaces after
        /// the image, unlike the department, Division and Unit links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 397 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // That extra whitespace inside the anchor can show as a small underlined gap next to
            // the image in some browsers, since whitespace inside an inline element takes part in
            // layout.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <a href=\"javascript:openSearch('HdnCategory','txtHFld','Category')\">\r\n                                                                <img id=\"Img6\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" />\r\n                                                            </a>\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 397 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control202 as its only child.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 48125, 512, true });
            return __ctrl;
        }
        
        #line 395 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the link cell of the Category row, holding only the search-link literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control202() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 395 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A plain td with no attributes.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 396 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A single child is added through the parser interface.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 396 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The literal carries its own whitespace, so nothing else is added to the cell.
            __ctrl1 = __BuildControl__control203();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 395 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The link cell is traced and returned as the Category row's third column.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 48121, 521, false });
            return __ctrl;
        }
        
        #line 331 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Fills the Category row's cells in column order: caption, text box, then search link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control195(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            
            #line default
            #line hidden
            
            #line 331 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = __BuildControl__control196();
            // The LabelWidth caption cell is appended first.
            __ctrl.Add(__ctrl1);

            #line default
            #line hidden
            
            #line 369 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = __BuildControl__control199();
            // The lCategory text-box cell is appended second.
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 394 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = __BuildControl__control202();
            // The search-link cell is appended last, making it the right-hand column.
            __ctrl.Add(__ctrl3);

            #line default
            #line hidden
        }
        
        #line 330 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the Category row: it creates the row, has __BuildControl__control195 fill its
        /// cells, traces it and returns it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control194() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            
            #line 330 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A new, empty HtmlTableRow.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            
            #line default
            #line hidden
            
            #line 331 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Cells are appended straight into this row's collection.
            this.__BuildControl__control195(__ctrl.Cells);
            
            #line default
            #line hidden
            
            #line 330 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The complete Category row is traced and returned.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 47490, 1211, false });
            return __ctrl;
        }
        
        #line 426 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that comes before the Group caption label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control207() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 426 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A line break and indentation only.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            
            #line 426 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control206.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 48840, 62, true });
            return __ctrl;
        }
        
        #line 427 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Creates the Group caption label, stores it in lblGroup and sets ID lblGroup and text
        /// Group, with the skin applied before ID and Text so that they override it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            // The local used for each setup step below.
            System.Web.UI.WebControls.Label __ctrl;
            
            #line default
            #line hidden
            
            #line 427 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A new Label instance per call.
            __ctrl = new System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            
            #line 427 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // lblGroup gives page code access to the Group caption.
            this.lblGroup = __ctrl;
            
            #line default
            #line hidden
            
            #line 427 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Any Label skin from the page's StyleSheetTheme is applied before the explicit
            // properties.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 427 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A unique server ID, separate from the text box's lGroup.
            __ctrl.ID = "lblGroup";
            
            #line default
            #line hidden
            
            #line 427 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Fixed caption text, written out unencoded.
            __ctrl.Text = "Group";
            
            #line default
            #line hidden
#line 429 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            // The label is traced and returned as the middle child of the Group caption cell.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 48902, 65, false});
            return __ctrl;
        }
        
        #line 439 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that follows the Group label and closes its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control208() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 439 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The indentation matches the other closing literals.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 439 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control206 as its last child.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 48967, 58, true });
            return __ctrl;
        }
        
        #line 424 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the caption cell for Group: a td with class LabelWidth holding the Group label
        /// between two whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control206() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 424 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The td is created and then given class LabelWidth, the same as the other caption
            // cells.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 425 "..\..\PICHOME\Att\ShiftRoster.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "LabelWidth");
            
            #line default
            #line hidden
            
            #line 437 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The children below are added in render order through the parser interface.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 426 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The leading literal is added first.
            __ctrl1 = __BuildControl__control207();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 427 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.WebControls.Label __ctrl2;
            // The label is added second; its builder sets lblGroup.
            __ctrl2 = this.__BuildControllblGroup();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 439 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl3;
            // The closing literal is added last.
            __ctrl3 = __BuildControl__control208();
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden
            
            #line 424 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The populated caption cell is traced and returned to its caller.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 48817, 213, false});
            return __ctrl;
        }
        
        #line 451 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that comes before the Group text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control210() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 451 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A line break and indentation only.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line default
            #line hidden
            
            #line 451 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control209.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 49092, 62, true });
            return __ctrl;
        }
        
        #line 452 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Creates the Group text box, stores it in lGroup and sets class input1, ID lGroup,
        /// read-only and a 300-pixel width, with the skin applied first so that these settings win.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup() {
            // The local for the text box under construction.
            System.Web.UI.WebControls.TextBox __ctrl;
            
            #line default
            #line hidden
            
            #line 452 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A new single-line TextBox per call.
            __ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line default
            #line hidden
            
            #line 452 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // lGroup is the page's handle on this text box after the tree is built.
            this.lGroup = __ctrl;
            
            #line default
            #line hidden
            
            #line 452 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Any page TextBox skin is applied here, before the properties below override it.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 452 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Uses the same input1 class as the other filter text boxes.
            __ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 452 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The ID lGroup is the base of the rendered id and name attributes.
            __ctrl.ID = "lGroup";
            
            #line default
            #line hidden
            
            #line 452 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Read-only, so on postback the server does not replace Text with the posted value.
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 452 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A fixed 300px width, matching the other filter text boxes.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 452 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The configured text box is traced and returned as the middle child of its cell.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 49154, 102, false });
            return __ctrl;
        }
        
        #line 464 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the whitespace literal that closes the Group text-box cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control211() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 464 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A line break and indentation only.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 464 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control209 as its last child.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 49256, 58, true });
            return __ctrl;
        }
        
        #line 449 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the Group text-box cell: a plain td holding lGroup between two whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control209() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 449 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // No attributes are set on this td.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 462 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The children below are added in render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 450 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The leading literal is added first.
            __ctrl1 = __BuildControl__control210();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 452 "..\..\PICHOME\Att\ShiftRoster.aspx"
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            // The text box is added second; its builder sets lGroup.
            __ctrl2 = this.__BuildControllGroup();
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 464 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl3;
            // The trailing literal is added last.
            __ctrl3 = __BuildControl__control211();
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden
            
            #line 449 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The populated cell is traced and returned to its caller.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 49088, 231, false});
            return __ctrl;
        }
        
        #line 476 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Returns the raw HTML for the Group search link: an anchor calling
        /// openSearch('HdnGroup','txtHFld','Group') around image Img7. As in the Category link, the
        /// closing a tag is on its own line, so whitespace after the image falls inside the anchor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control213() {
            
            #line default
            #line hidden
            System.Web.UI.LiteralControl __ctrl;
            
            #line 476 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The onclick again calls IMG1_onclick, the handler shared by the department,
            // Division, Unit, Category and Group link images.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <a href=\"javascript:openSearch('HdnGroup','txtHFld','Group')\">\r\n                                                                <img id=\"Img7\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" />\r\n                                                            </a>\r\n                                                        ");
            
            #line default
            #line hidden
            
            #line 476 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // Traced and returned to __BuildControl__control212 as its only child.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 49381, 506, true });
            return __ctrl;
        }
        
        #line 474 "..\..\PICHOME\Att\ShiftRoster.aspx"
        
        /// <summary>
        /// Builds the Group search-link cell, a plain td whose only child is the link literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control212() {
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            
            #line 474 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // No attributes are set on this td.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line default
            #line hidden
            
            #line 475 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // A single child is added through the parser interface.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line default
            #line hidden
            
            #line 475 "..\..\PICHOME\Att\ShiftRoster.aspx"
            
            global::System.Web.UI.LiteralControl __ctrl1;
            // The literal supplies the cell's whitespace as well as the link, so it is the only
            // child.
            __ctrl1 = __BuildControl__control213();
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            
            #line 474 "..\..\PICHOME\Att\ShiftRoster.aspx"
            // The link cell is traced and returned to its caller as the right-hand Group column.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 49377, 515, false });
            return __ctrl;
        }
    }
}

#pragma warning restore 1591
