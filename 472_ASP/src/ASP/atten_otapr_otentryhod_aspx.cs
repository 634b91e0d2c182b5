/*
 * Builds the control tree for an OT entry and approval page. It holds a view with a paged GridView
 * of OT rows fed by a SqlDataSource, and an employee detail area with a second grid, two
 * monthly-total literals and a date box. Each builder method creates one control, stores it in the
 * matching page field, sets its properties and returns it. Container builders call their child
 * builders and attach each result through IParserAccessor.AddParsedSubObject, so call order is
 * render order. Style builders only set values on a TableItemStyle the grid already owns. Grid
 * events and the date box's TextChanged are wired to handler methods of the page, and each
 * finished control is reported to __PageInspector_SetTraceData.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    
    
    public partial class atten_otapr_otentryhod_aspx : global::Atten_OTApr_OTEntryHod, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills one row's item template for the "Approved by Manager OT Details" column. It
        /// interleaves literal markup, Labels and a server-side HtmlTableRow, and appends each to
        /// the container the template is instantiated into. The debugger attribute makes the
        /// debugger step over this method; the same holds for every builder here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control130(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control131();
            System.Web.UI.IParserAccessor @__parser;
            // Children are added through the parser interface rather than Controls.Add, the same
            // path the page parser uses for markup content. Each AddParsedSubObject call appends,
            // so the calls below set the exact sequence in which these pieces render inside the
            // cell.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control132();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControl__control133();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control134();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.__BuildControl__control135();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control136();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control137();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControl__control138();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control139();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControl__control140();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control141();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control142();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.__BuildControl__control143();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control144();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.__BuildControl__control145();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control146();
            @__parser.AddParsedSubObject(@__ctrl16);
            // Unlike the other children, this one is an HtmlTableRow, so part of the template's
            // table is a server control. Its builder, control147, is followed by control157, which
            // suggests it builds a nested range of controls of its own.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl17;
            @__ctrl17 = this.__BuildControl__control147();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control157();
            @__parser.AddParsedSubObject(@__ctrl18);
        }
        
        /// <summary>
        /// Creates the tenth column of GridView1, a TemplateField whose ItemTemplate is filled by
        /// control130. The field itself holds no controls; the template runs once for each data row
        /// the grid creates, so every row gets its own fresh set of labels and markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control129() {
            System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate @__template;
            // CompiledBindableTemplateBuilder invokes control130 each time the template is
            // instantiated. The second argument is the method that extracts two-way bound values;
            // passing null means the template supports no such extraction, so values in this
            // column are not read back when rows are edited or updated.
            @__template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control130), null);
            @__ctrl.ItemTemplate = @__template;
            // Header text is the only field-level setting; there is no DataField, because a
            // TemplateField gets its values from bindings inside the template, not from a single
            // column.
            @__ctrl.HeaderText = "Approved by Manager OT Details";
            return @__ctrl;
        }
        
        /// <summary>
        /// A BoundField renders the value of the named data column as text in its cell. When
        /// GridView1 binds, "Remark" must exist in the rows returned by SqlDataSource1; a
        /// BoundField whose DataField is absent from the data source throws an HttpException during
        /// binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control158() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Remark";
            @__ctrl.HeaderText = "Remark";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the "OTCategory" column under the header "OT Category". As with every BoundField
        /// here, the DataField string must match the column name the data source returns, or
        /// binding fails.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control159() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "OTCategory";
            @__ctrl.HeaderText = "OT Category";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the "AppStatus" column under the header "Status". A null or DBNull value renders
        /// as the field's NullDisplayText, which is left at its default here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control160() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "AppStatus";
            @__ctrl.HeaderText = "Status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows "hod_empCode" with its own name as the header text. Because it is a BoundField,
        /// the value sits in the cell's Text, where row handlers can read it by the cell index set
        /// in control40.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control161() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "hod_empCode";
            @__ctrl.HeaderText = "hod_empCode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows "emp_code" under the header "Emp_Code". It is the last column added in control40,
        /// so it ends up at index 14 of the grid's Columns collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control162() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "emp_code";
            @__ctrl.HeaderText = "Emp_Code";
            return @__ctrl;
        }
        
        /// <summary>
        /// Populates GridView1's Columns collection with fifteen fields in a fixed sequence: one
        /// TemplateField, a CommandField, a BoundField, seven more TemplateFields, then five
        /// BoundFields. The position each Add gives a field becomes its cell index in every row.
        /// Reordering these calls therefore changes which cell any index-based lookup in the page's
        /// row handlers reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control40(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control41();
            @__ctrl.Add(@__ctrl1);
            // The CommandField lands at index 1; in a GridView a CommandField renders command
            // links or buttons, such as Select, that raise grid events like SelectedIndexChanged.
            System.Web.UI.WebControls.CommandField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control50();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control51();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control52();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control57();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control62();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control69();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control82();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.__BuildControl__control100();
            @__ctrl.Add(@__ctrl9);
            System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.__BuildControl__control129();
            @__ctrl.Add(@__ctrl10);
            // The five BoundFields take indexes 10 through 14. Remark is at 10, OTCategory at 11,
            // AppStatus at 12, hod_empCode at 13 and emp_code at 14, counting from zero after the
            // ten fields added above.
            System.Web.UI.WebControls.BoundField @__ctrl11;
            @__ctrl11 = this.__BuildControl__control158();
            @__ctrl.Add(@__ctrl11);
            System.Web.UI.WebControls.BoundField @__ctrl12;
            @__ctrl12 = this.__BuildControl__control159();
            @__ctrl.Add(@__ctrl12);
            System.Web.UI.WebControls.BoundField @__ctrl13;
            @__ctrl13 = this.__BuildControl__control160();
            @__ctrl.Add(@__ctrl13);
            System.Web.UI.WebControls.BoundField @__ctrl14;
            @__ctrl14 = this.__BuildControl__control161();
            @__ctrl.Add(@__ctrl14);
            System.Web.UI.WebControls.BoundField @__ctrl15;
            @__ctrl15 = this.__BuildControl__control162();
            @__ctrl.Add(@__ctrl15);
        }
        
        /// <summary>
        /// Footer style for GridView1: white background with text colour RGB (0, 0, 102), a dark
        /// blue. The footer row only renders if ShowFooter is turned on, which is not set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control163(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Data rows take their look from the "tablerow" CSS class alone; no inline colours are
        /// set, so the stylesheet fully controls them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control164(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Style for the row whose index equals SelectedIndex; it applies only after a selection,
        /// for example through the CommandField's select command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control165(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style for GridView1, which has paging enabled. The pager row gets the "Cust-Pager"
        /// class plus inline white background and borders, left alignment and wrapping. Inline
        /// values are written as style attributes, so they can take precedence over conflicting
        /// rules in the class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control166(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CssClass = "Cust-Pager";
            @__ctrl.BorderColor = System.Drawing.Color.White;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            // A zero-pixel border width together with BorderStyle None keeps the pager cell
            // borderless even if the table's own border style would otherwise reach it.
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.Wrap = true;
        }
        
        /// <summary>
        /// Header row style: the "SpineTDLight" class plus bold white text at a fixed 25-pixel
        /// height. The white text relies on the class supplying a dark background, because no
        /// BackColor is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control167(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds GridView1, the paged list of OT records. It wires the grid to SqlDataSource1 by
        /// ID, installs its fifteen explicit columns and five row styles, and subscribes four page
        /// handlers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            // The page field is assigned before any property is set, so the field already points
            // at this grid while the rest of the tree is still being built.
            this.GridView1 = @__ctrl;
            // The stylesheet theme skin is applied first, on purpose; every property set after
            // this line overrides the matching skin value, while skin values for untouched
            // properties remain.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            // With paging on, the grid shows one page of rows at a time (PageSize defaults to 10)
            // and renders the pager row styled in control166. Moving between pages raises
            // PageIndexChanging and then PageIndexChanged.
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #c" +
                    "ccccc 1px solid; white-space: nowrap; border-bottom: #cccccc 1px solid");
            // The data source is found by ID when the grid binds, not now. That is why
            // SqlDataSource1 can be built after this grid, later in the ListView view; the two
            // only need to share the same naming container.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // A 1-pixel height acts as a minimum in table layout; the rendered table grows to fit
            // its rows.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(735, System.Web.UI.WebControls.UnitType.Pixel);
            // Columns are not generated from the data. Only the fifteen fields added by control40
            // appear, so a new column from the query shows up only if a field is added there.
            @__ctrl.AutoGenerateColumns = false;
            // Fills the grid's own Columns collection in place; the method receives the existing
            // collection rather than returning a new one.
            this.__BuildControl__control40(@__ctrl.Columns);
            // Each style builder receives a style object the grid already owns and only mutates
            // it. Footer, Row, SelectedRow, Pager and Header styles are set in that sequence.
            this.__BuildControl__control163(@__ctrl.FooterStyle);
            this.__BuildControl__control164(@__ctrl.RowStyle);
            this.__BuildControl__control165(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control166(@__ctrl.PagerStyle);
            this.__BuildControl__control167(@__ctrl.HeaderStyle);
            // Handlers are attached at construction, before any binding, so the first DataBind
            // already raises RowDataBound for each row and DataBound once at the end.
            // SelectedIndexChanged and PageIndexChanged fire only on postbacks from the grid.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            // Every builder ends the same way: a five-slot object array is passed to
            // __PageInspector_SetTraceData with the new control in slot 0. Slot 1 is left null,
            // and slot 4 is true for plain literal markup and false for server controls.
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 19730;
            __hintOffsets[3] = 21036;
            __hintOffsets[4] = false;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal markup that closes three div elements after GridView1 inside pnlGrid. The
        /// matching opening tags come from control39, the first child of the panel, so the two
        /// literals must stay paired around the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control168() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </div>\r\n                                                ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 40766;
            __hintOffsets[3] = 242;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlGrid, a Panel with class "gridwidth1" that wraps GridView1 between an opening
        /// literal (control39) and a closing literal (control168). Hiding this panel hides the grid
        /// and its surrounding markup together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control39();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            // GridView1 is built while the panel is being built and attached as its second child,
            // so the grid's naming container is set when the panel itself is added to the view.
            @__ctrl2 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control168();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 19335;
            __hintOffsets[3] = 21685;
            __hintOffsets[4] = false;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal between pnlGrid and SqlDataSource1; it affects only the
        /// formatting of the emitted HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control169() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 41020;
            __hintOffsets[3] = 50;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds SqlDataSource1, the data source named in GridView1's DataSourceID. Only its ID is
        /// set here; the connection string, select command and any parameters are not assigned in
        /// this builder. The control renders no visible output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 41070;
            __hintOffsets[3] = 74;
            __hintOffsets[4] = false;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closing markup that ends the cell, row and table opened earlier in the ListView view,
        /// after the data source control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 41144;
            __hintOffsets[3] = 178;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the View named "ListView". As a View, its children render only while it is the
        /// active view of its parent MultiView. Its nineteen children alternate literal markup with
        /// server controls: Menu1, a panel, Label2, the cboReports drop-down, the nested
        /// MultiView2, two message labels, pnlGrid and SqlDataSource1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlListView() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            // The field is named ListView but holds a System.Web.UI.WebControls.View, not the
            // ListView data control.
            this.ListView = @__ctrl;
            @__ctrl.ID = "ListView";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control12();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Menu @__ctrl2;
            @__ctrl2 = this.__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Panel @__ctrl4;
            @__ctrl4 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.__BuildControlcboReports();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.MultiView @__ctrl10;
            @__ctrl10 = this.__BuildControlMultiView2();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.__BuildControllblMsg0();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControllblErrMsg0();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Panel @__ctrl16;
            @__ctrl16 = this.__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control169();
            @__parser.AddParsedSubObject(@__ctrl17);
            // The data source is added after pnlGrid; this works because GridView1 resolves
            // SqlDataSource1 by ID at binding time, which happens after the whole tree is built.
            System.Web.UI.WebControls.SqlDataSource @__ctrl18;
            @__ctrl18 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control170();
            @__parser.AddParsedSubObject(@__ctrl19);
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 10225;
            __hintOffsets[3] = 31108;
            __hintOffsets[4] = false;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that sits between the blocks of markup that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 41333;
            __hintOffsets[3] = 34;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table element that pnlEmpDetail and the later rows sit inside.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 41407;
            __hintOffsets[3] = 87;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a row and its first cell; Label8 is placed in that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 41538;
            __hintOffsets[3] = 158;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label8, a large-font caption with the fixed text "Employee : " shown beside
        /// lblEmpName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Employee : ";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 41696;
            __hintOffsets[3] = 77;
            __hintOffsets[4] = false;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 41773;
            __hintOffsets[3] = 163;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblEmpName with large font and no initial text, so it renders empty until page
        /// code assigns its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmpName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmpName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmpName";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 41936;
            __hintOffsets[3] = 62;
            __hintOffsets[4] = false;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row started in control173, ending the employee-name line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 41998;
            __hintOffsets[3] = 148;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlEmpDetail, a Panel holding one table row: Label8 in the first cell and
        /// lblEmpName in the second. The row markup is split across three literals, control173,
        /// control174 and control175, so the labels land inside the cells; moving a label changes
        /// which cell it renders in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlEmpDetail() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlEmpDetail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlEmpDetail";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control173();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control174();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblEmpName();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control175();
            @__parser.AddParsedSubObject(@__ctrl5);
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 41494;
            __hintOffsets[3] = 664;
            __hintOffsets[4] = false;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts a new row whose single cell spans two columns; GridView2 is placed in it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td colspan=\"2\">\r\n                                                ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 42158;
            __hintOffsets[3] = 158;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// GridView2 footer style, matching GridView1's footer: white background with dark blue (0,
        /// 0, 102) text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control177(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// GridView2 data rows use the "tablerow" class, the same as GridView1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control178(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Selected-row class for GridView2, the same as GridView1's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control179(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// GridView2 pager style has colours and left alignment but, unlike GridView1's, no CSS
        /// class or border settings. GridView2 does not enable paging in its builder, so this style
        /// matters only if paging is turned on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control180(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// GridView2 header style, identical to GridView1's: "SpineTDLight" class, bold white text,
        /// 25-pixel height.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control181(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds GridView2, a 580-pixel grid with no DataSourceID and no Columns set.
        /// AutoGenerateColumns keeps its default of true, so the columns follow whatever DataSource
        /// page code assigns before calling DataBind. Each data column becomes one bound column in
        /// source order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView2";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #c" +
                    "ccccc 1px solid; border-bottom: #cccccc 1px solid");
            // The 1-pixel height is again a minimum; the table expands to its rows.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(580, System.Web.UI.WebControls.UnitType.Pixel);
            // Row styles are applied in the same sequence as for GridView1; each method mutates a
            // style the grid already owns.
            this.__BuildControl__control177(@__ctrl.FooterStyle);
            this.__BuildControl__control178(@__ctrl.RowStyle);
            this.__BuildControl__control179(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control180(@__ctrl.PagerStyle);
            this.__BuildControl__control181(@__ctrl.HeaderStyle);
            // Only RowDataBound and DataBound are wired; this grid has no selection or paging
            // handlers attached here.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 42316;
            __hintOffsets[3] = 1136;
            __hintOffsets[4] = false;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 43452;
            __hintOffsets[3] = 50;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblMsg2, a message label with text colour RGB (0, 102, 153) and no initial text,
        /// so it renders empty until page code sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg2";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 43502;
            __hintOffsets[3] = 71;
            __hintOffsets[4] = false;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the GridView2 row, then opens a row, a nested table and its first left-aligned
        /// cell, into which litTotalCOHrsinMnth is placed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"2\" class=\"tdAlignLeft\">\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td class=\"tdAlignLeft\">\r\n                                                            ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 43573;
            __hintOffsets[3] = 485;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a Literal for a monthly CO total. A Literal renders its Text with no wrapping
        /// element, so it cannot be styled by CSS on its own and shows nothing until Text is
        /// assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitTotalCOHrsinMnth() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litTotalCOHrsinMnth = @__ctrl;
            @__ctrl.ID = "litTotalCOHrsinMnth";
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 44058;
            __hintOffsets[3] = 67;
            __hintOffsets[4] = false;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first cell of the nested table and opens the second, where
        /// litTotalOTHrsinMnth goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 44125;
            __hintOffsets[3] = 187;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Literal for the monthly OT total, placed beside the CO total in the same
        /// nested table row; it is empty until Text is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitTotalOTHrsinMnth() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litTotalOTHrsinMnth = @__ctrl;
            @__ctrl.ID = "litTotalOTHrsinMnth";
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 44312;
            __hintOffsets[3] = 67;
            __hintOffsets[4] = false;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the nested table and its row, adds an empty spanning row, then opens a row
        /// labelled "For Date *" with a padded cell that receives txtForDate and the calendar
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"2\"></td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td style=\"padding-top: 15px;\">For Date *\r\n                                            </td>\r\n                                            <td style=\"padding-top: 15px;\">\r\n                                                ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 44379;
            __hintOffsets[3] = 749;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtForDate, the date entry box, at 80 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtForDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtForDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtForDate";
            // MaxLength becomes the input's maxlength attribute and limits typing in the browser
            // only; the server still receives whatever value is posted.
            @__ctrl.MaxLength = 9;
            // AutoPostBack makes the browser submit the form when the value changes and the box
            // loses focus, so the date change is handled at once rather than on the next button
            // click.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80, System.Web.UI.WebControls.UnitType.Pixel);
            // TextChanged is raised on postback when the posted text differs from the value stored
            // from the previous request. Because of AutoPostBack, that postback happens as soon as
            // the user edits the date.
            @__ctrl.TextChanged += new System.EventHandler(this.txtForDate_TextChanged);
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 45128;
            __hintOffsets[3] = 197;
            __hintOffsets[4] = false;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between the date box and the calendar button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 45325;
            __hintOffsets[3] = 50;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds imageBtn1, the calendar icon beside the date box. No server Click handler is
        /// attached in this builder. As an input of type image it still submits the form when
        /// clicked, unless client script cancels that.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimageBtn1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imageBtn1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imageBtn1";
            // The "~/" prefix is resolved against the application root when rendered, so the image
            // path stays correct wherever the page sits in the site.
            @__ctrl.ImageUrl = "~/Images/dates.gif";
            @__ctrl.AlternateText = "Click to show calendar";
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 45375;
            __hintOffsets[3] = 118;
            __hintOffsets[4] = false;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows the calendar button in the date cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __hintOffsets;
            __hintOffsets = new object[5];
            __hintOffsets[0] = @__ctrl;
            __hintOffsets[2] = 45493;
            __hintOffsets[3] = 50;
            __hintOffsets[4] = true;
            this.__PageInspector_SetTraceData(__hintOffsets);
            return @__ctrl;
        }
    }
}
