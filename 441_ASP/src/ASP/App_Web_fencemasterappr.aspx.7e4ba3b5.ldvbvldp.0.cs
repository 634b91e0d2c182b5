/*
 * Builds a hidden tab container with two tab panels for this page class. Each panel holds two
 * message labels, a grid bound by ID to a SQL data source, and a pair of action buttons.
 * __BuildControlTabContainer2 creates the container and calls the two panel builders. Each panel's
 * content template calls a method that creates literals, labels, grid, data source and buttons,
 * and appends them with AddParsedSubObject, so the order of those calls is the order in which the
 * HTML renders. Small void helpers each receive one TableItemStyle belonging to a grid and set it
 * in place, and grid data-binding, the select-all checkbox and the button clicks are wired to
 * handler methods on the page class. Every builder that returns a control, except the
 * TemplateField builder, fills a five-slot array and passes it to __PageInspector_SetTraceData
 * just before returning.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// atten_fencemasterappr_aspx
    /// </summary>
    public partial class atten_fencemasterappr_aspx : global::Atten_FenceMaster, global::System.Web.IHttpHandler {
        /// <summary>
        /// Receives GridView4's HeaderStyle from __BuildControlGridView4 and sets it in place, so
        /// the header row gets the SpineTDLight class, bold text, a 25-pixel height and white text.
        /// ForeColor renders as an inline color on the row, so in the browser it normally takes
        /// precedence over any color that the CSS class gives the same element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control173(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 172 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.CssClass = "SpineTDLight";
            
            #line default
            #line hidden

            #line 172 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden

            #line 172 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // Unit(25D, UnitType.Pixel) renders as a height of 25px on the header row; changing
            // the unit type to Percentage would make the same number mean 25 percent.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 172 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Receives GridView4's PagerStyle and sets a white background, text in RGB 0,0,102 and
        /// left alignment. GridView renders a pager row only when paging is enabled, so these
        /// settings have no visible effect on a grid that shows all rows at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control174(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 173 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden

            #line 173 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // The three-argument Color.FromArgb takes red, green and blue with full opacity, so
            // this is RGB 0,0,102. The same value is reused for the pager and footer text of both
            // grids in this class.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden

            #line 173 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Receives GridView4's RowStyle. The tablerow class applies to each data row unless a more
        /// specific row style, such as the selected-row style below, adds to it for that row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control175(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 174 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Receives GridView4's SelectedRowStyle. It applies only to the row at the grid's
        /// SelectedIndex, and is merged on top of RowStyle, so the selected row carries
        /// SpineSelectorRowstyle in addition to what RowStyle gives it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control176(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 175 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.CssClass = "SpineSelectorRowstyle";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the grid in the first tab panel. It stores the grid in the page field, sets its
        /// look, points it at SqlDataSource4 by ID, hands its column collection and four row styles
        /// to helper methods, and attaches the two data-binding handlers. The grid is returned to
        /// __BuildControl__control159, which appends it to the panel content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView4() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            #line 45812 "."
            // Storing the instance in the page field lets handlers such as GridView4_DataBound and
            // the button clicks reach the grid directly. If this template were instantiated a
            // second time, the field would point at the newer grid.
            this.GridView4 = @__ctrl;
            
            #line default
            #line hidden

            #line 45812 "."
            // Records this page as the grid's owning template control, which is the owner ASP.NET
            // consults when resolving things relative to the page, such as app-relative paths.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // The style sheet skin is applied before any explicit property is set, so every
            // property assigned below overrides what the page's style sheet theme supplies. Moving
            // this call after them would let the theme win instead.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 45812 "."
            // This ID is unique only within the tab panel's content container. Row-level controls
            // created later by the column templates get client IDs that are prefixed through this
            // grid.
            @__ctrl.ID = "GridView4";
            
            #line default
            #line hidden

            #line 167 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.CssClass = "SpineGrid";
            
            #line default
            #line hidden

            #line 167 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden

            #line 167 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // RGB 204,204,204 is the same grey as the #cccccc used in the raw Style attribute set
            // right after CellPadding, so the border properties and the inline CSS agree on the
            // color.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            
            #line default
            #line hidden

            #line 167 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden

            #line 167 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // BorderWidth and BorderStyle both render into the table's style attribute. The raw
            // Style attribute added after CellPadding also writes solid 1px #cccccc borders for
            // each of the four sides as literal CSS alongside them.
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 167 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // CellPadding 3 renders as cellpadding="3" on the outer table, so every cell has 3
            // pixels of padding inside its border.
            @__ctrl.CellPadding = 3;
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid;\r\n                                                                                    border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");

            #line 169 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // This string must match SqlDataSource4's ID exactly, and both controls must sit in
            // the same naming container. The grid looks the source up by ID when it binds, not
            // here, which is why it does not matter that control159 adds the data source after the
            // grid.
            @__ctrl.DataSourceID = "SqlDataSource4";
            
            #line default
            #line hidden

            #line 171 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // A fixed width of 720 pixels, independent of the tab container, which is set to 100
            // percent of its parent.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(720D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            // __BuildControl__control163 receives the grid's Columns collection and adds the
            // declared columns to it. Any column layout for GridView4 is defined there, not in
            // this method.
            this.@__BuildControl__control163(@__ctrl.Columns);

            #line 171 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // __BuildControl__control172 receives FooterStyle. GridView renders a footer row only
            // when ShowFooter is true, so the footer style is visible only in that case.
            this.@__BuildControl__control172(@__ctrl.FooterStyle);

            #line default
            #line hidden
            // Each of these four helpers mutates the style object the grid already owns rather
            // than returning a new one, so calling them twice would only reapply the same values.
            this.@__BuildControl__control173(@__ctrl.HeaderStyle);
            this.@__BuildControl__control174(@__ctrl.PagerStyle);
            this.@__BuildControl__control175(@__ctrl.RowStyle);
            this.@__BuildControl__control176(@__ctrl.SelectedRowStyle);

            #line 169 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // DataBound fires once, after the whole grid has finished binding to SqlDataSource4,
            // so GridView4_DataBound sees every row already created.
            @__ctrl.DataBound += new System.EventHandler(this.GridView4_DataBound);
            
            #line default
            #line hidden

            #line default
            #line hidden

            #line 170 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // RowDataBound fires for each row as it is bound, including the header and footer
            // rows, and always runs before the single DataBound event for the same binding pass.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView4_RowDataBound);
            
            #line default
            #line hidden

            #line default
            #line hidden
            // Slot 1 of this five-slot array is never assigned and stays null. Slot 0 holds the
            // grid, and slots 2 through 4 receive the constants set below.
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 45812 "."
            @__outputArray[2] = 45812;
            
            #line default
            #line hidden

            #line 45812 "."
            @__outputArray[3] = 2681;
            
            #line default
            #line hidden

            #line 45812 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            // Hands the array to __PageInspector_SetTraceData after the grid is fully configured.
            // No return value is used, and the grid is returned unchanged.
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a literal holding only a newline and indentation, placed between GridView4 and
        /// SqlDataSource4. It shapes the HTML source but adds nothing visible in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control177() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 48493 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 183 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                                ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 48493 "."
            @__outputArray[2] = 48493;
            
            #line default
            #line hidden

            #line 48493 "."
            @__outputArray[3] = 82;
            
            #line default
            #line hidden

            #line 48493 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source that GridView4 names in DataSourceID. This method assigns only
        /// the page field, the owner and the ID, and no connection string or command is set in it.
        /// A data source control renders no HTML of its own, so its position among the literals
        /// does not affect the layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource4() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 48575 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            this.SqlDataSource4 = @__ctrl;
            
            #line default
            #line hidden

            #line 48575 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 48575 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // Renaming this ID without changing GridView4.DataSourceID makes the grid fail to find
            // its source when it binds.
            @__ctrl.ID = "SqlDataSource4";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 48575 "."
            @__outputArray[2] = 48575;
            
            #line default
            #line hidden

            #line 48575 "."
            @__outputArray[3] = 74;
            
            #line default
            #line hidden

            #line 48575 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal markup that closes the cell and row holding GridView4, adds an empty spacer row
        /// 5 pixels tall, and opens a new row and cell for the two buttons. It only makes valid
        /// HTML together with the literals before and after it, so it must stay between the data
        /// source and btnSaveAvl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control178() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 48649 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 190 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr style=\"height: 5px\">\r\n                                                                            <td>\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td style=\"padding-left: 0px\">\r\n                                                                                ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 48649 "."
            @__outputArray[2] = 48649;
            
            #line default
            #line hidden

            #line 48649 "."
            @__outputArray[3] = 772;
            
            #line default
            #line hidden

            #line 48649 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Save button of the first tab. It is stored in the btnSaveAvl field, styled
        /// with input1, labelled Save, and wired to btnSaveAvl_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSaveAvl() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 49421 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            this.btnSaveAvl = @__ctrl;
            
            #line default
            #line hidden

            #line 49421 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // As with the grid, the skin is applied before CssClass and Text so that those
            // explicit values override the theme.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 49421 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.ID = "btnSaveAvl";
            
            #line default
            #line hidden

            #line 194 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden

            #line 194 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "Save";
            
            #line default
            #line hidden

            #line 194 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // Click is raised on the server during the postback that this button submits, after
            // posted form values have been loaded into controls. Because of that, btnSaveAvl_Click
            // can read the checkbox states in the grids.
            @__ctrl.Click += new System.EventHandler(this.btnSaveAvl_Click);
            
            #line default
            #line hidden

            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 49421 "."
            @__outputArray[2] = 49421;
            
            #line default
            #line hidden

            #line 49421 "."
            @__outputArray[3] = 102;
            
            #line default
            #line hidden

            #line 49421 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal whitespace between the Save and Cancel buttons; it renders as a small space
        /// between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control179() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 49523 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 195 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                                ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 49523 "."
            @__outputArray[2] = 49523;
            
            #line default
            #line hidden

            #line 49523 "."
            @__outputArray[3] = 82;
            
            #line default
            #line hidden

            #line 49523 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button of the first tab, stored in btnCancelAvl and wired to
        /// btnCancelAvl_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCancelAvl() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 49605 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            this.btnCancelAvl = @__ctrl;
            
            #line default
            #line hidden

            #line 49605 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 49605 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.ID = "btnCancelAvl";
            
            #line default
            #line hidden

            #line 196 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden

            #line 196 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "Cancel";
            
            #line default
            #line hidden

            #line 196 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // btnCancelAvl_Click is also attached to btnCancelFence in the second tab. A change to
            // this handler therefore affects both tabs, and inside it the sender argument is the
            // only way to tell the two buttons apart.
            @__ctrl.Click += new System.EventHandler(this.btnCancelAvl_Click);
            
            #line default
            #line hidden

            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 49605 "."
            @__outputArray[2] = 49605;
            
            #line default
            #line hidden

            #line 49605 "."
            @__outputArray[3] = 108;
            
            #line default
            #line hidden

            #line 49605 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal markup that closes the button cell, its row and the layout table opened at the
        /// top of the first panel's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control180() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 49713 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 197 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                    </table>\r\n                                                                ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 49713 "."
            @__outputArray[2] = 49713;
            
            #line default
            #line hidden

            #line 49713 "."
            @__outputArray[3] = 306;
            
            #line default
            #line hidden

            #line 49713 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of TabPanel3. CompiledTemplateBuilder calls it with the container
        /// control when the panel instantiates its content. It creates thirteen children and
        /// appends each one right after creating it. Literal fragments open and close HTML table
        /// tags around the labels, grid and buttons, so the append order must match the markup:
        /// moving a control between literals would place it in the wrong cell or break the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control159(System.Web.UI.Control @__ctrl) {
            // AddParsedSubObject appends each object to the container's child controls in call
            // order. That order is the order in which the children render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 44856 "."
            // __BuildControl__control160 supplies the markup that comes before lblMsg4.
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control160();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 45089 "."
            // lblMsg4 and lblErrMsg4 come next, separated by the literal from
            // __BuildControl__control161, giving the first tab its message and error labels.
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblMsg4();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 45346 "."
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control161();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 45580 "."
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblErrMsg4();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 45818 "."
            // __BuildControl__control162 supplies the markup between the error label and the grid.
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control162();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 45824 "."
            // The grid is appended before its data source. This works because DataSourceID is
            // resolved later, when the grid binds.
            System.Web.UI.WebControls.GridView @__ctrl6 = this.@__BuildControlGridView4();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 48473 "."
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control177();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line 48565 "."
            // The data source renders no markup, so its position only needs to keep it in the same
            // container as GridView4.
            System.Web.UI.WebControls.SqlDataSource @__ctrl8 = this.@__BuildControlSqlDataSource4();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line 48629 "."
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control178();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line 49413 "."
            // The Save and Cancel buttons go between the literals from control178 and control180,
            // which open and close the button cell.
            System.Web.UI.WebControls.Button @__ctrl10 = this.@__BuildControlbtnSaveAvl();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line 49503 "."
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control179();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line 49597 "."
            System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControlbtnCancelAvl();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line 49705 "."
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control180();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl13);
        }
        
        /// <summary>
        /// Creates the first tab, labelled Available to Assign. Neither template method runs here:
        /// CompiledTemplateBuilder wraps __BuildControl__control157 for the header and
        /// __BuildControl__control159 for the content, and the panel calls them when it
        /// instantiates its templates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel @__BuildControlTabPanel3() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            
            #line 44375 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // Assigning TabPanel3 lets page code switch to or hide this tab through the field.
            this.TabPanel3 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 185 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // A HeaderTemplate is set in addition to HeaderText. TabPanel4 has no HeaderTemplate,
            // so its caption comes from its HeaderText alone.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control157);
            
            #line default
            #line hidden

            #line 187 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // The content builder is called with the panel's content container, so GridView4, the
            // labels and the buttons all live inside that container's naming scope.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control159);
            
            #line default
            #line hidden

            #line 44375 "."
            @__ctrl.HeaderText = "Available to Assign";
            
            #line default
            #line hidden

            #line 44375 "."
            @__ctrl.ID = "TabPanel3";
            
            #line default
            #line hidden

            #line 184 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // TabIndex is the keyboard tab order of the panel's rendered element. It is not the
            // panel's position in the container, which comes from the order in which TabContainer2
            // adds its panels.
            @__ctrl.TabIndex = ((short)(0));
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 44375 "."
            @__outputArray[2] = 44375;
            
            #line default
            #line hidden

            #line 44375 "."
            @__outputArray[3] = 5739;
            
            #line default
            #line hidden

            #line 44375 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal whitespace between TabPanel3 and TabPanel4 inside the tab container. Unlike most
        /// literals here, its TemplateControl is not set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control181() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 206 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                            ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 50114 "."
            @__outputArray[2] = 50114;
            
            #line default
            #line hidden

            #line 50114 "."
            @__outputArray[3] = 62;
            
            #line default
            #line hidden

            #line 50114 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opening markup for the second tab: a full-width table and a first row 40 pixels tall,
        /// whose cell holds lblMsg5 and lblErrMsg5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control183() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 50346 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 214 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                    <table width=\"100%\">\r\n                                                                        <tr style=\"height: 40px\">\r\n                                                                            <td>\r\n                                                                                ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 50346 "."
            @__outputArray[2] = 50346;
            
            #line default
            #line hidden

            #line 50346 "."
            @__outputArray[3] = 353;
            
            #line default
            #line hidden

            #line 50346 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the informational label of the second tab, stored in lblMsg5 and colored RGB
        /// 0,102,153. No Text is set, so it renders empty until page code assigns a message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 50699 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            this.lblMsg5 = @__ctrl;
            
            #line default
            #line hidden

            #line 50699 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // Applied before ForeColor so the color set here overrides a skin color.
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 50699 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.ID = "lblMsg5";
            
            #line default
            #line hidden

            #line 217 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 50699 "."
            @__outputArray[2] = 50699;
            
            #line default
            #line hidden

            #line 50699 "."
            @__outputArray[3] = 71;
            
            #line default
            #line hidden

            #line 50699 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal whitespace separating lblMsg5 from lblErrMsg5 inside the same table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control184() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 50770 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 218 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                                ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 50770 "."
            @__outputArray[2] = 50770;
            
            #line default
            #line hidden

            #line 50770 "."
            @__outputArray[3] = 82;
            
            #line default
            #line hidden

            #line 50770 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the error label of the second tab, stored in lblErrMsg5. It is colored red so
        /// that error text stands out from the informational label next to it, and it is also empty
        /// until Text is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg5() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 50852 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            this.lblErrMsg5 = @__ctrl;
            
            #line default
            #line hidden

            #line 50852 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 50852 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.ID = "lblErrMsg5";
            
            #line default
            #line hidden

            #line 219 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 50852 "."
            @__outputArray[2] = 50852;
            
            #line default
            #line hidden

            #line 50852 "."
            @__outputArray[3] = 70;
            
            #line default
            #line hidden

            #line 50852 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal markup that closes the message cell and row, then opens a new row whose cell has
        /// no left padding and will hold GridView5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control185() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 50922 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 220 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td style=\"padding-left: 0px\">\r\n                                                                                ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 50922 "."
            @__outputArray[2] = 50922;
            
            #line default
            #line hidden

            #line 50922 "."
            @__outputArray[3] = 430;
            
            #line default
            #line hidden

            #line 50922 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal indentation placed before chkAll in the header cell of GridView5's checkbox
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control189() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 52419 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 236 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                                                ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 52419 "."
            @__outputArray[2] = 52419;
            
            #line default
            #line hidden

            #line 52419 "."
            @__outputArray[3] = 98;
            
            #line default
            #line hidden

            #line 52419 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the select-all checkbox for the header of GridView5's checkbox column. It is
        /// built once per header row, has the ID chkAll, and is not stored in any page field, so
        /// handlers must reach it through the sender argument or the header row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control190() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 52517 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 52517 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // The ID chkAll is unique within the header row's naming container. The rendered
            // client ID includes the grid and row prefixes.
            @__ctrl.ID = "chkAll";
            
            #line default
            #line hidden

            #line 237 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // With AutoPostBack on, toggling the box makes the browser submit the form at once, so
            // chkAll5_CheckedChanged runs without waiting for a button click.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden

            #line 237 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // CheckedChanged is raised only when the posted checked state differs from the one the
            // control last rendered. Posting back without toggling the box does not call
            // chkAll5_CheckedChanged.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkAll5_CheckedChanged);
            
            #line default
            #line hidden

            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 52517 "."
            @__outputArray[2] = 52517;
            
            #line default
            #line hidden

            #line 52517 "."
            @__outputArray[3] = 105;
            
            #line default
            #line hidden

            #line 52517 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal indentation closing the header cell content after chkAll.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control191() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 52622 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 239 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                                            ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 52622 "."
            @__outputArray[2] = 52622;
            
            #line default
            #line hidden

            #line 52622 "."
            @__outputArray[3] = 94;
            
            #line default
            #line hidden

            #line 52622 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of GridView5's checkbox column. It is called with the header cell as
        /// container and appends a literal, chkAll, and a closing literal in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control188(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 52410 "."
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control189();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 52507 "."
            System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control190();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 52614 "."
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control191();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Literal indentation placed before chkItem1 in each data cell of the checkbox column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control193() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 52841 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 242 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                                                ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 52841 "."
            @__outputArray[2] = 52841;
            
            #line default
            #line hidden

            #line 52841 "."
            @__outputArray[3] = 98;
            
            #line default
            #line hidden

            #line 52841 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the per-row checkbox chkItem1. It has no AutoPostBack and no handler, so its
        /// Checked value reaches the server only with the next postback, for example a Remove or
        /// Cancel click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control194() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 52939 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 52939 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // Every data row gets its own chkItem1 inside that row's naming container, so the same
            // ID repeats across rows without clashing and is found per row with
            // FindControl("chkItem1").
            @__ctrl.ID = "chkItem1";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 52939 "."
            @__outputArray[2] = 52939;
            
            #line default
            #line hidden

            #line 52939 "."
            @__outputArray[3] = 45;
            
            #line default
            #line hidden

            #line 52939 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of the checkbox column. It is called once for each data row GridView5
        /// creates, and appends a literal followed by a new chkItem1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control192(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 52832 "."
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control193();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 52929 "."
            System.Web.UI.WebControls.CheckBox @__ctrl2 = this.@__BuildControl__control194();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the only declared column of GridView5: a TemplateField whose header shows chkAll
        /// and whose cells show chkItem1. It is the only builder here that returns without calling
        /// __PageInspector_SetTraceData.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control187() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            // The header template uses the plain CompiledTemplateBuilder because nothing in a
            // header row is bound to data.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control188);
            
            #line 52954 "."
            // Passing null as the value-extraction delegate means this item template provides no
            // two-way binding values. The row checkboxes are never written back to SqlDataSource5
            // by an update; any use of their state happens in page code.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control192, null);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives GridView5's Columns collection and adds the single TemplateField. Unless
        /// AutoGenerateColumns is turned off, GridView also creates one column per data field and
        /// places them after this declared column, so the checkboxes appear first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control186(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1 = this.@__BuildControl__control187();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Receives GridView5's FooterStyle and sets a white background with RGB 0,0,102 text. It
        /// shows only if the grid's ShowFooter is true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control195(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 240 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden

            #line 240 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Header style for GridView5, with the same class, bold text, 25-pixel height and white
        /// text as GridView4's header, so both tabs look alike. Changing one without the other
        /// makes the tabs differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control196(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 241 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.CssClass = "SpineTDLight";
            
            #line default
            #line hidden

            #line 241 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden

            #line 241 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 241 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Pager style for GridView5, identical to GridView4's and visible only when paging is
        /// enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control197(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 242 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden

            #line 242 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            
            #line default
            #line hidden

            #line 242 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Row style for GridView5's data rows, the same tablerow class used by GridView4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control198(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 243 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.CssClass = "tablerow";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Selected-row style for GridView5, merged on top of the row style for the row at
        /// SelectedIndex.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control199(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 244 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.CssClass = "SpineSelectorRowstyle";
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the grid in the second tab. It matches __BuildControlGridView4 in look and
        /// width, but takes its columns from __BuildControl__control186, binds to SqlDataSource5,
        /// and sends its events to the GridView5 handlers. It is returned to
        /// __BuildControl__control182.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView5() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            
            #line 51352 "."
            // Stored in GridView5 so page handlers such as btnRemoveFence_Click can loop over its
            // rows and read each chkItem1.
            this.GridView5 = @__ctrl;
            
            #line default
            #line hidden

            #line 51352 "."
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            // Applied before the explicit properties below so that they override the style sheet
            // theme, as in GridView4.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 51352 "."
            @__ctrl.ID = "GridView5";
            
            #line default
            #line hidden

            #line 236 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.CssClass = "SpineGrid";
            
            #line default
            #line hidden

            #line 236 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden

            #line 236 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            
            #line default
            #line hidden

            #line 236 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden

            #line 236 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden

            #line 236 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.CellPadding = 3;
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid;\r\n                                                                                    border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");

            #line 238 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // Must match SqlDataSource5's ID. The lookup happens when the grid binds, after
            // __BuildControl__control182 has also added the data source to the same container.
            @__ctrl.DataSourceID = "SqlDataSource5";
            
            #line default
            #line hidden

            #line 240 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(720D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            // __BuildControl__control186 adds the checkbox TemplateField that carries chkAll in
            // the header and chkItem1 in each row.
            this.@__BuildControl__control186(@__ctrl.Columns);

            #line 240 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            this.@__BuildControl__control195(@__ctrl.FooterStyle);

            #line default
            #line hidden
            this.@__BuildControl__control196(@__ctrl.HeaderStyle);
            this.@__BuildControl__control197(@__ctrl.PagerStyle);
            this.@__BuildControl__control198(@__ctrl.RowStyle);
            this.@__BuildControl__control199(@__ctrl.SelectedRowStyle);

            #line 238 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // GridView5_DataBound runs once after all rows exist, after every RowDataBound call
            // for the same pass.
            @__ctrl.DataBound += new System.EventHandler(this.GridView5_DataBound);
            
            #line default
            #line hidden

            #line default
            #line hidden

            #line 239 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // GridView5_RowDataBound runs for each row as it is bound, including header and footer
            // rows, so a handler that reads data items needs to check the row type first.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView5_RowDataBound);
            
            #line default
            #line hidden

            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 51352 "."
            @__outputArray[2] = 51352;
            
            #line default
            #line hidden

            #line 51352 "."
            @__outputArray[3] = 2681;
            
            #line default
            #line hidden

            #line 51352 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal whitespace between GridView5 and SqlDataSource5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control200() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 54033 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 252 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                                ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 54033 "."
            @__outputArray[2] = 54033;
            
            #line default
            #line hidden

            #line 54033 "."
            @__outputArray[3] = 82;
            
            #line default
            #line hidden

            #line 54033 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source that GridView5 names in DataSourceID. Only the field, the owner
        /// and the ID are set in this method, and the control renders no markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource5() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 54115 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            this.SqlDataSource5 = @__ctrl;
            
            #line default
            #line hidden

            #line 54115 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 54115 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // Renaming this ID without changing GridView5.DataSourceID breaks the grid's binding.
            @__ctrl.ID = "SqlDataSource5";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 54115 "."
            @__outputArray[2] = 54115;
            
            #line default
            #line hidden

            #line 54115 "."
            @__outputArray[3] = 74;
            
            #line default
            #line hidden

            #line 54115 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same markup as the literal after SqlDataSource4: it closes the grid's cell and row, adds
        /// a 5-pixel spacer row, and opens the cell for the Remove and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control201() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 54189 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 264 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr style=\"height: 5px\">\r\n                                                                            <td>\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr>\r\n                                                                            <td style=\"padding-left: 0px\">\r\n                                                                                ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 54189 "."
            @__outputArray[2] = 54189;
            
            #line default
            #line hidden

            #line 54189 "."
            @__outputArray[3] = 772;
            
            #line default
            #line hidden

            #line 54189 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Remove button of the second tab, stored in btnRemoveFence, styled input1,
        /// and wired to btnRemoveFence_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnRemoveFence() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 54961 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            this.btnRemoveFence = @__ctrl;
            
            #line default
            #line hidden

            #line 54961 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 54961 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.ID = "btnRemoveFence";
            
            #line default
            #line hidden

            #line 268 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden

            #line 268 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "Remove";
            
            #line default
            #line hidden

            #line 268 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // As a submit button it posts the whole form, so the checked state of each chkItem1 in
            // GridView5 is already loaded when btnRemoveFence_Click runs.
            @__ctrl.Click += new System.EventHandler(this.btnRemoveFence_Click);
            
            #line default
            #line hidden

            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 54961 "."
            @__outputArray[2] = 54961;
            
            #line default
            #line hidden

            #line 54961 "."
            @__outputArray[3] = 112;
            
            #line default
            #line hidden

            #line 54961 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal whitespace between the Remove and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control202() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 55073 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 269 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                                ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 55073 "."
            @__outputArray[2] = 55073;
            
            #line default
            #line hidden

            #line 55073 "."
            @__outputArray[3] = 82;
            
            #line default
            #line hidden

            #line 55073 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel button of the second tab. It has its own ID and page field, but uses
        /// the same Click handler as btnCancelAvl in the first tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCancelFence() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 55155 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            this.btnCancelFence = @__ctrl;
            
            #line default
            #line hidden

            #line 55155 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 55155 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.ID = "btnCancelFence";
            
            #line default
            #line hidden

            #line 270 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden

            #line 270 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "Cancel";
            
            #line default
            #line hidden

            #line 270 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // The sender passed to btnCancelAvl_Click is this button when it is clicked, and
            // btnCancelAvl when the first tab's Cancel is clicked.
            @__ctrl.Click += new System.EventHandler(this.btnCancelAvl_Click);
            
            #line default
            #line hidden

            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 55155 "."
            @__outputArray[2] = 55155;
            
            #line default
            #line hidden

            #line 55155 "."
            @__outputArray[3] = 110;
            
            #line default
            #line hidden

            #line 55155 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal markup that closes the button cell, its row and the second tab's layout table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control203() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 55265 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden

            #line 271 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                    </table>\r\n                                                                ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 55265 "."
            @__outputArray[2] = 55265;
            
            #line default
            #line hidden

            #line 55265 "."
            @__outputArray[3] = 306;
            
            #line default
            #line hidden

            #line 55265 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of TabPanel4, mirroring __BuildControl__control159. It appends thirteen
        /// children in render order: literal, lblMsg5, literal, lblErrMsg5, literal, GridView5,
        /// literal, SqlDataSource5, literal, btnRemoveFence, literal, btnCancelFence and a closing
        /// literal. The literals carry the table tags, so controls can only be moved together with
        /// the literals around them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control182(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 52785 "."
            // The opening literal starts the full-width table and the 40-pixel message row that
            // the labels sit in.
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control183();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 52979 "."
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblMsg5();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 53060 "."
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control184();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 53144 "."
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblErrMsg5();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 53214 "."
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control185();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 53651 "."
            // The grid sits between the literal from control185, which opens its cell, and the
            // whitespace from control200.
            System.Web.UI.WebControls.GridView @__ctrl6 = this.@__BuildControlGridView5();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 54025 "."
            System.Web.UI.LiteralControl @__ctrl7 = this.@__BuildControl__control200();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line 54107 "."
            System.Web.UI.WebControls.SqlDataSource @__ctrl8 = this.@__BuildControlSqlDataSource5();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line 54181 "."
            System.Web.UI.LiteralControl @__ctrl9 = this.@__BuildControl__control201();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line 54953 "."
            // The two buttons sit in the cell opened by control201 and closed by control203.
            System.Web.UI.WebControls.Button @__ctrl10 = this.@__BuildControlbtnRemoveFence();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line 55065 "."
            System.Web.UI.LiteralControl @__ctrl11 = this.@__BuildControl__control202();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl11);
            
            #line 55147 "."
            System.Web.UI.WebControls.Button @__ctrl12 = this.@__BuildControlbtnCancelFence();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl12);
            
            #line 55257 "."
            System.Web.UI.LiteralControl @__ctrl13 = this.@__BuildControl__control203();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl13);
        }
        
        /// <summary>
        /// Creates the second tab, labelled Already Assigned. It has only a ContentTemplate, built
        /// by __BuildControl__control182, and no HeaderTemplate, so the caption comes from
        /// HeaderText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel @__BuildControlTabPanel4() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            
            #line 50176 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            this.TabPanel4 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line 49948 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // The content method runs when the panel instantiates its template, not here, so
            // GridView5 and the buttons do not exist until then.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control182);
            
            #line default
            #line hidden

            #line 50176 "."
            @__ctrl.ID = "TabPanel4";
            
            #line default
            #line hidden

            #line 278 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.HeaderText = "Already Assigned";
            
            #line default
            #line hidden

            #line 175 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // Keyboard tab order 1. It does not move this panel, which stays second because
            // TabContainer2 adds it after TabPanel3.
            @__ctrl.TabIndex = ((short)(1));
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 50176 "."
            @__outputArray[2] = 50176;
            
            #line default
            #line hidden

            #line 50176 "."
            @__outputArray[3] = 5490;
            
            #line default
            #line hidden

            #line 50176 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal whitespace after TabPanel4, the last child appended to the tab container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control204() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();

            #line 277 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            @__ctrl.Text = "\r\n                                                        ";
            
            #line default
            #line hidden
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 55666 "."
            @__outputArray[2] = 55666;
            
            #line default
            #line hidden

            #line 55666 "."
            @__outputArray[3] = 58;
            
            #line default
            #line hidden

            #line 55666 "."
            @__outputArray[4] = true;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the tab container that holds both panels and is stored in TabContainer2. It
        /// appends a literal, TabPanel3, a literal, TabPanel4 and a final literal in that order.
        /// The panels' content templates carry the rest of the structure built in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabContainer @__BuildControlTabContainer2() {
            global::AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            
            #line 44152 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            this.TabContainer2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 44152 "."
            @__ctrl.ID = "TabContainer2";
            
            #line default
            #line hidden

            #line 172 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // Index 0 picks the first panel in the order they are appended below, TabPanel3
            // (Available to Assign), as the tab shown first.
            @__ctrl.ActiveTabIndex = 0;
            
            #line default
            #line hidden

            #line 172 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // 100 percent of the parent element's width, while each grid inside keeps its own
            // fixed 720-pixel width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden

            #line 172 "C:\Projects\Source\AltalorTabLive\FenceMaster\FenceMasterAppr.aspx"
            // The container is created with Visible false. It and everything under it, including
            // both grids, the checkboxes and all four buttons, exist on the server but render
            // nothing until Visible is set to true, so none of those buttons can be clicked while
            // it stays hidden.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 44640 "."
            System.Web.UI.LiteralControl @__ctrl1 = this.@__BuildControl__control156();
            
            #line default
            #line hidden
            // The cast is made after the first child already exists. Creation order does not
            // matter, only the order of the AddParsedSubObject calls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 44938 "."
            // TabPanel3 is appended before TabPanel4. This order fixes both the tab order on
            // screen and what ActiveTabIndex 0 refers to.
            global::AjaxControlToolkit.TabPanel @__ctrl2 = this.@__BuildControlTabPanel3();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 50090 "."
            System.Web.UI.LiteralControl @__ctrl3 = this.@__BuildControl__control181();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 50161 "."
            global::AjaxControlToolkit.TabPanel @__ctrl4 = this.@__BuildControlTabPanel4();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 55658 "."
            System.Web.UI.LiteralControl @__ctrl5 = this.@__BuildControl__control204();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl5);
            // As in the other builders, slot 1 stays null, slot 0 holds the container, and the
            // array goes to __PageInspector_SetTraceData before the container is returned.
            object[] @__outputArray = new object[5];
            @__outputArray[0] = @__ctrl;
            
            #line 44152 "."
            @__outputArray[2] = 44152;
            
            #line default
            #line hidden

            #line 44152 "."
            @__outputArray[3] = 11591;
            
            #line default
            #line hidden

            #line 44152 "."
            @__outputArray[4] = false;
            
            #line default
            #line hidden
            __PageInspector_SetTraceData(@__outputArray);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
