/*
 * Builds part of the control tree for an overtime approval page. The page holds a MultiView whose
 * edit view contains a styled, paged GridView bound to SqlDataSource1, a save note, Approve and
 * Cancel buttons, and a row of hidden fields that raise server events when their posted value
 * changes. Each builder method creates one control, applies the stylesheet skin, sets its ID and
 * properties, wires the named event handlers, and returns the control to its parent. Parents
 * attach children in a fixed order, mixing literal HTML fragments with server controls so the
 * table tags nest around them. Builders inside the Approve OT template run once per grid row and
 * return fresh controls each time.
 */
#pragma warning disable 1591

namespace ASP
{
    
    /// <summary>
    ///atten_otapr_otapprovalhr_aspx
    ///</summary>
    public partial class atten_otapr_otapprovalhr_aspx : global::Atten_OTApr_OTApprovalHR, System.Web.IHttpHandler {
        
        #pragma warning disable 1591
        
        /// <summary>
        /// Returns a literal that closes the current cell and row of the Approve OT template table
        /// and opens a new row and cell, so the label and checkbox that follow sit on their own
        /// row. Setting TemplateControl ties this per-row literal to the page even though it is
        /// created for a template instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control174() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates the lblSOutOTApprov label, once per grid row. It is hidden, yet its DataBinding
        /// handler still fills Text from the row's SOutOTApprov field. With Visible false the label
        /// sends nothing to the browser, but the bound value stays on the server-side control,
        /// where row-level code can find it by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control175() {
        System.Web.UI.WebControls.Label @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.Label();
        @__ctrl.TemplateControl = this;
        
        #line 86 "..\..\otapprovalhr.aspx"
        // The skin is applied before the ID and the other properties are set. Any value assigned
        // below therefore overrides the same property from the stylesheet skin instead of being
        // replaced by it.
        @__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        #line hidden
        
        #line 86 "..\..\otapprovalhr.aspx"
        // Each GridViewRow is a naming container, so this ID repeats once per row without
        // clashing. A given row's copy is found with that row's FindControl.
        @__ctrl.ID = "lblSOutOTApprov";
        
        #line default
        #line hidden
        
        #line 86 "..\..\otapprovalhr.aspx"
        // Hidden on every row regardless of the bound value; only the server keeps the text.
        @__ctrl.Visible = false;
        
        #line default
        #line hidden
        
        #line 86 "..\..\otapprovalhr.aspx"
        // Subscribes the per-control binding handler. It runs when the row holding this label is
        // data bound, not when the label is created, so the data item is available at that moment.
        @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control175);
        
        #line default
        #line hidden
        return @__ctrl;
    }
        
        /// <summary>
        /// Fills the hidden label's Text when its row binds. The sender is the label itself, and
        /// its BindingContainer is the row being bound. The page's Eval reads the SOutOTApprov
        /// field of the data item currently in the binding context.
        /// </summary>
        public void @__DataBinding__control175(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer __container;
            __container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));
            #line 86 "..\..\otapprovalhr.aspx"
            // Convert.ToString with the current culture turns a database null into an empty
            // string, and it formats numbers and dates by the request culture. For example, 1.5
            // becomes "1,5" under a culture that uses a comma as the decimal separator.
            @__ctrl.Text = System.Convert.ToString(this.Eval("SOutOTApprov"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Whitespace literal that separates the hidden label from the checkbox in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control176() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates the chkOutOTApprov checkbox, captioned Approve Out OT, once per row. It starts
        /// disabled. Browsers do not submit disabled inputs, so its checked state reaches the
        /// server only if something enables it before the form posts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control177() {
        System.Web.UI.WebControls.CheckBox @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.CheckBox();
        @__ctrl.TemplateControl = this;
        
        #line 92 "..\..\otapprovalhr.aspx"
        @__ctrl.ApplyStyleSheetSkin(this);
        
        #line default
        #line hidden
        
        #line 92 "..\..\otapprovalhr.aspx"
        @__ctrl.ID = "chkOutOTApprov";
        
        #line default
        #line hidden
        
        #line 92 "..\..\otapprovalhr.aspx"
        @__ctrl.Text = "Approve Out OT";
        
        #line default
        #line hidden
        
        #line 92 "..\..\otapprovalhr.aspx"
        // Disabled for every row at creation. No binding handler is attached to this checkbox, so
        // any per-row enabling or checking has to come from code that runs after the row is built.
        @__ctrl.Enabled = false;
        
        #line default
        #line hidden
        return @__ctrl;
    }
        
        /// <summary>
        /// Closes the last cell, the last row and the inner table of the Approve OT template,
        /// ending the markup that the first literal of the same template instance opened.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control178() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
        
        /// <summary>
        /// Fills one instance of the Approve OT item template. The grid calls it through the
        /// template builder for each data row it creates, passing the cell that will hold the
        /// controls. It adds eleven children in markup order, alternating literal HTML with
        /// controls: two labels and a checkbox from builders 168 to 173, then lblSOutOTApprov and
        /// chkOutOTApprov, with a closing literal last. Reordering these calls would put the table
        /// tags in the wrong places around the controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control167(System.Web.UI.Control @__ctrl) {
            // AddParsedSubObject appends each child to the container's Controls collection in call
            // order, which is also the order in which they render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control168();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control169();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control170();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control171();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control172();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control173();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control174();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            // From here on, the hidden label and the disabled checkbox are placed after the sixth
            // child, inside the new row that the literal just added opens.
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control175();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control176();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            System.Web.UI.WebControls.CheckBox @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control177();
            @__parser.AddParsedSubObject(@__ctrl10);
            
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control178();
            @__parser.AddParsedSubObject(@__ctrl11);
        }
        
        /// <summary>
        /// Creates the Approve OT column. Its ItemTemplate is a CompiledBindableTemplateBuilder
        /// wrapping the per-row builder above, so each row gets its own separate set of controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField @__BuildControl__control166() {
        System.Web.UI.WebControls.TemplateField @__ctrl;
        @__ctrl = new System.Web.UI.WebControls.TemplateField();
        System.Web.UI.CompiledBindableTemplateBuilder @__template;
        // The second argument, the two-way value extraction method, is null. This column therefore
        // supplies no values through two-way Bind when a row is updated.
        @__template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control167), null);
        @__ctrl.ItemTemplate = @__template;
        
        #line 55 "..\..\otapprovalhr.aspx"
        // Header text for the column. Every column in this grid is declared explicitly, because
        // automatic column generation is switched off.
        @__ctrl.HeaderText = "Approve OT";
        
        #line default
        #line hidden
        return @__ctrl;
    }
        
        #pragma warning restore 1591
        
        /// <summary>
        /// Fills GridView1's column collection with fifteen fields, eight TemplateFields and seven
        /// BoundFields, in the order they are added. That order is the column index: the first
        /// TemplateField is index 0 and the Approve OT column is index 14. Any code that reads
        /// row.Cells by position depends on this order, and inserting a field anywhere but the end
        /// shifts every later index by one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control79(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
        System.Web.UI.WebControls.TemplateField @__ctrl1;
        @__ctrl1 = this.@__BuildControl__control80();
        @__ctrl.Add(@__ctrl1);
        
        System.Web.UI.WebControls.BoundField @__ctrl2;
        @__ctrl2 = this.@__BuildControl__control89();
        @__ctrl.Add(@__ctrl2);
        
        System.Web.UI.WebControls.BoundField @__ctrl3;
        @__ctrl3 = this.@__BuildControl__control90();
        @__ctrl.Add(@__ctrl3);
        
        System.Web.UI.WebControls.TemplateField @__ctrl4;
        @__ctrl4 = this.@__BuildControl__control91();
        @__ctrl.Add(@__ctrl4);
        
        System.Web.UI.WebControls.BoundField @__ctrl5;
        @__ctrl5 = this.@__BuildControl__control100();
        @__ctrl.Add(@__ctrl5);
        
        System.Web.UI.WebControls.TemplateField @__ctrl6;
        @__ctrl6 = this.@__BuildControl__control101();
        @__ctrl.Add(@__ctrl6);
        
        System.Web.UI.WebControls.TemplateField @__ctrl7;
        @__ctrl7 = this.@__BuildControl__control126();
        @__ctrl.Add(@__ctrl7);
        
        System.Web.UI.WebControls.TemplateField @__ctrl8;
        @__ctrl8 = this.@__BuildControl__control135();
        @__ctrl.Add(@__ctrl8);
        
        System.Web.UI.WebControls.TemplateField @__ctrl9;
        @__ctrl9 = this.@__BuildControl__control144();
        @__ctrl.Add(@__ctrl9);
        
        System.Web.UI.WebControls.TemplateField @__ctrl10;
        @__ctrl10 = this.@__BuildControl__control153();
        @__ctrl.Add(@__ctrl10);
        
        System.Web.UI.WebControls.BoundField @__ctrl11;
        @__ctrl11 = this.@__BuildControl__control162();
        @__ctrl.Add(@__ctrl11);
        
        System.Web.UI.WebControls.BoundField @__ctrl12;
        @__ctrl12 = this.@__BuildControl__control163();
        @__ctrl.Add(@__ctrl12);
        
        System.Web.UI.WebControls.BoundField @__ctrl13;
        @__ctrl13 = this.@__BuildControl__control164();
        @__ctrl.Add(@__ctrl13);
        
        System.Web.UI.WebControls.BoundField @__ctrl14;
        @__ctrl14 = this.@__BuildControl__control165();
        @__ctrl.Add(@__ctrl14);
        
        System.Web.UI.WebControls.TemplateField @__ctrl15;
        // Added last, so the Approve OT template renders as the rightmost column of each row.
        @__ctrl15 = this.@__BuildControl__control166();
        @__ctrl.Add(@__ctrl15);
        }
        
        /// <summary>
        /// Footer style: white background with RGB 0,0,102 text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control179(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        
        #line 149 "..\..\otapprovalhr.aspx"
        @__ctrl.BackColor = System.Drawing.Color.White;
        
        #line default
        #line hidden
        
        #line 149 "..\..\otapprovalhr.aspx"
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Data rows take the tablerow CSS class. The grid builder sets no AlternatingRowStyle, so
        /// alternate rows use this style too, except for a selected row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control180(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        
        #line 150 "..\..\otapprovalhr.aspx"
        @__ctrl.CssClass = "tablerow";
        
        #line default
        #line hidden
        }
        
        /// <summary>
        /// The selected row, if there is one, uses SpineSelectorRowstyle layered over the normal
        /// row style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control181(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        
        #line 153 "..\..\otapprovalhr.aspx"
        @__ctrl.CssClass = "SpineSelectorRowstyle";
        
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Pager row style: white background, RGB 0,0,102 text, left-aligned page links and the
        /// Cust-Pager class. The pager is shown only when the rows fill more than one page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control182(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        
        #line 156 "..\..\otapprovalhr.aspx"
        @__ctrl.BackColor = System.Drawing.Color.White;
        
        #line default
        #line hidden
        
        #line 156 "..\..\otapprovalhr.aspx"
        @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        
        #line default
        #line hidden
        
        #line 156 "..\..\otapprovalhr.aspx"
        @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        
        #line default
        #line hidden
        
        #line 156 "..\..\otapprovalhr.aspx"
        @__ctrl.CssClass = "Cust-Pager";
        
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Header style: SpineTDLight class, bold white text and a fixed header height of 25
        /// pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control183(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
        
        #line 159 "..\..\otapprovalhr.aspx"
        @__ctrl.CssClass = "SpineTDLight";
        
        #line default
        #line hidden
        
        #line 160 "..\..\otapprovalhr.aspx"
        @__ctrl.Font.Bold = true;
        
        #line default
        #line hidden
        
        #line 161 "..\..\otapprovalhr.aspx"
        @__ctrl.ForeColor = System.Drawing.Color.White;
        
        #line default
        #line hidden
        
        #line 162 "..\..\otapprovalhr.aspx"
        @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
        
        #line default
        #line hidden
        }
        
        /// <summary>
        /// Creates GridView1 and stores it in the page member before configuring it. The column
        /// fields, the row and pager styles and three event handlers are then attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            #line 139 "..\..\otapprovalhr.aspx"
            this.GridView1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 139 "..\..\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 139 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "GridView1";
            
            #line default
            #line hidden
            
            #line 139 "..\..\otapprovalhr.aspx"
            // With automatic columns off, the fifteen fields added by the column builder are the
            // only columns, whatever columns SqlDataSource1 returns.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 140 "..\..\otapprovalhr.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
            
            #line 141 "..\..\otapprovalhr.aspx"
            @__ctrl.CssClass = "tblGrid";
            
            #line default
            #line hidden
            
            #line 143 "..\..\otapprovalhr.aspx"
            // Border colour as RGB 204,204,204, matching the inline style attribute set just
            // below.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            
            #line default
            #line hidden
            
            #line 144 "..\..\otapprovalhr.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            
            #line default
            #line hidden
            
            #line 145 "..\..\otapprovalhr.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 146 "..\..\otapprovalhr.aspx"
            @__ctrl.CellPadding = 3;
            
            #line default
            #line hidden
            
            #line 147 "..\..\otapprovalhr.aspx"
            // The data source is looked up by this ID when the grid binds, not here. That is why
            // SqlDataSource1 can be created after the grid, later in the same view.
            @__ctrl.DataSourceID = "SqlDataSource1";
            
            #line default
            #line hidden
            
            #line 148 "..\..\otapprovalhr.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(730, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; white-space: n" +
                    "owrap; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            #line 157 "..\..\otapprovalhr.aspx"
            // Paging splits the data source rows into pages of PageSize. Only the current page's
            // rows are rendered, so only their inputs come back on a postback.
            @__ctrl.AllowPaging = true;
            
            #line default
            #line hidden
            
            #line 158 "..\..\otapprovalhr.aspx"
            // With 50 rows a page, 120 rows give PageIndex 0 for rows 1 to 50, PageIndex 1 for
            // rows 51 to 100 and PageIndex 2 for rows 101 to 120. The save note tells users to
            // approve before moving between these pages.
            @__ctrl.PageSize = 50;
            
            #line default
            #line hidden
            // Columns are filled after paging is set up and before the styles. The style builders
            // only change style objects, so their order relative to one another has no effect on
            // layout.
            this.@__BuildControl__control79(@__ctrl.Columns);
            
            #line 149 "..\..\otapprovalhr.aspx"
            this.@__BuildControl__control179(@__ctrl.FooterStyle);
            
            #line default
            #line hidden
            
            #line 150 "..\..\otapprovalhr.aspx"
            this.@__BuildControl__control180(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            
            #line 153 "..\..\otapprovalhr.aspx"
            this.@__BuildControl__control181(@__ctrl.SelectedRowStyle);
            
            #line default
            #line hidden
            
            #line 156 "..\..\otapprovalhr.aspx"
            this.@__BuildControl__control182(@__ctrl.PagerStyle);
            
            #line default
            #line hidden
            
            #line 159 "..\..\otapprovalhr.aspx"
            this.@__BuildControl__control183(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            
            #line 163 "..\..\otapprovalhr.aspx"
            // RowDataBound is raised once for every row, header and footer included, after that
            // row's template controls have been bound. A handler can therefore read the hidden
            // label and adjust the checkbox row by row.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            
            #line default
            #line hidden
            
            #line 164 "..\..\otapprovalhr.aspx"
            // DataBound is raised once, after all rows of the current page have been bound.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            
            #line default
            #line hidden
            
            #line 165 "..\..\otapprovalhr.aspx"
            // PageIndexChanged fires on a pager postback after the grid has switched to the new
            // page index.
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the grid inside pnlGrid. It has no TemplateControl set because it
        /// belongs to the page itself, not to a template instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control184() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates pnlGrid, a Panel that renders as a div with the gridwidth1 CSS class. It wraps
        /// GridView1 between two literals and stores the panel in the page member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            #line 174 "..\..\otapprovalhr.aspx"
            this.pnlGrid = @__ctrl;
            
            #line default
            #line hidden
            
            #line 174 "..\..\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 174 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "pnlGrid";
            
            #line default
            #line hidden
            
            #line 175 "..\..\otapprovalhr.aspx"
            @__ctrl.CssClass = "gridwidth1";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control78();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control184();
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control185() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates SqlDataSource1 with only its ID. No connection string, command or parameter is
        /// set in this builder, so what GridView1 shows depends on what is assigned to this control
        /// before the grid binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            #line 179 "..\..\otapprovalhr.aspx"
            this.SqlDataSource1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 179 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "SqlDataSource1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell that holds the grid and data source, then opens a new row and cell for
        /// the save note.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control186() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates lblSaveNote, a fixed 10-pixel note in RGB 0,102,153. Its text says to save with
        /// Approve before changing page, because the grid shows 50 rows a page and only the visible
        /// rows post back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblSaveNote() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            #line 186 "..\..\otapprovalhr.aspx"
            this.lblSaveNote = @__ctrl;
            
            #line default
            #line hidden
            
            #line 186 "..\..\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 186 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "lblSaveNote";
            
            #line default
            #line hidden
            
            #line 187 "..\..\otapprovalhr.aspx"
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Pixel));
            
            #line default
            #line hidden
            
            #line 188 "..\..\otapprovalhr.aspx"
            @__ctrl.Text = "Note : Please click Approve button to save changes before changing page, otherwi" +
                "se any unsaved data will be lost.";
            
            #line default
            #line hidden
            
            #line 189 "..\..\otapprovalhr.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note's cell and row and opens another row and cell for the two buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control187() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates btnSave, captioned Approve, and stores it in the page member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            #line 192 "..\..\otapprovalhr.aspx"
            this.btnSave = @__ctrl;
            
            #line default
            #line hidden
            
            #line 192 "..\..\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 192 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "btnSave";
            
            #line default
            #line hidden
            
            #line 193 "..\..\otapprovalhr.aspx"
            @__ctrl.Text = "Approve";
            
            #line default
            #line hidden
            
            #line 194 "..\..\otapprovalhr.aspx"
            // ValidateSaveData runs in the browser first. If it returns false, the click is
            // cancelled and no postback happens; otherwise the form posts.
            @__ctrl.OnClientClick = "return ValidateSaveData()";
            
            #line default
            #line hidden
            
            #line 195 "..\..\otapprovalhr.aspx"
            // On the server, btnSave_Click runs as the postback event. Any hidden-field
            // ValueChanged handlers raised in the same postback have already run by then.
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace separating the Approve and Cancel buttons in the same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control188() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates btnCancel, captioned Cancel. It has no OnClientClick script of its own, so a
        /// click posts back directly to btnCancel_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            #line 200 "..\..\otapprovalhr.aspx"
            this.btnCancel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 200 "..\..\otapprovalhr.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 200 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "btnCancel";
            
            #line default
            #line hidden
            
            #line 201 "..\..\otapprovalhr.aspx"
            @__ctrl.Text = "Cancel";
            
            #line default
            #line hidden
            
            #line 202 "..\..\otapprovalhr.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the buttons' cell, the row and the table that holds the edit view's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control189() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates EditView and fills it with thirteen children in render order: the legend panel,
        /// the grid panel, SqlDataSource1, the save note and the two buttons, each separated by
        /// literal HTML. A View renders its children only while it is MultiView1's active view.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View @__BuildControlEditView() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.EditView = @__ctrl;
            @__ctrl.ID = "EditView";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlpnlLegends();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.@__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control185();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            // SqlDataSource1 renders no HTML, so its place between the grid panel and the note
            // affects nothing visible. It must, however, stay reachable by ID from GridView1's
            // naming container.
            System.Web.UI.WebControls.SqlDataSource @__ctrl6;
            @__ctrl6 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control186();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblSaveNote();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control187();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            System.Web.UI.WebControls.Button @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl10);
            
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control188();
            @__parser.AddParsedSubObject(@__ctrl11);
            
            System.Web.UI.WebControls.Button @__ctrl12;
            @__ctrl12 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl12);
            
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control189();
            @__parser.AddParsedSubObject(@__ctrl13);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control190() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates MultiView1 holding SelectView and EditView. MultiView accepts only View children
        /// and ignores the literal whitespace between them, so SelectView is view index 0 and
        /// EditView is index 1. ActiveViewIndex or SetActiveView picks which of the two renders,
        /// and only one renders per request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            System.Web.UI.WebControls.View @__ctrl2;
            @__ctrl2 = this.@__BuildControlSelectView();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            System.Web.UI.WebControls.View @__ctrl4;
            @__ctrl4 = this.@__BuildControlEditView();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control190();
            @__parser.AddParsedSubObject(@__ctrl5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell holding MultiView1 and opens a row and cell for the hidden fields.
        /// Because they sit outside the MultiView, they post back whichever view is active.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control191() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates txtHFld, a hidden input whose value round-trips with each postback. No
        /// ValueChanged handler is attached to it, so a change is seen only by code that reads its
        /// Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 213 "..\..\otapprovalhr.aspx"
            this.txtHFld = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 213 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "txtHFld";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between hidden fields; it renders only as spacing in the HTML source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control192() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates hdnFilterCond, another hidden input with no ValueChanged handler. Its value is
        /// carried from one postback to the next and read or written by page code directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 217 "..\..\otapprovalhr.aspx"
            this.hdnFilterCond = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 217 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "hdnFilterCond";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control193() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates HdnGrade. When a postback carries a value different from the one the field last
        /// rendered, HdnGrade_ValueChanged is raised during change-event processing, before any
        /// button Click in that postback. An unchanged value raises nothing, so posting the same
        /// grade again does not call the handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 221 "..\..\otapprovalhr.aspx"
            this.HdnGrade = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 221 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "HdnGrade";
            
            #line default
            #line hidden
            
            #line 223 "..\..\otapprovalhr.aspx"
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control194() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates HdnBranch. Like HdnGrade, it raises HdnBranch_ValueChanged only when the posted
        /// value differs from the value it last rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnBranch() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 230 "..\..\otapprovalhr.aspx"
            this.HdnBranch = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 230 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "HdnBranch";
            
            #line default
            #line hidden
            
            #line 232 "..\..\otapprovalhr.aspx"
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnBranch_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control195() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates HdnDept, wired to HdnDept_ValueChanged with the same rule: an event is raised
        /// only on a changed posted value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDept() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 237 "..\..\otapprovalhr.aspx"
            this.HdnDept = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 237 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "HdnDept";
            
            #line default
            #line hidden
            
            #line 239 "..\..\otapprovalhr.aspx"
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDept_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control196() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates HdnDivision. If several of these hidden fields change in one postback, each
        /// raises its own handler, and all of them run before the Approve or Cancel click handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnDivision() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 244 "..\..\otapprovalhr.aspx"
            this.HdnDivision = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 244 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "HdnDivision";
            
            #line default
            #line hidden
            
            #line 246 "..\..\otapprovalhr.aspx"
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnDivision_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control197() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates HdnUnit, wired to HdnUnit_ValueChanged, which is raised when a postback brings a
        /// unit value different from the rendered one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnUnit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 251 "..\..\otapprovalhr.aspx"
            this.HdnUnit = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 251 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "HdnUnit";
            
            #line default
            #line hidden
            
            #line 253 "..\..\otapprovalhr.aspx"
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnUnit_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control198() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates HdnCategory. Its handler, HdnCategory_ValueChanged, is raised only when the
        /// posted category value changes between renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 258 "..\..\otapprovalhr.aspx"
            this.HdnCategory = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 258 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "HdnCategory";
            
            #line default
            #line hidden
            
            #line 260 "..\..\otapprovalhr.aspx"
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control199() {
        System.Web.UI.LiteralControl @__ctrl;
        @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
        @__ctrl.TemplateControl = this;
        return @__ctrl;
    }
        
        /// <summary>
        /// Creates HdnGroup, the last hidden field in this row, wired to HdnGroup_ValueChanged with
        /// the same changed-value rule as the fields above it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlHdnGroup() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            #line 265 "..\..\otapprovalhr.aspx"
            this.HdnGroup = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 265 "..\..\otapprovalhr.aspx"
            @__ctrl.ID = "HdnGroup";
            
            #line default
            #line hidden
            
            #line 267 "..\..\otapprovalhr.aspx"
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGroup_ValueChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
namespace ASP {
    
    /// <summary>
    ///atten_otapr_otapprovalhr_aspx
    ///</summary>
    public partial class atten_otapr_otapprovalhr_aspx : global::Atten_OTApr_OTApprovalHR, System.Web.IHttpHandler {
    }
}
#pragma warning restore 1591
