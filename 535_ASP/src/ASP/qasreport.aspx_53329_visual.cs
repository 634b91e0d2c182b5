#pragma warning disable 1591

namespace ASP {
    
    
    public partial class qas_qasreport_aspx : global::QASReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the td that holds txtLstWrkDtTo and its CalendarExtender. The cell is created
        /// with the td tag and an inline style of padding-left: 0px. Four children are then added
        /// through the cell's IParserAccessor in this exact sequence: a literal, the text box, the
        /// calendar extender and a closing literal. Children render in the order they are added, so
        /// swapping two AddParsedSubObject calls swaps their output. DebuggerNonUserCode lets the
        /// debugger treat this builder, like every other one here, as non-user code and step over
        /// it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control159() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            // The td tag makes this an ordinary data cell; the style string is set as the cell's
            // inline style attribute.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "padding-left: 0px");
            System.Web.UI.LiteralControl __ctrl1;
            #line 775 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // The literal comes first so the cell's content starts with it, ahead of the text box.
            __ctrl1 = this.__BuildControl__control160();
            #line default
            #line hidden
            // One parser accessor is reused for every child, so all four pieces land in this one
            // cell's child list.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            #line 776 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl2 = this.__BuildControltxtLstWrkDtTo();
            #line default
            #line hidden
            #line 776 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // The text box is appended before the extender, which becomes a separate child placed
            // right after it in the same cell.
            __parser.AddParsedSubObject(__ctrl2);
            AjaxControlToolkit.CalendarExtender __ctrl3;
            #line 791 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl3 = this.__BuildControltxtLstWrkDtTo_CalendarExtender();
            #line default
            #line hidden
            #line 791 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            #line 792 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl4 = this.__BuildControl__control161();
            #line default
            #line hidden
            // The closing literal is added last, so the cell's content ends with it.
            __parser.AddParsedSubObject(__ctrl4);
            
            #line 775 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            // The finished cell and all its children are handed to __PageInspector_SetTraceData
            // with fixed values before being returned to control149, which adds the cell to the
            // row.
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 53919, 832, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of trResigdate with four cells, appending them in the order
        /// control150, control153, control156 and control159 return them. Position in the Cells
        /// collection is the cell's position in the rendered row, so the cell from control159 ends
        /// up last. The method returns nothing; it works only by adding to the collection it
        /// receives, which __BuildControltrResigdate passes in after creating the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control149(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            #line 13 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl1 = this.__BuildControl__control150();
            #line default
            #line hidden
            #line 13 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // Each cell is added as soon as its builder returns, before the next builder runs.
            __ctrl.Add(__ctrl1);
            
            #line 69 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            #line 70 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl2 = this.__BuildControl__control153();
            #line default
            #line hidden
            #line 70 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            #line 73 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl3 = this.__BuildControl__control156();
            #line default
            #line hidden
            #line 73 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            #line 776 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl4 = this.__BuildControl__control159();
            #line default
            #line hidden
            #line 776 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // Added last, so this cell closes the row's content.
            __ctrl.Add(__ctrl4);
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the server row trResigdate, assigns it to the page field of that name and gives
        /// it the ID trResigdate before any cells are added. Its Cells collection is then passed to
        /// control149 to be filled. Page code can reach the whole row, with all four cells, through
        /// the field once this has run.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrResigdate() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line 12 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 12 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // The new row goes straight into the page field, so the field refers to the exact
            // instance that ends up in the tree.
            this.trResigdate = new System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            #line 12 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.trResigdate.ID = "trResigdate";
            #line default
            #line hidden
            #line 12 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 12 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // The local variable and the field now point to the same row object.
            __ctrl = this.trResigdate;
            #line default
            #line hidden
            #line 13 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 13 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // Cells are added only after the ID is set; control149 appends four cells in order.
            this.__BuildControl__control149(__ctrl.Cells);
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            // The complete row is passed to __PageInspector_SetTraceData with fixed values, then
            // returned.
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 52384, 2422, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns static markup that closes a nested table, its enclosing cell and its row. The
        /// text opens nothing, so it only forms valid HTML when it renders after content that
        /// opened a table inside a td inside a tr; moving it elsewhere in a child sequence would
        /// close the wrong elements. The last value passed to the trace call is true, as it is for
        /// every builder here that returns a plain literal, while builders of server controls pass
        /// false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control162() {
            System.Web.UI.LiteralControl __ctrl;
            #line 787 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 787 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </table>\r\n                                            </td" +
                    ">\r\n                                        </tr>\r\n                                    ");
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 54806, 190, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the line break and indentation that come before Label1 inside the first trQasFor
        /// cell. The text is whitespace only, so it shapes the HTML source layout without adding
        /// any element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control165() {
            System.Web.UI.LiteralControl __ctrl;
            #line 28 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 28 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 55101, 46, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the label reading QAS Sheet For, stores it in the Label1 page field and then
        /// sets its properties. ApplyStyleSheetSkin runs before Text and ToolTip are assigned, so
        /// any value the page's stylesheet theme gives those properties is overwritten by the
        /// explicit ones that follow. Text renders as the label's visible content and ToolTip as
        /// its title attribute; here the hover text differs from the caption only in letter case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Label();
            #line 29 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // The field is set before any property, so page code holding Label1 sees the same
            // object configured below.
            this.Label1 = __ctrl;
            #line default
            #line hidden
            #line 29 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // The skin is applied first; every property assigned after this line takes precedence
            // over the theme's value for it.
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 29 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ID = "Label1";
            #line default
            #line hidden
            #line 29 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Text = "QAS Sheet For";
            #line default
            #line hidden
            #line 29 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ToolTip = "Qas Sheet For";
            #line default
            #line hidden
            #line 31 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 55147, 95, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Supplies the whitespace that follows Label1 and ends the content of the cell built by
        /// control164.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control166() {
            System.Web.UI.LiteralControl __ctrl;
            #line 31 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 31 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            #line default
            #line hidden
            #line 38 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 55242, 42, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of trQasFor: a td styled padding-top: 4px holding a literal,
        /// Label1 and another literal, added in that order through the cell's IParserAccessor. The
        /// neighbouring cell from control167 sets the same 4px top padding, so the two cells of
        /// trQasFor start their content at the same offset; changing one value without the other
        /// breaks that match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control164() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "padding-top: 4px;");
            System.Web.UI.LiteralControl __ctrl1;
            #line 26 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl1 = this.__BuildControl__control165();
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            #line 29 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // Label1 is built and stored in its page field inside this call, so the field is set
            // as soon as the cell exists.
            __ctrl2 = this.__BuildControlLabel1();
            #line default
            #line hidden
            #line 29 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            #line 31 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl3 = this.__BuildControl__control166();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 26 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            
            #line 42 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 55071, 218, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Supplies the leading whitespace placed before ddlQasSheetFor in the second trQasFor
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl __ctrl;
            #line 48 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 48 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            #line default
            #line hidden
            
            #line 57 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 55361, 46, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the first drop-down entry, shown as Employee QAS with the submitted value 1.
        /// Because control169 adds it first it takes index 0, so when no other item has been
        /// selected the list reports it as the selected entry. Unlike the control builders, this
        /// method returns the item without calling __PageInspector_SetTraceData.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control170() {
            System.Web.UI.WebControls.ListItem __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            // Text is what the user sees; Value is what SelectedValue returns when this entry is
            // chosen.
            __ctrl = new System.Web.UI.WebControls.ListItem() {
                    Text = "Employee QAS",
                    Value = "1"};
            
            #line 52 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            
            #line 57 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the second entry, Employee Feedback with the value 2. Selecting it gives the
        /// list a SelectedIndex of 1 and a SelectedValue of "2", which is what
        /// ddlQasSheetFor_SelectedIndexChanged can read on the resulting postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control171() {
            System.Web.UI.WebControls.ListItem __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.ListItem() {
                    Text = "Employee Feedback",
                    Value = "2"};
            
            #line 54 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            
            #line 57 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Appends both list items to the Items collection it receives, Employee QAS before
        /// Employee Feedback. Indexes follow that order, so code that compares SelectedIndex (0 or
        /// 1) depends on this sequence, while code that compares SelectedValue ("1" or "2") does
        /// not. Swapping the two Add calls would make index 0 mean Employee Feedback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control169(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            #line 52 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl1 = this.__BuildControl__control170();
            #line default
            #line hidden
            #line 52 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Add(__ctrl1);
            
            #line 53 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            System.Web.UI.WebControls.ListItem __ctrl2;
            #line 54 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl2 = this.__BuildControl__control171();
            #line default
            #line hidden
            #line 54 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Add(__ctrl2);
            
            #line 57 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates ddlQasSheetFor, keeps it in the page field of that name, applies the skin, then
        /// sets the ID, turns on AutoPostBack, fills the items through control169 and attaches
        /// ddlQasSheetFor_SelectedIndexChanged. With AutoPostBack on, changing the selection in the
        /// browser submits the form at once, and on that postback the handler runs when the
        /// selected index differs from the one the list had before. Adding items does not raise the
        /// event, so attaching the handler after filling the list changes nothing during
        /// construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlQasSheetFor() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            #line 50 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.ddlQasSheetFor = __ctrl;
            #line default
            #line hidden
            #line 50 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 50 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ID = "ddlQasSheetFor";
            #line default
            #line hidden
            #line 51 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // AutoPostBack makes the rendered select submit the form from its change event instead
            // of waiting for a button.
            __ctrl.AutoPostBack = true;
            #line default
            #line hidden
            System.Web.UI.WebControls.ListItemCollection __ctrl1;
            #line 52 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // Items is the list's own collection, so filling it through the helper fills this
            // drop-down directly.
            __ctrl1 = __ctrl.Items;
            #line default
            #line hidden
            #line 52 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 52 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.__BuildControl__control169(__ctrl1);
            #line default
            #line hidden
            #line 55 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 55 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // The handler is a method of this page; it is attached while the tree is built, so it
            // is in place before postback events are raised.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlQasSheetFor_SelectedIndexChanged);
            #line default
            #line hidden
            #line 57 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 55407, 445, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Supplies the whitespace after the drop-down, ending the content of the second trQasFor
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl __ctrl;
            #line 57 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 57 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            #line default
            #line hidden
            #line 64 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 55852, 42, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second trQasFor cell: a td with padding-top: 4px holding leading whitespace,
        /// the drop-down and trailing whitespace. The drop-down is built by
        /// __BuildControlddlQasSheetFor inside this call, so the list, its two items and its event
        /// wiring all exist as soon as the cell does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control167() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "padding-top: 4px;");
            System.Web.UI.LiteralControl __ctrl1;
            #line 48 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl1 = this.__BuildControl__control168();
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            #line 50 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl2 = this.__BuildControlddlQasSheetFor();
            #line default
            #line hidden
            #line 50 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            #line 57 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl3 = this.__BuildControl__control172();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 48 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            
            #line 64 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 55331, 568, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Appends the two trQasFor cells, the caption cell from control164 first and the drop-down
        /// cell from control167 second, so the QAS Sheet For label renders before the list in the
        /// row. Reversing the Add calls would put the list first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control163(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            #line 45 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl1 = this.__BuildControl__control164();
            #line default
            #line hidden
            #line 45 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Add(__ctrl1);
            
            #line 46 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            #line 48 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl2 = this.__BuildControl__control167();
            #line default
            #line hidden
            #line 48 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Add(__ctrl2);
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the server row trQasFor, stores it in the page field, assigns its ID and then
        /// lets control163 add its two cells. Holding the row in a field gives page code one handle
        /// on the whole caption-and-drop-down line rather than on its cells one by one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrQasFor() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line 44 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 44 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.trQasFor = new System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            #line 44 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.trQasFor.ID = "trQasFor";
            #line default
            #line hidden
            #line 44 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 44 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = this.trQasFor;
            #line default
            #line hidden
            #line 45 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 45 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // The row's own Cells collection is filled in place; nothing is returned from the
            // helper.
            this.__BuildControl__control163(__ctrl.Cells);
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 54996, 946, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns static markup that starts a new plain table row and opens its first cell with
        /// white-space: nowrap. Neither element is closed here; the matching &lt;/td&gt; is in the
        /// text from control174 and the &lt;/tr&gt; in the text from control176, so these literals
        /// must render in sequence with the label, text box and image button between them. Because
        /// this row is literal text rather than an HtmlTableRow, no server object represents the
        /// row itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl __ctrl;
            #line 72 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 72 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                        <td style=\"white" +
                    "-space: nowrap;\">\r\n                                            ");
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 55942, 163, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption label Employee QAS Sheet, with the shorter hover text QAS Sheet, and
        /// stores it in the lblEmpQASSheet_AppId field. It renders inside the nowrap cell opened by
        /// the text from control173, so the caption stays on one line even when the table is
        /// narrow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmpQASSheet_AppId() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Label();
            #line 75 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.lblEmpQASSheet_AppId = __ctrl;
            #line default
            #line hidden
            #line 75 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 75 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ID = "lblEmpQASSheet_AppId";
            #line default
            #line hidden
            #line 75 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Text = "Employee QAS Sheet";
            #line default
            #line hidden
            #line 75 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ToolTip = "QAS Sheet";
            #line default
            #line hidden
            #line 77 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 56105, 110, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the next one, so the read-only text box that follows
        /// lands in the second cell of the literal row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl __ctrl;
            #line 77 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 77 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td" +
                    ">\r\n                                            ");
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 56215, 139, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the read-only text box txtEmpQASSheet_AppId, 327 pixels wide, and stores it in
        /// its page field. Width is a Unit of 327 with UnitType.Pixel, which renders as width:327px
        /// in the element's style. ReadOnly renders the readonly attribute so the user cannot type
        /// into it, and on postback the server keeps the Text it already had instead of taking a
        /// posted value, so the box shows whatever server code last assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmpQASSheet_AppId() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TextBox();
            #line 78 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.txtEmpQASSheet_AppId = __ctrl;
            #line default
            #line hidden
            #line 78 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 78 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ID = "txtEmpQASSheet_AppId";
            #line default
            #line hidden
            #line 78 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // The D suffix makes 327 a double, the value type Unit takes; with Pixel the number is
            // used as-is, with no scaling.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(327D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 79 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // Set last among the properties; from now on a posted value for this box is not taken
            // into Text.
            __ctrl.ReadOnly = true;
            #line default
            #line hidden
            #line 81 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 56354, 98, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the text-box cell and opens the third cell of the literal row, which receives
        /// ImageButton1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl __ctrl;
            #line 81 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 81 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td" +
                    ">\r\n                                            ");
            #line default
            #line hidden
            #line 88 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 56452, 139, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates ImageButton1 showing the image ~/Images/emp1.gif and stores it in its page
        /// field. The ~ prefix is resolved against the application root when the button renders, so
        /// the image path stays valid from whatever folder the page is served. An ImageButton
        /// submits the form when clicked unless client script cancels the click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            #line 84 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.ImageButton1 = __ctrl;
            #line default
            #line hidden
            #line 84 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 84 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ID = "ImageButton1";
            #line default
            #line hidden
            #line 85 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ImageUrl = "~/Images/emp1.gif";
            #line default
            #line hidden
            #line 87 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 56591, 81, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the last cell and the literal row that the text from control173 opened, then adds
        /// the indentation for what follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl __ctrl;
            #line 87 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 87 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </" +
                    "tr>\r\n                                    ");
            #line default
            #line hidden
            #line 98 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 56672, 128, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace for the first trManagerEmp cell, placed before the lblDispEmp0 label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control179() {
            System.Web.UI.LiteralControl __ctrl;
            #line 100 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 100 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 56883, 46, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption label lblDispEmp0 with the text Manager Employee and the same hover
        /// text, and stores it in its page field. Unlike the cell opened by control173, the cell
        /// built by control178 sets no white-space style, so the browser may wrap this caption when
        /// space runs short.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispEmp0() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Label();
            #line 102 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.lblDispEmp0 = __ctrl;
            #line default
            #line hidden
            #line 102 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 102 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ID = "lblDispEmp0";
            #line default
            #line hidden
            #line 102 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Text = "Manager Employee";
            #line default
            #line hidden
            #line 102 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ToolTip = "Manager Employee";
            #line default
            #line hidden
            #line 103 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 56929, 106, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace that ends the content of the lblDispEmp0 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            System.Web.UI.LiteralControl __ctrl;
            #line 103 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 103 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            #line default
            #line hidden
            #line 110 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57035, 42, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first trManagerEmp cell: a plain td with no attributes, holding whitespace,
        /// the lblDispEmp0 label and more whitespace, added in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control178() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            // No SetAttribute call follows, so this cell renders without an inline style.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            #line 100 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl1 = this.__BuildControl__control179();
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            #line 102 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl2 = this.__BuildControllblDispEmp0();
            #line default
            #line hidden
            #line 102 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            #line 103 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl3 = this.__BuildControl__control180();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 105 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            
            #line 110 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 56879, 203, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the second trManagerEmp cell, before the lEmp0 text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl __ctrl;
            #line 112 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 112 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57128, 46, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the text box lEmp0 and stores it in its page field. It gets the CSS class
        /// input1, a width of 327 pixels and ReadOnly, all set after ApplyStyleSheetSkin so they
        /// override any theme values. txtEmpQASSheet_AppId and txtAprQASSheet_AppId set no
        /// CssClass, so a change to the input1 style reaches this box but not those two.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp0() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TextBox();
            #line 114 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.lEmp0 = __ctrl;
            #line default
            #line hidden
            #line 114 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 114 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // CssClass renders as the class attribute; the width set below is written inline and
            // so is applied in addition to the class.
            __ctrl.CssClass = "input1";
            #line default
            #line hidden
            #line 114 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ID = "lEmp0";
            #line default
            #line hidden
            #line 114 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(327D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 116 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // Being read-only, the box only shows what the server puts in it; a value changed in
            // the browser is not taken into Text on postback.
            __ctrl.ReadOnly = true;
            #line default
            #line hidden
            #line 117 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57174, 101, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace ending the lEmp0 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl __ctrl;
            #line 117 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 117 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            #line default
            #line hidden
            #line 126 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57275, 42, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the middle trManagerEmp cell: a plain td containing whitespace, the read-only
        /// lEmp0 box and whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control181() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            #line 112 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl1 = this.__BuildControl__control182();
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            #line 114 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl2 = this.__BuildControllEmp0();
            #line default
            #line hidden
            #line 114 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            #line 117 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl3 = this.__BuildControl__control183();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 112 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            
            #line 126 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57124, 198, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the third trManagerEmp cell, before imgEmp0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl __ctrl;
            #line 128 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 128 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57368, 46, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates imgEmp0, stores it in its page field and sets its image and OnClientClick
        /// script. The script calls openEmployeeSearch with four string arguments and returns its
        /// result; an ImageButton only submits the form when that client handler does not return
        /// false, so the outcome of openEmployeeSearch decides whether the click posts back. The
        /// four arguments are fixed strings written straight into the onclick attribute, and
        /// nothing here resolves them against server control IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgEmp0() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            #line 130 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.imgEmp0 = __ctrl;
            #line default
            #line hidden
            #line 130 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 130 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ID = "imgEmp0";
            #line default
            #line hidden
            #line 131 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // The escaped quotes become single quotes in the rendered script, so each argument
            // reaches openEmployeeSearch as a JavaScript string literal.
            __ctrl.OnClientClick = "return openEmployeeSearch(\'HdnEmp0\',\'txtHFld\',\'QASApproverList\',\'hdnFilterCond\');";
            #line default
            #line hidden
            #line 132 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // Same image as ImageButton1 and ImageButton2; only this button carries client script.
            __ctrl.ImageUrl = "~/Images/emp1.gif";
            #line default
            #line hidden
            #line 134 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57414, 223, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace ending the imgEmp0 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl __ctrl;
            #line 134 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 134 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            #line default
            #line hidden
            #line 142 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57637, 42, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the third trManagerEmp cell: a plain td with whitespace, the imgEmp0 button and
        /// whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control184() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            #line 128 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl1 = this.__BuildControl__control185();
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.ImageButton __ctrl2;
            #line 130 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl2 = this.__BuildControlimgEmp0();
            #line default
            #line hidden
            #line 130 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            #line 134 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl3 = this.__BuildControl__control186();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 136 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            
            #line 142 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57364, 320, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Appends the three trManagerEmp cells in order: the caption from control178, the
        /// read-only box from control181 and the search button from control184. The row therefore
        /// reads label, box, button, the same three-cell layout that control188 gives trManagerQas.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control177(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            #line 100 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl1 = this.__BuildControl__control178();
            #line default
            #line hidden
            #line 100 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Add(__ctrl1);
            
            #line 110 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            #line 112 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl2 = this.__BuildControl__control181();
            #line default
            #line hidden
            #line 112 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Add(__ctrl2);
            
            #line 126 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            #line 128 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl3 = this.__BuildControl__control184();
            #line default
            #line hidden
            #line 128 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Add(__ctrl3);
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the server row trManagerEmp, keeps it in its page field, assigns the ID and has
        /// control177 fill its three cells. Because the whole row is one server object, page code
        /// can act on caption, box and button together through this field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrManagerEmp() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line 99 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 99 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.trManagerEmp = new System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            #line 99 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.trManagerEmp.ID = "trManagerEmp";
            #line default
            #line hidden
            #line 99 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 99 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = this.trManagerEmp;
            #line default
            #line hidden
            #line 100 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 100 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // The three cells are added only after the row is stored and named.
            this.__BuildControl__control177(__ctrl.Cells);
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 56800, 927, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns a line break and indentation only; it adds no element, just spacing in the HTML
        /// between the pieces around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl __ctrl;
            #line 144 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 144 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57727, 38, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the first trManagerQas cell, before lblAprQASSheet_AppId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control190() {
            System.Web.UI.LiteralControl __ctrl;
            #line 146 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 146 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57877, 46, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption label lblAprQASSheet_AppId with the text Manager QAS Sheet and
        /// identical hover text, and stores it in its page field. As with the other labels, the
        /// skin is applied before Text and ToolTip, so these two values win over the theme.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAprQASSheet_AppId() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.Label();
            #line 148 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.lblAprQASSheet_AppId = __ctrl;
            #line default
            #line hidden
            #line 148 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 148 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ID = "lblAprQASSheet_AppId";
            #line default
            #line hidden
            #line 148 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Text = "Manager QAS Sheet";
            #line default
            #line hidden
            #line 148 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ToolTip = "Manager QAS Sheet";
            #line default
            #line hidden
            #line 151 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57923, 117, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace closing the content of the lblAprQASSheet_AppId cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            System.Web.UI.LiteralControl __ctrl;
            #line 151 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 151 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            #line default
            #line hidden
            #line 158 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 58040, 42, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first trManagerQas cell with white-space: nowrap, so the Manager QAS Sheet
        /// caption stays on one line. Its children are whitespace, the label and whitespace, added
        /// in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control189() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "white-space: nowrap;");
            System.Web.UI.LiteralControl __ctrl1;
            #line 146 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl1 = this.__BuildControl__control190();
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            #line 148 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl2 = this.__BuildControllblAprQASSheet_AppId();
            #line default
            #line hidden
            #line 148 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            #line 151 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl3 = this.__BuildControl__control191();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 146 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            
            #line 158 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57844, 243, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the middle trManagerQas cell, before txtAprQASSheet_AppId.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            System.Web.UI.LiteralControl __ctrl;
            #line 160 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 160 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 58133, 46, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the read-only text box txtAprQASSheet_AppId, 327 pixels wide, and stores it in
        /// its page field. It has the same width as txtEmpQASSheet_AppId and lEmp0, so the three
        /// boxes render at one width; changing one width alone breaks that match. Like the others
        /// it is read-only, so its Text comes only from server code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAprQASSheet_AppId() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.TextBox();
            #line 162 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.txtAprQASSheet_AppId = __ctrl;
            #line default
            #line hidden
            #line 162 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 162 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ID = "txtAprQASSheet_AppId";
            #line default
            #line hidden
            #line 162 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(327D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 163 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ReadOnly = true;
            #line default
            #line hidden
            #line 165 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 58179, 98, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace ending the txtAprQASSheet_AppId cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control194() {
            System.Web.UI.LiteralControl __ctrl;
            #line 165 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 165 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            #line default
            #line hidden
            #line 172 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 58277, 42, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the middle trManagerQas cell: a plain td holding whitespace, the read-only box
        /// and whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control192() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            #line 160 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl1 = this.__BuildControl__control193();
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            #line 162 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl2 = this.__BuildControltxtAprQASSheet_AppId();
            #line default
            #line hidden
            #line 162 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            #line 165 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl3 = this.__BuildControl__control194();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 160 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            
            #line 172 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 58129, 195, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace in the last trManagerQas cell, before ImageButton2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control196() {
            System.Web.UI.LiteralControl __ctrl;
            #line 174 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 174 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 58370, 46, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates ImageButton2 with the same ~/Images/emp1.gif image as ImageButton1 and imgEmp0,
        /// and stores it in its page field. It carries no OnClientClick, so unlike imgEmp0 a click
        /// goes straight to a postback with no client-side step that could cancel it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.WebControls.ImageButton();
            #line 176 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.ImageButton2 = __ctrl;
            #line default
            #line hidden
            #line 176 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 176 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ID = "ImageButton2";
            #line default
            #line hidden
            #line 177 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.ImageUrl = "~/Images/emp1.gif";
            #line default
            #line hidden
            #line 179 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 58416, 81, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace ending the ImageButton2 cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            System.Web.UI.LiteralControl __ctrl;
            #line 179 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 179 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            #line default
            #line hidden
            #line 187 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 58497, 42, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the last trManagerQas cell: a plain td with whitespace, ImageButton2 and
        /// whitespace, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control195() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            #line 174 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl1 = this.__BuildControl__control196();
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.ImageButton __ctrl2;
            #line 176 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl2 = this.__BuildControlImageButton2();
            #line default
            #line hidden
            #line 176 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            #line 179 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl3 = this.__BuildControl__control197();
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            
            #line 181 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            
            #line 187 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 58366, 178, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Appends the three trManagerQas cells: the nowrap caption cell from control189, the
        /// read-only box from control192 and the button from control195. Cell order sets the
        /// rendered order label, box, button; moving an Add call moves that column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control188(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            #line 149 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl1 = this.__BuildControl__control189();
            #line default
            #line hidden
            #line 149 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Add(__ctrl1);
            
            #line 158 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            #line 160 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl2 = this.__BuildControl__control192();
            #line default
            #line hidden
            #line 160 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Add(__ctrl2);
            
            #line 172 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            #line 174 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl3 = this.__BuildControl__control195();
            #line default
            #line hidden
            #line 174 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl.Add(__ctrl3);
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the server row trManagerQas, stores it in its page field, sets its ID and lets
        /// control188 add the cells. The ID is assigned right after construction and before any
        /// cell is added, the same sequence the other row builders follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrManagerQas() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            #line 145 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 145 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.trManagerQas = new System.Web.UI.HtmlControls.HtmlTableRow();
            #line default
            #line hidden
            #line 145 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            this.trManagerQas.ID = "trManagerQas";
            #line default
            #line hidden
            #line 145 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 145 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = this.trManagerQas;
            #line default
            #line hidden
            #line 149 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 149 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            // control188 adds three cells to this row's own collection and returns nothing.
            this.__BuildControl__control188(__ctrl.Cells);
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 57765, 822, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns markup that opens a plain row, writes an empty first cell and opens a second
        /// cell without closing it or the row. The empty td pushes whatever follows into the row's
        /// second column, and the matching &lt;/td&gt; and &lt;/tr&gt; have to come from text
        /// rendered after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            System.Web.UI.LiteralControl __ctrl;
            #line 190 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            #line 190 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                        <td></t" +
                    "d>\r\n                                        <td>\r\n                                    " +
                    "        ");
            #line default
            #line hidden
            
            #line 793 "C:\inetpub\wwwroot\forms\qas\qasreport.aspx"
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[5] {((object)(__ctrl)), null, 58587, 185, true});
            return __ctrl;
        }
    }
}

#pragma warning restore 1591
