#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// shortleave_shortleaveapp_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class shortleave_shortleaveapp_aspx : global::ShortLeave_ShortLeaveApp, 
        System.Web.IHttpHandler {
        /// <summary>
        /// Returns the whitespace literal that follows the status drop-down inside the second
        /// status cell. It is the last of the three children that __BuildControl__control172
        /// appends to that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control174() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 222 ""
            // The text holds only a line break and indentation, so it changes the spacing of the
            // rendered HTML and nothing that the browser lays out.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            // Hands the new control and a fixed set of values to __PageInspector_SetTraceData
            // before returning. Every literal builder here passes true as the last value, and
            // every server-control and cell builder passes false.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35726, 38, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the status row. It appends three children in this order: a
        /// leading literal from __BuildControl__control173, the ddlStatus2 drop-down and a trailing
        /// whitespace literal. The row shows its children in exactly that sequence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control172() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 206 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl3;

            #line default
            #line hidden
            
            #line 212 ""
            @__ctrl3 = this.@__BuildControl__control173();

            #line default
            #line hidden
            // The cell is cast to IParserAccessor so that children are attached the way the page
            // parser attaches parsed content. Each AddParsedSubObject call appends one child after
            // the previous ones.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            #line 210 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            
            #line default
            #line hidden
            
            #line 218 ""
            // The drop-down comes from its own builder, and this cell only places it between the
            // two literals.
            @__ctrl4 = this.@__BuildControlddlStatus2();

            #line default
            #line hidden
            
            #line 210 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            
            #line default
            #line hidden
            
            #line 220 ""
            @__ctrl5 = this.@__BuildControl__control174();

            #line default
            #line hidden
            
            #line 210 ""
            @__parser.AddParsedSubObject(@__ctrl5);

            #line 219 ""
            // Tracing runs after all three children are attached, so the traced cell is already
            // complete.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35570, 199, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cells collection of the status row with two cells: the cell from
        /// __BuildControl__control170 first, then the cell holding the drop-down. Swapping the two
        /// Add calls would swap the columns. The method mutates the collection it is given and
        /// returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control169(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            #line 205 ""
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line default
            #line hidden
            
            #line 205 ""
            @__ctrl1 = this.@__BuildControl__control170();

            #line default
            #line hidden
            
            #line 205 ""
            // Adding to the row's HtmlTableCellCollection puts the cell in the row as its next
            // column.
            @__ctrl.Add(@__ctrl1);

            #line 205 ""
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line default
            #line hidden
            
            #line 205 ""
            @__ctrl2 = this.@__BuildControl__control172();

            #line default
            #line hidden
            
            #line 205 ""
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the status table row. It keeps the row in the trStatus field so that page code
        /// can reach the whole row, cells included, through one reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrStatus() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            #line 203 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            #line default
            #line hidden

            #line 203 ""
            // The field is assigned before the ID is set and before the cells are filled. The
            // field and the tree therefore share one instance, and any later change through
            // trStatus shows up in the rendered row.
            this.trStatus = @__ctrl;

            #line default
            #line hidden

            #line 203 ""
            // The ID "trStatus" is what FindControl and client-side IDs are based on. Renaming it
            // breaks any lookup that uses the string.
            @__ctrl.ID = "trStatus";

            #line default
            #line hidden

            #line 203 ""
            // Cells are added through the row's Cells collection and not through
            // AddParsedSubObject. An HtmlTableRow holds HtmlTableCell children in that collection.
            this.@__BuildControl__control169(@__ctrl.Cells);

            #line 203 ""
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35408, 400, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal that sits between the status row and the remark row in
        /// EditView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 226 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35808, 34, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the text of the remark label. The caption "Manager Remark" and the indentation
        /// after it are one literal, so the caption is fixed text rather than a Label control that
        /// page code could change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control178() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 235 ""
            @__ctrl = new System.Web.UI.LiteralControl("Manager Remark\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35945, 52, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label cell of the remark row. It holds the "Manager Remark" literal and has
        /// an inline vertical-align: top style, which keeps the caption level with the first line
        /// of the three-row text box beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control177() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 234 ""
            // The style is written through IAttributeAccessor.SetAttribute, so it is rendered as a
            // raw style attribute on the td element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: top");
            System.Web.UI.LiteralControl @__ctrl2;

            #line default
            #line hidden
            
            #line 235 ""
            @__ctrl2 = this.@__BuildControl__control178();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            #line 235 ""
            @__parser.AddParsedSubObject(@__ctrl2);

            #line 239 ""
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35913, 89, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the indentation literal that comes before the remark text box in its cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control180() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 243 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36044, 42, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the remark text box as a three-line textarea, keeps it in the txtAprRemark2
        /// field, and returns it to __BuildControl__control179.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAprRemark2() {
            System.Web.UI.WebControls.TextBox @__ctrl;

            #line 244 ""
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            #line default
            #line hidden

            #line 244 ""
            // Storing the instance in the field first lets page code read or preset the remark
            // text through txtAprRemark2.
            this.txtAprRemark2 = @__ctrl;

            #line default
            #line hidden
            
            #line 244 ""
            // ApplyStyleSheetSkin(this) applies the page's style-sheet theme skin for TextBox
            // before any property is set here. CssClass, Style, TextMode and Rows are assigned
            // afterwards, so they override matching skin values. Moving this call below them would
            // let the skin win instead.
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden

            #line 244 ""
            @__ctrl.ID = "txtAprRemark2";

            #line default
            #line hidden

            #line 244 ""
            // The class input350 and the inline width of 482px are both rendered. The inline width
            // comes last in the cascade order, so it decides the width.
            @__ctrl.CssClass = "input350";

            #line default
            #line hidden
            
            #line 244 ""
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 482px");

            #line default
            #line hidden

            #line 244 ""
            // MultiLine makes the box render as a textarea. Rows = 3 then sets its visible height
            // to three text lines, which the top-aligned label cell matches.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            #line default
            #line hidden

            #line 244 ""
            @__ctrl.Rows = 3;

            #line default
            #line hidden

            #line 244 ""
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36086, 165, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal that closes the remark text box's cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control181() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 246 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36251, 38, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the input cell of the remark row. It appends the leading whitespace, the
        /// txtAprRemark2 text box and the trailing whitespace, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control179() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 241 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl3;

            #line default
            #line hidden
            
            #line 243 ""
            @__ctrl3 = this.@__BuildControl__control180();

            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));


            #line 242 ""
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.TextBox @__ctrl4;
            
            #line default
            #line hidden
            
            #line 244 ""
            @__ctrl4 = this.@__BuildControltxtAprRemark2();

            #line default
            #line hidden
            
            #line 242 ""
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            
            #line default
            #line hidden
            
            #line 246 ""
            @__ctrl5 = this.@__BuildControl__control181();

            #line default
            #line hidden
            
            #line 242 ""
            @__parser.AddParsedSubObject(@__ctrl5);

            #line 247 ""
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36040, 254, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the remark row's Cells collection with the label cell from
        /// __BuildControl__control177, then the text-box cell from __BuildControl__control179. That
        /// gives the caption on the left and the textarea on the right.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control176(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {

            #line 233 ""
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
            #line default
            #line hidden
            
            #line 233 ""
            @__ctrl1 = this.@__BuildControl__control177();

            #line default
            #line hidden
            
            #line 233 ""
            @__ctrl.Add(@__ctrl1);

            #line 233 ""
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
            #line default
            #line hidden
            
            #line 233 ""
            @__ctrl2 = this.@__BuildControl__control179();

            #line default
            #line hidden
            
            #line 233 ""
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the remark row, keeps it in trRemark, gives it the ID "trRemark" and fills its
        /// two cells. This is the same pattern as __BuildControltrStatus.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrRemark() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;

            #line 231 ""
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            #line default
            #line hidden

            #line 231 ""
            // The row is assigned to the field before its cells exist. Code that reads trRemark
            // later always gets the fully built row that is in the tree.
            this.trRemark = @__ctrl;

            #line default
            #line hidden

            #line 231 ""
            @__ctrl.ID = "trRemark";

            #line default
            #line hidden

            #line 231 ""
            this.@__BuildControl__control176(@__ctrl.Cells);

            #line 231 ""
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35842, 491, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal that follows the remark row in EditView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 250 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36333, 34, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a new table row with an empty first cell and a padded second cell that will hold
        /// the buttons. The td and tr tags opened here are closed only by the literal from
        /// __BuildControl__control185, so that pair must stay around btnSave and btnCancel in
        /// EditView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control183() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 256 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td></td>\r\n                                    <td style=\"padding: 10px 0px 0px 3px;\">\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36381, 204, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button, keeps it in btnSave, and wires both a client-side check and the
        /// server Click handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;

            #line 265 ""
            @__ctrl = new System.Web.UI.WebControls.Button();

            #line default
            #line hidden

            #line 265 ""
            this.btnSave = @__ctrl;

            #line default
            #line hidden
            
            #line 265 ""
            // The theme skin is applied first, so the ID, class, text and handler set below take
            // precedence over skin settings.
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden

            #line 265 ""
            @__ctrl.ID = "btnSave";

            #line default
            #line hidden

            #line 265 ""
            // Save and Cancel share the CSS class cIsDisable, so a style or script keyed on that
            // class affects both buttons alike.
            @__ctrl.CssClass = "cIsDisable";

            #line default
            #line hidden

            #line 265 ""
            @__ctrl.Text = "Save";

            #line default
            #line hidden

            #line 265 ""
            // The browser runs ValidateInput() on click and returns its result. If the function
            // returns false, the postback is cancelled and btnSave_Click never runs. If it returns
            // true, the form posts and the server handler is raised.
            @__ctrl.OnClientClick = "return ValidateInput()";

            #line default
            #line hidden

            #line 265 ""
            // The handler is attached each time the tree is built. On a postback that was started
            // by this button, ASP.NET raises Click and btnSave_Click runs.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);

            #line default
            #line hidden

            #line 265 ""
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36585, 139, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal between the Save and Cancel buttons inside the button
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control184() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 266 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36732, 42, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button. It has no OnClientClick, so a click always posts back and
        /// raises btnCancel_Click without any client-side check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;

            #line 267 ""
            // A new Button is created on every build. Its Click wiring below must therefore be
            // repeated each time for postbacks to reach the handler.
            @__ctrl = new System.Web.UI.WebControls.Button();

            #line default
            #line hidden

            #line 267 ""
            this.btnCancel = @__ctrl;

            #line default
            #line hidden
            
            #line 267 ""
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden

            #line 267 ""
            @__ctrl.ID = "btnCancel";

            #line default
            #line hidden

            #line 267 ""
            @__ctrl.CssClass = "cIsDisable";

            #line default
            #line hidden

            #line 267 ""
            @__ctrl.Text = "Cancel";

            #line default
            #line hidden

            #line 267 ""
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);

            #line default
            #line hidden

            #line 267 ""
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36774, 106, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, its row and the first table. It then opens a second full-width
        /// table, one of its rows and a two-column cell with zero padding, where
        /// ltrApplicationStatus is placed. Each tag opened here is closed by the literal from
        /// __BuildControl__control186.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control185() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 268 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                            <table class=\"tableFullWidth\">\r\n                                <tr>\r\n                                    <td colspan=\"2\" style=\"padding: 0px\">\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36880, 335, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the application-status Literal. Only its ID is set, so it renders nothing until
        /// page code assigns Text through the ltrApplicationStatus field. A Literal writes its Text
        /// with no wrapping element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrApplicationStatus() {
            System.Web.UI.WebControls.Literal @__ctrl;

            #line 277 ""
            @__ctrl = new System.Web.UI.WebControls.Literal();

            #line default
            #line hidden

            #line 277 ""
            this.ltrApplicationStatus = @__ctrl;

            #line default
            #line hidden

            #line 277 ""
            @__ctrl.ID = "ltrApplicationStatus";

            #line default
            #line hidden

            #line 277 ""
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37215, 68, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status cell and its row, then opens a new row whose two-column cell with 5px
        /// padding holds the previous-request caption, the grid and its data source. The matching
        /// close tags come from __BuildControl__control194.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control186() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 281 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan=\"2\" style=\"padding: 5px;\">\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37283, 238, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption label above the grid. Its default text "Previous Request" stays
        /// unless page code changes it through lblPrevRequestDisp, and its CSS class is
        /// SwipePrevRequestDisp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblPrevRequestDisp() {
            System.Web.UI.WebControls.Label @__ctrl;

            #line 286 ""
            @__ctrl = new System.Web.UI.WebControls.Label();

            #line default
            #line hidden

            #line 286 ""
            this.lblPrevRequestDisp = @__ctrl;

            #line default
            #line hidden
            
            #line 286 ""
            // The skin is applied before CssClass and Text, so these two explicit values override
            // any that the Label skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden

            #line 286 ""
            @__ctrl.ID = "lblPrevRequestDisp";

            #line default
            #line hidden

            #line 286 ""
            @__ctrl.CssClass = "SwipePrevRequestDisp";

            #line default
            #line hidden

            #line 286 ""
            @__ctrl.Text = "Previous Request";

            #line default
            #line hidden

            #line 286 ""
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37521, 163, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal between the caption label and the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control187() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 285 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37684, 42, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the grid's footer style in place. The background is white and the text colour is
        /// FromArgb(0, 0, 102), which is red 0, green 0, blue 102. The method receives the grid's
        /// own FooterStyle object and returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control188(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

            #line 287 ""
            @__ctrl.BackColor = System.Drawing.Color.White;

            #line default
            #line hidden

            #line 287 ""
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Gives ordinary data rows the CSS class tablerow through the grid's RowStyle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control189(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

            #line 289 ""
            @__ctrl.CssClass = "tablerow";

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Gives the selected row the CSS class SpineSelectorRowstyle, which applies only while a
        /// row is selected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control190(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

            #line 291 ""
            @__ctrl.CssClass = "SpineSelectorRowstyle";

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Styles the pager row the same way as the footer, white with RGB 0,0,102 text, and also
        /// left-aligns its contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control191(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

            #line 293 ""
            @__ctrl.BackColor = System.Drawing.Color.White;

            #line default
            #line hidden

            #line 293 ""
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);

            #line default
            #line hidden

            #line 296 ""
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Styles the header row with the class SpineTDLight, bold white text and a fixed height of
        /// 25 pixels. The explicit ForeColor is rendered inline alongside the class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control192(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

            #line 298 ""
            @__ctrl.CssClass = "SpineTDLight";

            #line default
            #line hidden

            #line 298 ""
            @__ctrl.Font.Bold = true;

            #line default
            #line hidden

            #line 298 ""
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 299 ""
            @__ctrl.ForeColor = System.Drawing.Color.White;

            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the previous-request GridView, keeps it in grdPreviousReq, sets its border and
        /// size, applies the five style builders, and attaches the DataBound and RowDataBound
        /// handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlgrdPreviousReq() {
            System.Web.UI.WebControls.GridView @__ctrl;

            #line 282 ""
            @__ctrl = new System.Web.UI.WebControls.GridView();

            #line default
            #line hidden

            #line 282 ""
            this.grdPreviousReq = @__ctrl;

            #line default
            #line hidden
            
            #line 282 ""
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden

            #line 282 ""
            @__ctrl.ID = "grdPreviousReq";

            #line default
            #line hidden

            #line 282 ""
            @__ctrl.BackColor = System.Drawing.Color.White;

            #line default
            #line hidden

            #line 282 ""
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);

            #line default
            #line hidden

            #line 282 ""
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;

            #line default
            #line hidden

            #line 282 ""
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 282 ""
            @__ctrl.CellPadding = 3;

            #line default
            #line hidden

            #line 282 ""
            // The grid finds its data source only through this string ID. It must match the ID
            // given in __BuildControlSqlDataSource4, and renaming either one breaks the link.
            @__ctrl.DataSourceID = "SqlDataSource4";

            #line default
            #line hidden

            #line 282 ""
            // With a height of one pixel the table is given no fixed height, and it grows to fit
            // however many rows are bound. Width 100% makes it fill its padded cell.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 282 ""
            // The inline border style below is split across two concatenated string literals, in
            // the middle of a colour value. The + joins them back into one attribute value, so the
            // split does not change the output.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);

            #line default
            #line hidden
            
            #line 282 ""
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #c" +
                    "ccccc 1px solid; border-bottom: #cccccc 1px solid");

            #line default
            #line hidden

            #line 287 ""
            // Each style builder receives one of the grid's existing TableItemStyle objects and
            // changes it in place. No new style object is created or assigned.
            this.@__BuildControl__control188(@__ctrl.FooterStyle);

            #line default
            #line hidden

            #line 289 ""
            this.@__BuildControl__control189(@__ctrl.RowStyle);

            #line default
            #line hidden

            #line 291 ""
            this.@__BuildControl__control190(@__ctrl.SelectedRowStyle);

            #line default
            #line hidden

            #line 293 ""
            this.@__BuildControl__control191(@__ctrl.PagerStyle);

            #line default
            #line hidden

            #line 298 ""
            this.@__BuildControl__control192(@__ctrl.HeaderStyle);

            #line default
            #line hidden

            #line 282 ""
            // DataBound is raised once after all rows are bound. RowDataBound, attached next, is
            // raised for each row as it is created during binding, header and footer included.
            @__ctrl.DataBound += new System.EventHandler(this.grdPreviousReq_DataBound);

            #line default
            #line hidden

            #line 284 ""
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdPreviousReq_RowDataBound);

            #line default
            #line hidden

            #line 300 ""
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37726, 1187, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace literal between the grid and its data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control193() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 303 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38913, 42, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds SqlDataSource4 and keeps it in the field of the same name. Only the ID is
        /// assigned in this builder, and that ID is what the grid's DataSourceID refers to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource4() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;

            #line 304 ""
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();

            #line default
            #line hidden

            #line 304 ""
            this.SqlDataSource4 = @__ctrl;

            #line default
            #line hidden

            #line 304 ""
            @__ctrl.ID = "SqlDataSource4";

            #line default
            #line hidden

            #line 304 ""
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38955, 74, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table that were opened by the literals from
        /// __BuildControl__control185 and __BuildControl__control186.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control194() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 305 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39029, 146, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the EditView View and fills it with every control of the edit form, in markup
        /// order. The field EditView is set before the children are added, so it refers to the View
        /// that is in the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlEditView() {
            System.Web.UI.WebControls.View @__ctrl;

            #line 58 ""
            @__ctrl = new System.Web.UI.WebControls.View();

            #line default
            #line hidden

            #line 58 ""
            this.EditView = @__ctrl;

            #line default
            #line hidden

            #line 58 ""
            @__ctrl.ID = "EditView";

            #line default
            #line hidden
            // Each AddParsedSubObject call appends one child after the previous one. The numbered
            // literal builders supply the HTML tags between the named controls, so moving a server
            // control without its surrounding literals would break the nesting of the HTML tables.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control52());
            @__parser.AddParsedSubObject(this.@__BuildControltblEmpDetails());
            @__parser.AddParsedSubObject(this.@__BuildControl__control89());
            @__parser.AddParsedSubObject(this.@__BuildControllblSwipeNote());
            @__parser.AddParsedSubObject(this.@__BuildControl__control90());
            @__parser.AddParsedSubObject(this.@__BuildControlifraSwipeNotes());
            @__parser.AddParsedSubObject(this.@__BuildControl__control91());
            @__parser.AddParsedSubObject(this.@__BuildControl__control92());
            @__parser.AddParsedSubObject(this.@__BuildControltrEmp());
            @__parser.AddParsedSubObject(this.@__BuildControl__control101());
            @__parser.AddParsedSubObject(this.@__BuildControl__control102());
            @__parser.AddParsedSubObject(this.@__BuildControltrAppId());
            @__parser.AddParsedSubObject(this.@__BuildControl__control110());
            @__parser.AddParsedSubObject(this.@__BuildControl__control111());
            @__parser.AddParsedSubObject(this.@__BuildControltrAppDate());
            @__parser.AddParsedSubObject(this.@__BuildControl__control119());
            @__parser.AddParsedSubObject(this.@__BuildControl__control120());
            @__parser.AddParsedSubObject(this.@__BuildControllblSelectRequestDate());
            @__parser.AddParsedSubObject(this.@__BuildControl__control121());
            @__parser.AddParsedSubObject(this.@__BuildControltxtFromDate());
            @__parser.AddParsedSubObject(this.@__BuildControl__control122());
            @__parser.AddParsedSubObject(this.@__BuildControltxtFromDate_CalendarExtender());
            @__parser.AddParsedSubObject(this.@__BuildControl__control123());
            @__parser.AddParsedSubObject(this.@__BuildControlimagebtn1());
            @__parser.AddParsedSubObject(this.@__BuildControl__control124());
            @__parser.AddParsedSubObject(this.@__BuildControllblUDAType());
            @__parser.AddParsedSubObject(this.@__BuildControl__control125());
            @__parser.AddParsedSubObject(this.@__BuildControl__control126());
            @__parser.AddParsedSubObject(this.@__BuildControllblShiftDetails());
            @__parser.AddParsedSubObject(this.@__BuildControl__control127());
            @__parser.AddParsedSubObject(this.@__BuildControlGridView1());
            @__parser.AddParsedSubObject(this.@__BuildControl__control130());
            @__parser.AddParsedSubObject(this.@__BuildControlSqlDataSource2());
            @__parser.AddParsedSubObject(this.@__BuildControl__control131());
            @__parser.AddParsedSubObject(this.@__BuildControl__control132());
            @__parser.AddParsedSubObject(this.@__BuildControllblLeaveRequestType());
            @__parser.AddParsedSubObject(this.@__BuildControl__control133());
            @__parser.AddParsedSubObject(this.@__BuildControlddlLeaveRequestType());
            @__parser.AddParsedSubObject(this.@__BuildControl__control134());
            @__parser.AddParsedSubObject(this.@__BuildControl__control135());
            @__parser.AddParsedSubObject(this.@__BuildControlLabel4());
            @__parser.AddParsedSubObject(this.@__BuildControl__control136());
            @__parser.AddParsedSubObject(this.@__BuildControltxtMinutes());
            @__parser.AddParsedSubObject(this.@__BuildControl__control137());
            @__parser.AddParsedSubObject(this.@__BuildControltdNote());
            @__parser.AddParsedSubObject(this.@__BuildControl__control139());
            @__parser.AddParsedSubObject(this.@__BuildControl__control140());
            @__parser.AddParsedSubObject(this.@__BuildControltrNightShiftDate());
            @__parser.AddParsedSubObject(this.@__BuildControl__control154());
            @__parser.AddParsedSubObject(this.@__BuildControl__control155());
            @__parser.AddParsedSubObject(this.@__BuildControllblFromTime());
            @__parser.AddParsedSubObject(this.@__BuildControl__control156());
            @__parser.AddParsedSubObject(this.@__BuildControltxtFromTime());
            @__parser.AddParsedSubObject(this.@__BuildControl__control157());
            @__parser.AddParsedSubObject(this.@__BuildControladdOn1());
            @__parser.AddParsedSubObject(this.@__BuildControl__control159());
            @__parser.AddParsedSubObject(this.@__BuildControl__control160());
            @__parser.AddParsedSubObject(this.@__BuildControllblToTime());
            @__parser.AddParsedSubObject(this.@__BuildControl__control161());
            @__parser.AddParsedSubObject(this.@__BuildControltxtToTime());
            @__parser.AddParsedSubObject(this.@__BuildControl__control162());
            @__parser.AddParsedSubObject(this.@__BuildControladdOn2());
            @__parser.AddParsedSubObject(this.@__BuildControl__control164());
            @__parser.AddParsedSubObject(this.@__BuildControl__control165());
            @__parser.AddParsedSubObject(this.@__BuildControl__control166());
            @__parser.AddParsedSubObject(this.@__BuildControllblRemark());
            @__parser.AddParsedSubObject(this.@__BuildControl__control167());
            @__parser.AddParsedSubObject(this.@__BuildControltxtRemark());
            @__parser.AddParsedSubObject(this.@__BuildControl__control168());
            // The status row, the remark row and their whitespace literals come after the time and
            // remark inputs and before the button row.
            @__parser.AddParsedSubObject(this.@__BuildControltrStatus());
            @__parser.AddParsedSubObject(this.@__BuildControl__control175());
            @__parser.AddParsedSubObject(this.@__BuildControltrRemark());
            @__parser.AddParsedSubObject(this.@__BuildControl__control182());
            // Literal 183, Save, literal 184, Cancel and literal 185 must stay in this order. The
            // button row's opening and closing tags sit in literals 183 and 185.
            @__parser.AddParsedSubObject(this.@__BuildControl__control183());
            @__parser.AddParsedSubObject(this.@__BuildControlbtnSave());
            @__parser.AddParsedSubObject(this.@__BuildControl__control184());
            @__parser.AddParsedSubObject(this.@__BuildControlbtnCancel());
            @__parser.AddParsedSubObject(this.@__BuildControl__control185());
            @__parser.AddParsedSubObject(this.@__BuildControlltrApplicationStatus());
            @__parser.AddParsedSubObject(this.@__BuildControl__control186());
            @__parser.AddParsedSubObject(this.@__BuildControllblPrevRequestDisp());
            @__parser.AddParsedSubObject(this.@__BuildControl__control187());
            // The grid is added before SqlDataSource4, but both end up in the same View. The grid
            // resolves its DataSourceID when it binds, by which time the data source is already in
            // the tree.
            @__parser.AddParsedSubObject(this.@__BuildControlgrdPreviousReq());
            @__parser.AddParsedSubObject(this.@__BuildControl__control193());
            @__parser.AddParsedSubObject(this.@__BuildControlSqlDataSource4());
            @__parser.AddParsedSubObject(this.@__BuildControl__control194());

            #line 58 ""
            // EditView is traced only after all of its children are attached.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 11529, 27657, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the blank-line literal that follows EditView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control195() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 310 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n\r\n                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39186, 28, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns another whitespace-only literal, with a line break and indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control196() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 313 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39234, 26, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table, tagged with the class tableFullWidth. Its rows and closing tag
        /// come from later literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control197() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 314 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table class=\"tableFullWidth\">\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39298, 94, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table row and a two-column cell that carries the classes appStatusContainer and
        /// appStatusContainerAddPadding. Content placed after this literal falls inside that cell
        /// until a later literal closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control198() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 317 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td colspan=\"2\" class=\"appStatusContainer appStatusContainerAddPadding\">\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39416, 190, true });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds an empty table cell with the class tdInProcessFiller. It has no children, so it
        /// adds only its class-styled space to the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control202() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            #line 333 ""
            // The class is set through IAttributeAccessor.SetAttribute, so it is rendered exactly
            // as written on the td element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "tdInProcessFiller");

            #line default
            #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39777, 35, false });

            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a div with the classes alignRight and inprocess_btn for the controls that follow
        /// it. The class text is split across two concatenated literals, and the + rejoins it into
        /// "inprocess_btn", so the split does not change the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control203() {
            System.Web.UI.LiteralControl @__ctrl;

            #line 340 ""
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <div class=\"alignRight inprocess_" +
                    "btn\">\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39896, 150, true });

            #line default
            #line hidden
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
