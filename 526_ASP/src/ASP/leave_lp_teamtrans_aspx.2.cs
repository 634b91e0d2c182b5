/*
 * Builds part of the server control tree for a team-member management page: a grid of team
 * employees fed by a SQL data source, Update and Remove Member buttons, message labels, a hidden
 * Back button, and a filter block of read-only Grade, Branch, Department and Division fields with
 * lookup links. Most methods here create one control, store it in the page field of the same name,
 * set its properties from the markup, wire its event handlers, pass it to
 * __PageInspector_SetTraceData and return it. __BuildControl__control20 calls many of these
 * builders in document order and appends each result to a container, interleaving fixed HTML
 * literals with server controls, so the order of calls is the order of the rendered output.
 * __BuildControltabManageEmployees does not build that content directly. It hands
 * __BuildControl__control18 and __BuildControl__control20 to the tab as template delegates, and
 * the tab runs them when it instantiates its header and content.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// leave_lp_teamtrans_aspx
    /// </summary>
    public partial class leave_lp_teamtrans_aspx : global::Leave_LP_TeamTrans, global::System.Web.IHttpHandler {
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the employee grid and publishes it through the page's dgvTeamEmployees field. It
        /// binds to SqlDataSource2 by ID, shows only explicitly declared columns, fills its style
        /// objects through helper builders and routes three grid events to page handlers. It is
        /// called from __BuildControl__control20, which adds the returned grid to the tab content
        /// after the filter panel. DebuggerNonUserCodeAttribute makes the debugger step over this
        /// method when Just My Code is on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControldgvTeamEmployees() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // The page field is assigned before any property is set, so code that reads
            // dgvTeamEmployees after the template is built gets this instance. Rebuilding the
            // template replaces the reference.
            this.dgvTeamEmployees = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the page's style sheet theme skin first. Every property set after this line
            // overrides the skin's value for the same property, so these statements must stay
            // below it.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "dgvTeamEmployees";
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // With paging off, the grid shows every row the data source returns. PageSize 25 only
            // matters if AllowPaging is later switched on, and so does the PageIndexChanged
            // handler wired below.
            @__ctrl.AllowPaging = false;
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // FromArgb with three byte components builds an opaque colour from red, green and
            // blue. Here that is 204, 204, 204, which is hex CCCCCC, the same grey the Style
            // attribute below writes into every border.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // A 1-pixel border width combined with BorderStyle None; the visible border lines come
            // from the raw Style attribute set further down.
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // tblGrid2 is a stylesheet class name written into the rendered table's class
            // attribute; its rules live in CSS, not here.
            @__ctrl.CssClass = "tblGrid2";
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.CellPadding = 3;
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // The grid stores only the ID string. It looks up the matching control by ID when it
            // data-binds, not now, which is why SqlDataSource2 can be built and added after the
            // grid in __BuildControl__control20.
            @__ctrl.DataSourceID = "SqlDataSource2";
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // The IAttributeAccessor.SetAttribute call that follows adds a literal style attribute
            // that renders as-is on the table, giving all four sides a 1px solid border in hex
            // CCCCCC alongside the typed border properties.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #c" +
                    "cccccc 1px solid; border-bottom: #cccccc 1px solid");
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // With automatic columns off, the grid renders only the fields added to its Columns
            // collection by __BuildControl__control33. A data source field with no declared column
            // is not shown.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.PageSize = 25;
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // Percentage unit: 100 means the grid stretches to the full width of its containing
            // element rather than a fixed pixel size.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            // The grid's own Columns collection is passed in so the helper adds the declared
            // columns directly to it. No collection is returned or assigned.
            this.__BuildControl__control33(@__ctrl.Columns);
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // The footer, row, selected-row, pager and header style objects already belong to the
            // grid. Each helper below receives one of them and sets its properties in place.
            this.__BuildControl__control79(@__ctrl.FooterStyle);
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__BuildControl__control80(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__BuildControl__control81(@__ctrl.SelectedRowStyle);
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__BuildControl__control82(@__ctrl.PagerStyle);
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__BuildControl__control83(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // RowDataBound fires once per row as data is bound, letting the page adjust each row.
            // DataBound fires once after the whole grid is bound. PageIndexChanged fires after the
            // grid moves to another page.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.dgvTeamEmployees_RowDataBound);
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.PageIndexChanged += new System.EventHandler(this.dgvTeamEmployees_PageIndexChanged);
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.DataBound += new System.EventHandler(this.dgvTeamEmployees_DataBound);
            
            #line default
            #line hidden
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // Passes the finished grid, a null, two integers and a false flag to
            // __PageInspector_SetTraceData. The literal builders in this class pass true in the
            // last position, and the server-control builders pass false.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        16333,
                        8042,
                        false});
            
            #line default
            #line hidden
            // The caller appends the returned grid to its container, which places the grid in the
            // tab content and in the render order.
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Produces fixed markup that closes three nested div elements after the grid, with
        /// surrounding line breaks and indentation kept verbatim. It is the seventh child
        /// __BuildControl__control20 adds. Its TemplateControl is set to this page, as in the other
        /// builders that set it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                    </div>\r\n" +
                    "                                                                                </div>\r\n" +
                    "                                                                            </div>\r\n" +
                    "                                                                            ");
            @__ctrl.TemplateControl = this;
            
            #line 34 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24375,
                        342,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the data source the grid names in DataSourceID and stores it in the
        /// SqlDataSource2 field. Only its ID is set in this method. The grid finds it by that ID
        /// when it binds, so renaming it requires changing both places.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            // SqlDataSource2 is assigned below and added to the tab content directly after the
            // grid, so both live in the same naming container for the ID lookup.
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            
            #line 125 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "SqlDataSource2";
            
            #line default
            #line hidden
            
            #line 125 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24717,
                        74,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Emits markup that closes the current table cell and row, then opens a new row and a cell
        /// with text colour hex 006699. The save-information label added next by
        /// __BuildControl__control20 renders inside that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                        </td>\r\n" +
                    "                                                                    </tr>\r\n" +
                    "                                                                    <tr>\r\n" +
                    "                                                                        <td style=\"color: #006699;\">\r\n" +
                    "                                                                            ");
            @__ctrl.TemplateControl = this;
            
            #line 132 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        24791,
                        408,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the italic notice label stored in lblSaveInfo1. Its static text asks users to
        /// update or delete the selected employees before changing the grid page. The label is
        /// placed in the coloured cell opened by __BuildControl__control85.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSaveInfo1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSaveInfo1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 141 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "lblSaveInfo1";
            
            #line default
            #line hidden
            
            #line 141 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.Font.Italic = true;
            
            #line default
            #line hidden
            
            #line 141 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // The text is fixed here. Page code can overwrite it at run time through the
            // lblSaveInfo1 field.
            @__ctrl.Text = "Please Update/Delete the Selected Employees before you change PAGE";
            
            #line default
            #line hidden
            
            #line 141 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25199,
                        149,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Closes the notice cell and row, adds a 10-pixel spacer row, then opens a new row and
        /// cell. The Update and Remove Member buttons are added into that open cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                        </td>\r\n" +
                    "                                                                    </tr>\r\n" +
                    "                                                                    <tr>\r\n" +
                    "                                                                        <td style=\"height: 10px\"></td>\r\n" +
                    "                                                                    </tr>\r\n" +
                    "                                                                    <tr>\r\n" +
                    "                                                                        <td>\r\n" +
                    "                                                                            ");
            @__ctrl.TemplateControl = this;
            
            #line 142 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25348,
                        637,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the Update button and stores it in btnUpdate. A click posts back and runs
        /// btnUpdate_Click on the page. Its static client ID lets browser script address it by a
        /// plain element ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnUpdate() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnUpdate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 153 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "btnUpdate";
            
            #line default
            #line hidden
            
            #line 153 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.Text = "Update";
            
            #line default
            #line hidden
            
            #line 154 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // Static client ID mode renders the ID exactly as btnUpdate instead of prefixing it
            // with the IDs of enclosing naming containers such as the tab. Any script that looks
            // it up by that ID relies on this setting, and two controls with the same ID on one
            // page would then clash in the HTML.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            
            #line 153 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // The handler is attached on every build of the template. A postback click is
            // delivered only if the template is rebuilt on that request so the button exists to
            // receive it.
            @__ctrl.Click += new System.EventHandler(this.btnUpdate_Click);
            
            #line default
            #line hidden
            
            #line 153 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25985,
                        106,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Only a line break and indentation between the Update and Remove Member buttons, so the
        /// two render side by side separated by whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                            ");
            @__ctrl.TemplateControl = this;
            
            #line 156 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26091,
                        78,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the Remove Member button and stores it in btnDelete. It follows the same pattern
        /// as btnUpdate: skin first, static client ID, and a postback click routed to
        /// btnDelete_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnDelete() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnDelete = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 157 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "btnDelete";
            
            #line default
            #line hidden
            
            #line 157 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // The visible caption differs from the control ID: server code refers to btnDelete,
            // while users see Remove Member.
            @__ctrl.Text = "Remove Member";
            
            #line default
            #line hidden
            
            #line 158 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            
            #line 157 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnDelete_Click);
            
            #line default
            #line hidden
            
            #line 157 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26169,
                        194,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Closes the button cell and row, emits an empty row with a height attribute of 10, and
        /// opens a 10px-high row and cell. The three message labels that follow render inside that
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                        </td>\r\n" +
                    "                                                                    </tr>\r\n" +
                    "                                                                    <tr height=\"10\">\r\n" +
                    "                                                                    </tr>\r\n" +
                    "                                                                    <tr style=\"height: 10px\">\r\n" +
                    "                                                                        <td>\r\n" +
                    "                                                                            ");
            @__ctrl.TemplateControl = this;
            
            #line 160 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26363,
                        566,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the plain message label stored in lblManageEmpMsg, coloured hex 006699 and
        /// classed spnMsg. Unlike the two labels after it, it keeps the default client ID mode, so
        /// its rendered ID carries its container prefixes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblManageEmpMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblManageEmpMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 168 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "lblManageEmpMsg";
            
            #line default
            #line hidden
            
            #line 168 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // Red 0, green 102, blue 153 is hex 006699, the same colour the literal markup uses
            // for the notice cell, so the label text matches that cell's text.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            
            #line default
            #line hidden
            
            #line 169 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.CssClass = "spnMsg";
            
            #line default
            #line hidden
            
            #line 168 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26929,
                        97,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Whitespace only; it separates the message label from the error label that follows in the
        /// same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                            ");
            @__ctrl.TemplateControl = this;
            
            #line 172 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27026,
                        78,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the error label stored in lblManageEmpErrMsg. It is red, classed spnErrMsg and
        /// uses a static client ID, so it renders with the ID lblManageEmpErrMsg exactly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblManageEmpErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblManageEmpErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 173 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "lblManageEmpErrMsg";
            
            #line default
            #line hidden
            
            #line 173 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 174 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // A static ID lets browser script find this label by its bare name. The filter's error
            // label lblFiterEmpErrMsg uses the same mode.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            
            #line 175 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.CssClass = "spnErrMsg";
            
            #line default
            #line hidden
            
            #line 173 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27104,
                        202,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Whitespace only, between the error label and the information label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                            ");
            @__ctrl.TemplateControl = this;
            
            #line 177 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27306,
                        78,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the information label stored in lblManageEmpInfoMsg. It shares the 006699 colour
        /// with lblManageEmpMsg but adds a static client ID and the spnInfoMsg class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblManageEmpInfoMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblManageEmpInfoMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 178 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "lblManageEmpInfoMsg";
            
            #line default
            #line hidden
            
            #line 178 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // Same colour components as lblManageEmpMsg: 0, 102, 153, giving hex 006699.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            
            #line default
            #line hidden
            
            #line 179 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            
            #line 180 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.CssClass = "spnInfoMsg";
            
            #line default
            #line hidden
            
            #line 178 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27384,
                        208,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Closes the message cell, its row and the enclosing table. It is the last child added to
        /// the tab content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                        </td>\r\n" +
                    "                                                                    </tr>\r\n" +
                    "                                                                </table>\r\n" +
                    "                                                            ");
            @__ctrl.TemplateControl = this;
            
            #line 182 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27592,
                        290,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Fills a container with the tab's content. It is given to the tab as a
        /// BuildTemplateMethod, so it runs whenever the content template is instantiated, and each
        /// run builds fresh controls and reassigns the page fields. The container is used through
        /// IParserAccessor. Each of the 21 children is built and then appended with
        /// AddParsedSubObject, alternating literal HTML with server controls. Reordering these
        /// pairs reorders the rendered page and can leave HTML tags unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            // The cast exposes AddParsedSubObject, which adds a child the same way the markup
            // parser would. A container that does not implement IParserAccessor would make this
            // cast throw InvalidCastException.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 30 "..\..\ESS\Leave\lp_teamtrans.aspx"
            
            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control21();

            
            #line default
            #line hidden
            
            #line 30 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // Each child is appended immediately after it is built, so the container's child order
            // matches the sequence of calls in this method.
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 31 "..\..\ESS\Leave\lp_teamtrans.aspx"
            
            global::System.Web.UI.WebControls.Menu @__ctrl2 = this.__BuildControlMenu2();

            
            #line default
            #line hidden
            
            #line 31 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 60 "..\..\ESS\Leave\lp_teamtrans.aspx"

            global::System.Web.UI.LiteralControl @__ctrl3 = this.__BuildControl__control24();

            
            #line default
            #line hidden
            
            #line 60 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
            
            #line 61 "..\..\ESS\Leave\lp_teamtrans.aspx"
            
            // The filter panel goes in before the grid, so its markup renders above the employee
            // list.
            global::System.Web.UI.WebControls.Panel @__ctrl4 = this.__BuildControlpnlManageEmpFilter();

            
            #line default
            #line hidden
            
            #line 61 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl4);

            
            #line default
            #line hidden
            
            #line 104 "..\..\ESS\Leave\lp_teamtrans.aspx"

            global::System.Web.UI.LiteralControl @__ctrl5 = this.__BuildControl__control32();

            
            #line default
            #line hidden
            
            #line 104 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl5);

            
            #line default
            #line hidden
            
            #line 105 "..\..\ESS\Leave\lp_teamtrans.aspx"


            // The grid is added here, and its data source only after the following literal. That
            // works because the grid resolves DataSourceID when it binds, by which time both
            // controls are in the container.
            global::System.Web.UI.WebControls.GridView @__ctrl6 = this.__BuildControldgvTeamEmployees();

            
            #line default
            #line hidden
            
            #line 105 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl6);

            
            #line default
            #line hidden
            
            #line 123 "..\..\ESS\Leave\lp_teamtrans.aspx"

            global::System.Web.UI.LiteralControl @__ctrl7 = this.__BuildControl__control84();

            
            #line default
            #line hidden
            
            #line 123 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl7);

            
            #line default
            #line hidden
            
            #line 124 "..\..\ESS\Leave\lp_teamtrans.aspx"
            
            // The data source is a control in the tree but renders no visible markup of its own.
            // Its position between the literal and the notice row therefore does not affect
            // layout.
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl8 = this.__BuildControlSqlDataSource2();

            
            #line default
            #line hidden
            
            #line 124 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl8);

            
            #line default
            #line hidden
            
            #line 132 "..\..\ESS\Leave\lp_teamtrans.aspx"

            global::System.Web.UI.LiteralControl @__ctrl9 = this.__BuildControl__control85();

            
            #line default
            #line hidden
            
            #line 132 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl9);

            
            #line default
            #line hidden
            
            #line 133 "..\..\ESS\Leave\lp_teamtrans.aspx"
            
            global::System.Web.UI.WebControls.Label @__ctrl10 = this.__BuildControllblSaveInfo1();

            
            #line default
            #line hidden
            
            #line 133 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl10);

            
            #line default
            #line hidden
            
            #line 142 "..\..\ESS\Leave\lp_teamtrans.aspx"

            global::System.Web.UI.LiteralControl @__ctrl11 = this.__BuildControl__control86();

            
            #line default
            #line hidden
            
            #line 142 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl11);

            
            #line default
            #line hidden
            
            #line 143 "..\..\ESS\Leave\lp_teamtrans.aspx"
            
            // The Update and Remove Member buttons are added one after the other, with only
            // whitespace between them, inside the cell opened by __BuildControl__control86.
            global::System.Web.UI.WebControls.Button @__ctrl12 = this.__BuildControlbtnUpdate();

            
            #line default
            #line hidden
            
            #line 143 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl12);

            
            #line default
            #line hidden
            
            #line 156 "..\..\ESS\Leave\lp_teamtrans.aspx"

            global::System.Web.UI.LiteralControl @__ctrl13 = this.__BuildControl__control87();

            
            #line default
            #line hidden
            
            #line 156 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl13);

            
            #line default
            #line hidden
            
            #line 157 "..\..\ESS\Leave\lp_teamtrans.aspx"
            
            global::System.Web.UI.WebControls.Button @__ctrl14 = this.__BuildControlbtnDelete();

            
            #line default
            #line hidden
            
            #line 157 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl14);

            
            #line default
            #line hidden
            
            #line 160 "..\..\ESS\Leave\lp_teamtrans.aspx"

            global::System.Web.UI.LiteralControl @__ctrl15 = this.__BuildControl__control88();

            
            #line default
            #line hidden
            
            #line 160 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl15);

            
            #line default
            #line hidden
            
            #line 167 "..\..\ESS\Leave\lp_teamtrans.aspx"
            
            global::System.Web.UI.WebControls.Label @__ctrl16 = this.__BuildControllblManageEmpMsg();

            
            #line default
            #line hidden
            
            #line 167 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl16);

            
            #line default
            #line hidden
            
            #line 171 "..\..\ESS\Leave\lp_teamtrans.aspx"

            global::System.Web.UI.LiteralControl @__ctrl17 = this.__BuildControl__control89();

            
            #line default
            #line hidden
            
            #line 171 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl17);

            
            #line default
            #line hidden
            
            #line 172 "..\..\ESS\Leave\lp_teamtrans.aspx"
            
            global::System.Web.UI.WebControls.Label @__ctrl18 = this.__BuildControllblManageEmpErrMsg();

            
            #line default
            #line hidden
            
            #line 172 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl18);

            
            #line default
            #line hidden
            
            #line 175 "..\..\ESS\Leave\lp_teamtrans.aspx"

            global::System.Web.UI.LiteralControl @__ctrl19 = this.__BuildControl__control90();

            
            #line default
            #line hidden
            
            #line 175 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl19);

            
            #line default
            #line hidden
            
            #line 176 "..\..\ESS\Leave\lp_teamtrans.aspx"
            
            global::System.Web.UI.WebControls.Label @__ctrl20 = this.__BuildControllblManageEmpInfoMsg();

            
            #line default
            #line hidden
            
            #line 176 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl20);

            
            #line default
            #line hidden
            
            #line 182 "..\..\ESS\Leave\lp_teamtrans.aspx"

            global::System.Web.UI.LiteralControl @__ctrl21 = this.__BuildControl__control91();

            
            #line default
            #line hidden
            
            #line 182 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // The closing literal must stay last because it ends the table the earlier literals
            // opened.
            @__parser.AddParsedSubObject(@__ctrl21);

            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the tab panel stored in tabManageEmployees. It sets the ID and header text and
        /// attaches two compiled templates instead of building children directly. The header and
        /// content controls are produced later, when the tab instantiates the templates, by calling
        /// __BuildControl__control18 and __BuildControl__control20 on this page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel __BuildControltabManageEmployees() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            this.tabManageEmployees = @__ctrl;
            // This builder sets no TemplateControl before applying the skin, unlike the grid and
            // button builders above.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 17 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // CompiledTemplateBuilder wraps the method delegate as an ITemplate. Nothing is built
            // here. The delegate runs each time the tab instantiates its header into a container.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control18));

            
            #line default
            #line hidden
            
            #line 28 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // The content delegate is __BuildControl__control20, so the grid, buttons and labels
            // exist only after the tab instantiates this template. Code that reads those page
            // fields earlier finds them unset.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20));

            
            #line default
            #line hidden
            
            #line 13 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "tabManageEmployees";
            
            #line default
            #line hidden
            
            #line 13 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // The plain header text is set alongside a HeaderTemplate. Which one the tab displays
            // depends on the tab control's own rendering.
            @__ctrl.HeaderText = "Existing Member List";
            
            #line default
            #line hidden
            
            #line 27 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        9046,
                        18927,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Fixed whitespace literal: a line break plus indentation. This builder sets no
        /// TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                        ");
            
            #line 185 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27973,
                        58,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Builds the literal whose visible text is Add New Member, surrounded by line breaks and
        /// indentation. It is the only child __BuildControl__control93 adds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                Add New Member\r\n" +
                    "                                                            ");
            @__ctrl.TemplateControl = this;
            
            #line 189 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28187,
                        142,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// A template-shaped method: it matches BuildTemplateMethod by returning nothing and taking
        /// a container. It adds one literal, the Add New Member caption from
        /// __BuildControl__control94, to whatever container it is given.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control93(System.Web.UI.Control __ctrl) {
            // Same IParserAccessor cast as in __BuildControl__control20. The container must
            // implement that interface, or the cast fails.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            
            #line 189 "..\..\ESS\Leave\lp_teamtrans.aspx"

            global::System.Web.UI.LiteralControl @__ctrl1 = this.__BuildControl__control94();

            
            #line default
            #line hidden
            
            #line 189 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Opens a div floated right. The Back button built next renders inside it, and
        /// __BuildControl__control97 closes the div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                <div style=\"float: right\">\r\n" +
                    "                                                                    ");
            @__ctrl.TemplateControl = this;
            
            #line 196 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28425,
                        162,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the Back button stored in btnShowFilters, using the input1 class and wired to
        /// btnShowFilters_Click. It starts hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnShowFilters() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnShowFilters = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 198 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 199 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "btnShowFilters";
            
            #line default
            #line hidden
            
            #line 200 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // The text is written into the button's value attribute, so the angle brackets are
            // HTML-encoded by the button control and display literally as << Back.
            @__ctrl.Text = "<< Back";
            
            #line default
            #line hidden
            
            #line 201 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // An invisible control renders no HTML at all, so users cannot click it until page
            // code sets btnShowFilters.Visible to true. Until then, btnShowFilters_Click cannot
            // fire from this button.
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 198 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnShowFilters_Click);
            
            #line default
            #line hidden
            
            #line 198 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28587,
                        202,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Closes the right-floated div, then emits an empty div with clear: both so content after
        /// it starts below the floated button instead of wrapping beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                </div>\r\n" +
                    "                                                                <div style=\"clear: both\">\r\n" +
                    "                                                                </div>\r\n" +
                    "                                                                ");
            @__ctrl.TemplateControl = this;
            
            #line 203 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28789,
                        301,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Opens a fieldset with the legend Filter Employees, a table, and a first row whose
        /// three-column cell is 20px high. The filter error label goes in that cell. This builder
        /// sets no TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                    <fieldset>\r\n" +
                    "                                                                        <legend>Filter Employees</legend>\r\n" +
                    "                                                                        <table>\r\n" +
                    "                                                                            <tr>\r\n" +
                    "                                                                                <td colspan=\"3\" style=\"height: 20px\">\r\n" +
                    "                                                                                    ");
            
            #line 206 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29134,
                        555,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the red filter error label stored in lblFiterEmpErrMsg, with a static client ID
        /// so it renders under exactly that name. The field name and ID spelling must match
        /// wherever page code or script uses them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblFiterEmpErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFiterEmpErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 213 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "lblFiterEmpErrMsg";
            
            #line default
            #line hidden
            
            #line 213 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 214 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            
            #line default
            #line hidden
            
            #line 213 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29689,
                        99,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Closes the error cell and row, then opens the first filter row and its first cell, where
        /// the Grade caption label is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                </td>\r\n" +
                    "                                                                            </tr>\r\n" +
                    "                                                                            <tr>\r\n" +
                    "                                                                                <td>\r\n" +
                    "                                                                                    ");
            
            #line 215 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29788,
                        424,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the Grade caption label stored in lblGrade. Its ToolTip renders as a title
        /// attribute, so hovering shows Grade Name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGrade() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 223 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "lblGrade";
            
            #line default
            #line hidden
            
            #line 223 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.Text = "Grade";
            
            #line default
            #line hidden
            
            #line 224 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ToolTip = "Grade Name";
            
            #line default
            #line hidden
            
            #line 223 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30212,
                        86,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Closes the caption cell and opens the middle cell that holds the Grade text box.
        /// __BuildControl__control102, 104 and 106 emit the same markup for the Branch, Department
        /// and Division rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                </td>\r\n" +
                    "                                                                                <td>\r\n" +
                    "                                                                                    ");
            
            #line 225 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30298,
                        259,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the Grade display box stored in lGrade: 350 pixels wide, class input1,
        /// read-only. It sits between its caption and a lookup link in the same table row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 231 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 232 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "lGrade";
            
            #line default
            #line hidden
            
            #line 233 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 234 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // ASP.NET does not load posted text into a ReadOnly TextBox, so after a postback the
            // server sees only the value it assigned itself. Text changed in the browser is not
            // taken. The Branch, Department and Division boxes behave the same way.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 231 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30557,
                        102,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Closes the Grade box cell and adds a third cell with a link that calls the client
        /// function openSearch with 'HdnGrade', 'txtHFld' and 'Grade', shown as a 16x16 image. It
        /// then ends the row and opens the next row and cell for the Branch caption. The image uses
        /// a relative path, resolved against the page's own URL.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                </td>\r\n" +
                    "                                                                                <td>\r\n" +
                    "                                                                                    <a href=\"javascript:openSearch(\'HdnGrade\',\'txtHFld\',\'Grade\')\">\r\n" +
                    "                                                                                        <img id=\"Img1\" align=\"middle\" border=\"0\" src=\"../../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n" +
                    "                                                                                    </a>\r\n" +
                    "                                                                                </td>\r\n" +
                    "                                                                            </tr>\r\n" +
                    "                                                                            <tr>\r\n" +
                    "                                                                                <td>\r\n" +
                    "                                                                                    ");
            
            #line 235 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        30659,
                        1019,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the Branch caption label stored in lblBranch, with the hover title Branch Name.
        /// It follows the same pattern as lblGrade.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblBranch() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 267 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "lblBranch";
            
            #line default
            #line hidden
            
            #line 267 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.Text = "Branch";
            
            #line default
            #line hidden
            
            #line 268 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ToolTip = "Branch Name";
            
            #line default
            #line hidden
            
            #line 267 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31678,
                        89,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Closes the Branch caption cell and opens the cell for the Branch text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                </td>\r\n" +
                    "                                                                                <td>\r\n" +
                    "                                                                                    ");
            
            #line 269 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31767,
                        259,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the read-only, 350-pixel Branch display box stored in lBranch. It is configured
        /// like lGrade, so server code must set its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 275 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 276 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "lBranch";
            
            #line default
            #line hidden
            
            #line 277 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 278 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 275 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32026,
                        103,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Ends the Branch box cell and adds the lookup link calling openSearch with 'HdnBranch',
        /// 'txtHFld' and 'Branch'. The second argument is the same as in the Grade link, and only
        /// the first and third change per row. It then closes the row and opens the Department row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                </td>\r\n" +
                    "                                                                                <td>\r\n" +
                    "                                                                                    <a href=\"javascript:openSearch(\'HdnBranch\',\'txtHFld\',\'Branch\')\">\r\n" +
                    "                                                                                        <img id=\"Img3\" align=\"middle\" border=\"0\" src=\"../../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n" +
                    "                                                                                    </a>\r\n" +
                    "                                                                                </td>\r\n" +
                    "                                                                            </tr>\r\n" +
                    "                                                                            <tr>\r\n" +
                    "                                                                                <td>\r\n" +
                    "                                                                                    ");
            
            #line 279 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32129,
                        1021,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the Department caption label stored in lblDepartment, with the hover title
        /// Department Name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 311 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "lblDepartment";
            
            #line default
            #line hidden
            
            #line 311 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.Text = "Department";
            
            #line default
            #line hidden
            
            #line 312 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ToolTip = "Department Name";
            
            #line default
            #line hidden
            
            #line 311 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33150,
                        101,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Closes the Department caption cell and opens the cell for the Department text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                </td>\r\n" +
                    "                                                                                <td>\r\n" +
                    "                                                                                    ");
            
            #line 313 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33251,
                        259,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the read-only Department display box stored in lDept. Note that the field and ID
        /// are lDept, not lDepartment, so code must use this shorter name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllDept() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 319 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 320 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "lDept";
            
            #line default
            #line hidden
            
            #line 321 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 322 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 319 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33510,
                        101,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Ends the Department box cell and adds the lookup link calling openSearch with 'HdnDept',
        /// 'txtHFld' and 'Department'. It closes the row and opens the Division row's first cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control105() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                </td>\r\n" +
                    "                                                                                <td>\r\n" +
                    "                                                                                    <a href=\"javascript:openSearch(\'HdnDept\',\'txtHFld\',\'Department\')\">\r\n" +
                    "                                                                                        <img id=\"Img4\" align=\"middle\" border=\"0\" src=\"../../Images/emp1.gif\" width=\"16\" height=\"16\" />\r\n" +
                    "                                                                                    </a>\r\n" +
                    "                                                                                </td>\r\n" +
                    "                                                                            </tr>\r\n" +
                    "                                                                            <tr>\r\n" +
                    "                                                                                <td>\r\n" +
                    "                                                                                    ");
            
            #line 323 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33611,
                        1023,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the Division caption label stored in lblDivision, with the hover title Division
        /// Name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDivision() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 355 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "lblDivision";
            
            #line default
            #line hidden
            
            #line 355 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.Text = "Division";
            
            #line default
            #line hidden
            
            #line 356 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ToolTip = "Division Name";
            
            #line default
            #line hidden
            
            #line 355 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34634,
                        95,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Closes the Division caption cell and opens the cell that holds the Division text box
        /// built by __BuildControllDivision.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n" +
                    "                                                                                </td>\r\n" +
                    "                                                                                <td>\r\n" +
                    "                                                                                    ");
            
            #line 357 "..\..\ESS\Leave\lp_teamtrans.aspx"

            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34729,
                        259,
                        true});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
        
        #pragma warning disable 1914
        
        /// <summary>
        /// Creates the read-only, 350-pixel Division display box stored in lDivision, matching the
        /// Grade, Branch and Department boxes in class, width and read-only behaviour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControllDivision() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.lDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 363 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 364 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.ID = "lDivision";
            
            #line default
            #line hidden
            
            #line 365 "..\..\ESS\Leave\lp_teamtrans.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 366 "..\..\ESS\Leave\lp_teamtrans.aspx"
            // Read-only like the other three filter boxes: a posted value is ignored on postback,
            // so the displayed division comes only from server-side assignment.
            @__ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            
            #line 363 "..\..\ESS\Leave\lp_teamtrans.aspx"
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34988,
                        105,
                        false});
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #pragma warning restore 1914
    }
}

#pragma warning restore 1591
