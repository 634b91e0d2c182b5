/*
 * Builds one part of the attendance muster report page's control tree. It covers the paged
 * GridView5 grid with its nineteen template columns, styles and event hooks, two SqlDataSource
 * controls, the recalculate, save and day-lock controls, the apply-values-to-all panel, and pieces
 * of a pop-up detail area. Methods that create a control hand it back to a caller, which attaches
 * it under a parent. The panel and table-cell builders attach their own children through
 * IParserAccessor.AddParsedSubObject, so call order decides render order. Named controls are also
 * stored in page fields, which the page's event handlers share.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///atten_attenmusterwithdetailsreport_aspx
    ///</summary>
    public partial class atten_attenmusterwithdetailsreport_aspx : global::Atten_AttenMusterWithDetailsReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills the grid's Columns collection in place with nineteen TemplateField columns, each
        /// produced by its own builder method and appended with Add. A column's position is the
        /// order of these Add calls, so the first field becomes column 0 and the last becomes
        /// column 18. Inserting, removing or swapping a call shifts the index of every later
        /// column, and any code that reaches cells by position would then read a different column.
        /// Nothing is returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control700(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {

            // Column 0. The builder returns a configured TemplateField, but the field only becomes
            // part of the grid through the Add call that follows it.
            System.Web.UI.WebControls.TemplateField __ctrl1 = this.__BuildControl__control701();
            __ctrl.Add(__ctrl1);

            System.Web.UI.WebControls.TemplateField __ctrl2 = this.__BuildControl__control710();
            __ctrl.Add(__ctrl2);

            System.Web.UI.WebControls.TemplateField __ctrl3 = this.__BuildControl__control715();
            __ctrl.Add(__ctrl3);

            System.Web.UI.WebControls.TemplateField __ctrl4 = this.__BuildControl__control720();
            __ctrl.Add(__ctrl4);

            System.Web.UI.WebControls.TemplateField __ctrl5 = this.__BuildControl__control725();
            __ctrl.Add(__ctrl5);

            System.Web.UI.WebControls.TemplateField __ctrl6 = this.__BuildControl__control732();
            __ctrl.Add(__ctrl6);

            System.Web.UI.WebControls.TemplateField __ctrl7 = this.__BuildControl__control737();
            __ctrl.Add(__ctrl7);

            System.Web.UI.WebControls.TemplateField __ctrl8 = this.__BuildControl__control742();
            __ctrl.Add(__ctrl8);

            // Column 8, the ninth field; the builder suffixes are not consecutive, but only the
            // order of these Add calls matters for column positions.
            System.Web.UI.WebControls.TemplateField __ctrl9 = this.__BuildControl__control751();
            __ctrl.Add(__ctrl9);

            System.Web.UI.WebControls.TemplateField __ctrl10 = this.__BuildControl__control758();
            __ctrl.Add(__ctrl10);

            System.Web.UI.WebControls.TemplateField __ctrl11 = this.__BuildControl__control761();
            __ctrl.Add(__ctrl11);

            System.Web.UI.WebControls.TemplateField __ctrl12 = this.__BuildControl__control764();
            __ctrl.Add(__ctrl12);

            System.Web.UI.WebControls.TemplateField __ctrl13 = this.__BuildControl__control769();
            __ctrl.Add(__ctrl13);

            System.Web.UI.WebControls.TemplateField __ctrl14 = this.__BuildControl__control774();
            __ctrl.Add(__ctrl14);

            System.Web.UI.WebControls.TemplateField __ctrl15 = this.__BuildControl__control781();
            __ctrl.Add(__ctrl15);

            System.Web.UI.WebControls.TemplateField __ctrl16 = this.__BuildControl__control788();
            __ctrl.Add(__ctrl16);

            System.Web.UI.WebControls.TemplateField __ctrl17 = this.__BuildControl__control796();
            __ctrl.Add(__ctrl17);

            System.Web.UI.WebControls.TemplateField __ctrl18 = this.__BuildControl__control803();
            __ctrl.Add(__ctrl18);

            // Column 18, the last one; a new column added after this call leaves the indexes of
            // all existing columns unchanged.
            System.Web.UI.WebControls.TemplateField __ctrl19 = this.__BuildControl__control808();
            __ctrl.Add(__ctrl19);
        }
        
        /// <summary>
        /// Creates the report grid, GridView5, in a fixed sequence. It creates the grid, publishes
        /// it to the page field, applies the theme skin, and sets explicit appearance and paging
        /// properties. It then fills the six style objects and the column list, attaches the four
        /// event handlers, and registers trace data. The caller receives the finished grid and
        /// places it under its parent; this method adds it to no container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView5() {
            System.Web.UI.WebControls.GridView __ctrl;
            #line 168 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.GridView();
            #line default
            #line hidden
            #line 168 "attenmusterwithdetailsreport.aspx"
            // Publishing the instance to the GridView5 field makes it the grid that page code such
            // as the RowDataBound and paging handlers reach through this.GridView5; without this
            // assignment that code would not see the rendered grid.
            this.GridView5 = __ctrl;
            #line default
            #line hidden
            #line 169 "attenmusterwithdetailsreport.aspx"
            // The skin from the page's theme is applied before any explicit property, so every
            // value set below overrides the skin's value for the same property; calling this later
            // would let the skin overwrite those settings.
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 168 "attenmusterwithdetailsreport.aspx"
            // The ID is the key for FindControl lookups and forms the base of the client-side id
            // of the rendered table.
            __ctrl.ID = "GridView5";
            #line default
            #line hidden
            #line 175 "attenmusterwithdetailsreport.aspx"
            // With paging on, only one page of rows renders per request; clicking a pager link
            // raises PageIndexChanging, which is wired to GridView5_PageIndexChanging further
            // down.
            __ctrl.AllowPaging = true;
            #line default
            #line hidden
            #line 169 "attenmusterwithdetailsreport.aspx"
            __ctrl.BackColor = System.Drawing.Color.White;
            #line default
            #line hidden
            #line 169 "attenmusterwithdetailsreport.aspx"
            // FromArgb(204, 204, 204) is the grey #cccccc, the same color the inline style below
            // uses for its borders, so the border property and the style attribute match.
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            #line default
            #line hidden
            #line 169 "attenmusterwithdetailsreport.aspx"
            // BorderStyle is None here, while the Style attribute set below carries explicit solid
            // borders for each of the four sides.
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            #line default
            #line hidden
            #line 169 "attenmusterwithdetailsreport.aspx"
            // Border width of one pixel, given as a Unit in pixels.
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 169 "attenmusterwithdetailsreport.aspx"
            // CellPadding 3 puts three pixels of space between each cell's border and its content.
            __ctrl.CellPadding = 3;
            #line default
            #line hidden
            #line 170 "attenmusterwithdetailsreport.aspx"
            // A 1 pixel table height acts only as a floor, because browsers stretch a table to fit
            // its rows, so the grid still grows with its content.
            __ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
            #line 170 "attenmusterwithdetailsreport.aspx"
            // SpineGrid and tblGrid are applied together as two space-separated classes. The next
            // statement adds an inline style that keeps cell text on one line with white-space:
            // nowrap and draws a 1px solid #cccccc border on every side.
            __ctrl.CssClass = "SpineGrid tblGrid";
            #line default
            #line hidden
            #line 171 "attenmusterwithdetailsreport.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px s" +
                    "olid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            #line default
            #line hidden
            #line 175 "attenmusterwithdetailsreport.aspx"
            // With PageSize 15, a result of 40 rows renders as three pages of 15, 15 and 10 rows,
            // and page index 2 shows rows 31 to 40.
            __ctrl.PageSize = 15;
            #line default
            #line hidden
            #line 169 "attenmusterwithdetailsreport.aspx"
            // AutoGenerateColumns false means only the nineteen template columns added below are
            // shown; set to true, a column per data field would be generated in addition to them.
            __ctrl.AutoGenerateColumns = false;
            #line default
            #line hidden
            #line 172 "attenmusterwithdetailsreport.aspx"
            // Each style builder receives one of the grid's own style objects and sets its
            // properties in place without returning anything, so the settings take effect only
            // because the object belongs to the grid. The footer style comes first.
            this.__BuildControl__control694(__ctrl.FooterStyle);
            #line default
            #line hidden
            #line 173 "attenmusterwithdetailsreport.aspx"
            // Style for ordinary data rows.
            this.__BuildControl__control695(__ctrl.RowStyle);
            #line default
            #line hidden
            #line 174 "attenmusterwithdetailsreport.aspx"
            // Style for every second data row; any property it sets takes precedence over RowStyle
            // on those rows.
            this.__BuildControl__control696(__ctrl.AlternatingRowStyle);
            #line default
            #line hidden
            #line 175 "attenmusterwithdetailsreport.aspx"
            // Style for the row at SelectedIndex, which applies once a row has been selected.
            this.__BuildControl__control697(__ctrl.SelectedRowStyle);
            #line default
            #line hidden
            #line 176 "attenmusterwithdetailsreport.aspx"
            // Style for the pager row, which exists because AllowPaging is on and holds the page
            // links.
            this.__BuildControl__control698(__ctrl.PagerStyle);
            #line default
            #line hidden
            #line 177 "attenmusterwithdetailsreport.aspx"
            // Style for the header row that shows the column titles.
            this.__BuildControl__control699(__ctrl.HeaderStyle);
            #line default
            #line hidden
            #line 178 "attenmusterwithdetailsreport.aspx"
            // Fills Columns with the nineteen template columns in their display order.
            this.__BuildControl__control700(__ctrl.Columns);
            #line default
            #line hidden
            #line 814 "attenmusterwithdetailsreport.aspx"
            // RowDataBound is raised once per row as it is bound, header and footer rows included,
            // so GridView5_RowDataBound can adjust each row's cells.
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView5_RowDataBound);
            #line default
            #line hidden
            #line 834 "attenmusterwithdetailsreport.aspx"
            // DataBound is raised once after all rows are bound, so GridView5_DataBound runs after
            // every RowDataBound call of that binding.
            __ctrl.DataBound += new System.EventHandler(this.GridView5_DataBound);
            #line default
            #line hidden
            #line 849 "attenmusterwithdetailsreport.aspx"
            // PageIndexChanging fires when a pager link is clicked, before the page index changes;
            // GridView5_PageIndexChanging receives the requested index in the event's
            // NewPageIndex.
            __ctrl.PageIndexChanging += new System.Web.UI.WebControls.GridViewPageEventHandler(this.GridView5_PageIndexChanging);
            #line default
            #line hidden
            #line 875 "attenmusterwithdetailsreport.aspx"
            // SelectedIndexChanged fires after a selection postback has already updated
            // SelectedIndex, so GridView5_SelectedIndexChanged sees the new value.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView5_SelectedIndexChanged);
            #line default
            #line hidden
            
            #line 168 "attenmusterwithdetailsreport.aspx"
            // Registers the finished grid with the page inspector hook. The last array element is
            // false here, as for every server control in this class, and true for every literal
            // text block.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 168066, 15619, false });
            #line default
            #line hidden
            // Returns the grid to the caller, which attaches it to its parent.
            return __ctrl;
        }
        
        /// <summary>
        /// Literal markup that closes three nested div elements; its text, leading blank lines and
        /// indentation included, is written to the response as it stands.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control815() {
            System.Web.UI.LiteralControl __ctrl;
            #line 904 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"


                                                    </div>
                                                </div>
                                            </div>
                                            ");
            #line default
            #line hidden
            
            #line 904 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 183685, 218, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource1 and stores it in the page field of the same name. Only the ID is
        /// assigned in this builder. A data source renders no HTML of its own, so its place in the
        /// tree does not change the page's layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            #line 908 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            #line default
            #line hidden
            #line 908 "attenmusterwithdetailsreport.aspx"
            this.SqlDataSource1 = __ctrl;
            #line default
            #line hidden
            #line 909 "attenmusterwithdetailsreport.aspx"
            // The ID is how data-bound controls name this source through their DataSourceID
            // property.
            __ctrl.ID = "SqlDataSource1";
            #line default
            #line hidden
            
            #line 908 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 183903, 74, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control816() {
            System.Web.UI.LiteralControl __ctrl;
            #line 912 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            #line default
            #line hidden
            
            #line 912 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 183977, 46, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource2. ddlColumnValue names it through DataSourceID "SqlDataSource2",
        /// so renaming this ID without updating that property would break the binding of that
        /// drop-down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            #line 913 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            #line default
            #line hidden
            #line 913 "attenmusterwithdetailsreport.aspx"
            this.SqlDataSource2 = __ctrl;
            #line default
            #line hidden
            #line 914 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "SqlDataSource2";
            #line default
            #line hidden
            
            #line 913 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 184023, 74, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal markup that closes a div, a table cell and a row, then opens a new row and cell
        /// for the controls that follow.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control817() {
            System.Web.UI.LiteralControl __ctrl;
            #line 917 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        </div>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            #line default
            #line hidden
            
            #line 917 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 184097, 252, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Recalculate and Save button. A click first runs the browser function
        /// RecalClick. Because the client handler text begins with return, a false result stops the
        /// form submission and the server never raises Click. Any other result lets the postback
        /// proceed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRecalSave() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 921 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            #line 921 "attenmusterwithdetailsreport.aspx"
            this.btnRecalSave = __ctrl;
            #line default
            #line hidden
            #line 922 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 923 "attenmusterwithdetailsreport.aspx"
            __ctrl.Text = "Recalculate and Save";
            #line default
            #line hidden
            #line 924 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "btnRecalSave";
            #line default
            #line hidden
            #line 925 "attenmusterwithdetailsreport.aspx"
            // The client check runs before submission; it is the only thing between the click and
            // the server round trip.
            __ctrl.OnClientClick = "return RecalClick();";
            #line default
            #line hidden
            #line 926 "attenmusterwithdetailsreport.aspx"
            // Server-side work for this button is done by btnRecalSave_Click, which runs only on
            // postbacks that the client check allowed.
            __ctrl.Click += new System.EventHandler(this.btnRecalSave_Click);
            #line default
            #line hidden
            
            #line 921 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 184349, 141, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Spacing literal between controls; it keeps the markup's line break and indentation in
        /// the rendered page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control818() {
            System.Web.UI.LiteralControl __ctrl;
            #line 927 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            #line default
            #line hidden
            
            #line 927 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 184490, 42, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the label captioned Day Lock and publishes it in the lblDayLock field so page
        /// code can change its text or visibility.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDayLock() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 928 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 928 "attenmusterwithdetailsreport.aspx"
            this.lblDayLock = __ctrl;
            #line default
            #line hidden
            #line 929 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 930 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "lblDayLock";
            #line default
            #line hidden
            #line 931 "attenmusterwithdetailsreport.aspx"
            __ctrl.Text = "Day Lock";
            #line default
            #line hidden
            
            #line 928 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 184532, 70, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control819() {
            System.Web.UI.LiteralControl __ctrl;
            #line 932 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            #line default
            #line hidden
            
            #line 932 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 184602, 42, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the day-lock list with two items, Yes first and No second. When no item has been
        /// chosen, a DropDownList treats its first item as selected. So Yes, with value "1", is the
        /// default until the user or page code picks otherwise.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control820(System.Web.UI.WebControls.ListItemCollection __ctrl) {

            // Yes is added first; swapping these two Add calls would make No the default choice.
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control821();
            __ctrl.Add(__ctrl1);

            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control822();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the Yes item. Its Value "1" is what SelectedValue returns when it is chosen, and
        /// its Text is what the user sees.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control821() {
            System.Web.UI.WebControls.ListItem __ctrl;
            #line 934 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            
            #line 934 "attenmusterwithdetailsreport.aspx"
            __ctrl.Value = "1";
            
            #line default
            #line hidden
            
            #line 934 "attenmusterwithdetailsreport.aspx"
            __ctrl.Text = "Yes";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the No item with Value "0"; SelectedValue yields the string "0", not a number, so
        /// code needing an integer must convert it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control822() {
            System.Web.UI.WebControls.ListItem __ctrl;
            #line 935 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.ListItem();
            #line default
            #line hidden
            
            #line 935 "attenmusterwithdetailsreport.aspx"
            __ctrl.Value = "0";
            
            #line default
            #line hidden
            
            #line 935 "attenmusterwithdetailsreport.aspx"
            __ctrl.Text = "No";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the drpDayLock drop-down. AutoPostBack is not set, so changing the choice sends
        /// nothing by itself. The selected value travels with the next postback, such as a click on
        /// one of the save buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpDayLock() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 933 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            #line 933 "attenmusterwithdetailsreport.aspx"
            this.drpDayLock = __ctrl;
            #line default
            #line hidden
            #line 934 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 936 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "drpDayLock";
            #line default
            #line hidden
            #line 934 "attenmusterwithdetailsreport.aspx"
            // Adds the Yes and No items to this list; no other items are placed in it here.
            this.__BuildControl__control820(__ctrl.Items);
            #line default
            #line hidden
            
            #line 933 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 184644, 301, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control823() {
            System.Web.UI.LiteralControl __ctrl;
            #line 937 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            #line default
            #line hidden
            
            #line 937 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 184945, 42, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Save button. validateAttenMusterPlus runs in the browser first, and a false
        /// return cancels the postback. Otherwise the server raises Click, which
        /// btnAttenMusterPlusSave_Click handles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAttenMusterPlusSave() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 938 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            #line 938 "attenmusterwithdetailsreport.aspx"
            this.btnAttenMusterPlusSave = __ctrl;
            #line default
            #line hidden
            #line 939 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 940 "attenmusterwithdetailsreport.aspx"
            __ctrl.Text = "Save";
            #line default
            #line hidden
            #line 941 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "btnAttenMusterPlusSave";
            #line default
            #line hidden
            #line 942 "attenmusterwithdetailsreport.aspx"
            __ctrl.OnClientClick = "return validateAttenMusterPlus();";
            #line default
            #line hidden
            #line 960 "attenmusterwithdetailsreport.aspx"
            // Wires the server-side Click of the Save button to btnAttenMusterPlusSave_Click.
            __ctrl.Click += new System.EventHandler(this.btnAttenMusterPlusSave_Click);
            #line default
            #line hidden
            
            #line 938 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 184987, 203, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control824() {
            System.Web.UI.LiteralControl __ctrl;
            #line 961 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            #line default
            #line hidden
            
            #line 961 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 185190, 42, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control825() {
            System.Web.UI.LiteralControl __ctrl;
            #line 962 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            #line default
            #line hidden
            
            #line 962 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 185322, 46, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the label captioned Select Column, which is placed first among the visible
        /// controls of the apply-to-all panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 963 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 963 "attenmusterwithdetailsreport.aspx"
            this.Label2 = __ctrl;
            #line default
            #line hidden
            #line 964 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 965 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "Label2";
            #line default
            #line hidden
            #line 966 "attenmusterwithdetailsreport.aspx"
            __ctrl.Text = "Select Column";
            #line default
            #line hidden
            
            #line 963 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 185368, 71, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control826() {
            System.Web.UI.LiteralControl __ctrl;
            #line 967 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            #line default
            #line hidden
            
            #line 967 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 185439, 46, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates ddlHeaderCol; no items are added in this builder. AutoPostBack true makes every
        /// change of selection submit the form at once, and the server then raises
        /// SelectedIndexChanged, handled by ddlHeaderCol_SelectedIndexChanged. Picking the item
        /// that is already selected raises nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlHeaderCol() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 968 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            #line 968 "attenmusterwithdetailsreport.aspx"
            this.ddlHeaderCol = __ctrl;
            #line default
            #line hidden
            #line 969 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 970 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "ddlHeaderCol";
            #line default
            #line hidden
            #line 971 "attenmusterwithdetailsreport.aspx"
            __ctrl.AutoPostBack = true;
            #line default
            #line hidden
            #line 984 "attenmusterwithdetailsreport.aspx"
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlHeaderCol_SelectedIndexChanged);
            #line default
            #line hidden
            
            #line 968 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 185485, 195, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control827() {
            System.Web.UI.LiteralControl __ctrl;
            #line 985 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            #line default
            #line hidden
            
            #line 985 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 185680, 46, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates ddlColumnValue, bound to SqlDataSource2. Each row the source returns becomes one
        /// list item: its UserAttenType field is the visible text and its SpineType field is the
        /// value that SelectedValue reports. A row whose UserAttenType is A and SpineType is B
        /// shows A and posts back B.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlColumnValue() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            #line 986 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            #line default
            #line hidden
            #line 986 "attenmusterwithdetailsreport.aspx"
            this.ddlColumnValue = __ctrl;
            #line default
            #line hidden
            #line 987 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 988 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "ddlColumnValue";
            #line default
            #line hidden
            #line 989 "attenmusterwithdetailsreport.aspx"
            // DataSourceID makes the list bind itself during the page lifecycle, with no explicit
            // DataBind call needed.
            __ctrl.DataSourceID = "SqlDataSource2";
            #line default
            #line hidden
            #line 990 "attenmusterwithdetailsreport.aspx"
            __ctrl.DataTextField = "UserAttenType";
            #line default
            #line hidden
            #line 991 "attenmusterwithdetailsreport.aspx"
            __ctrl.DataValueField = "SpineType";
            #line default
            #line hidden
            
            #line 986 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 185726, 254, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control828() {
            System.Web.UI.LiteralControl __ctrl;
            #line 992 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            #line default
            #line hidden
            
            #line 992 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 185980, 46, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates txtHeaderCol. MaxLength 7 is rendered as the input's maxlength attribute, so the
        /// browser stops typing after seven characters. The server still accepts whatever is
        /// posted, so code reading Text cannot rely on the limit alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHeaderCol() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 993 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            #line 993 "attenmusterwithdetailsreport.aspx"
            this.txtHeaderCol = __ctrl;
            #line default
            #line hidden
            #line 994 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 995 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "txtHeaderCol";
            #line default
            #line hidden
            #line 996 "attenmusterwithdetailsreport.aspx"
            __ctrl.MaxLength = 7;
            #line default
            #line hidden
            
            #line 993 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 186026, 74, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control829() {
            System.Web.UI.LiteralControl __ctrl;
            #line 997 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            #line default
            #line hidden
            
            #line 997 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 186100, 46, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Apply button of the apply-to-all panel. ValidateTextHeaderCol runs on click,
        /// and a false result cancels the submission. Only this client-side hook is attached in
        /// this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlBtnApplyToAll() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 998 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            #line 998 "attenmusterwithdetailsreport.aspx"
            this.BtnApplyToAll = __ctrl;
            #line default
            #line hidden
            #line 999 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1000 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "BtnApplyToAll";
            #line default
            #line hidden
            #line 1001 "attenmusterwithdetailsreport.aspx"
            __ctrl.Text = "Apply";
            #line default
            #line hidden
            #line 1002 "attenmusterwithdetailsreport.aspx"
            __ctrl.OnClientClick = "return ValidateTextHeaderCol()";
            #line default
            #line hidden
            
            #line 998 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 186146, 108, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control830() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1003 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            #line default
            #line hidden
            
            #line 1003 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 186254, 42, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the apply-to-all panel and fills it. The children are appended in this order:
        /// spacing, the Select Column label, spacing, ddlHeaderCol, spacing, ddlColumnValue,
        /// spacing, txtHeaderCol, spacing, BtnApplyToAll and a final spacing literal.
        /// AddParsedSubObject appends to the panel's Controls, so this is also their render order
        /// inside the panel's div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPnlApplyValuesToAll() {
            System.Web.UI.WebControls.Panel __ctrl;
            #line 951 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.Panel();
            #line default
            #line hidden
            #line 951 "attenmusterwithdetailsreport.aspx"
            this.PnlApplyValuesToAll = __ctrl;
            #line default
            #line hidden
            #line 952 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 953 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "PnlApplyValuesToAll";
            #line default
            #line hidden
            #line 954 "attenmusterwithdetailsreport.aspx"
            // The panel renders as a div carrying this class, through which its layout and look
            // are styled.
            __ctrl.CssClass = "attenMusterPnlApplyValToAll";
            #line default
            #line hidden
            
            #line 962 "attenmusterwithdetailsreport.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control825();

            #line default
            #line hidden
            // The panel is cast to IParserAccessor once, and the same accessor is used for all
            // eleven children below.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            #line 962 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            #line 963 "attenmusterwithdetailsreport.aspx"
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel2();

            #line default
            #line hidden
            #line 963 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            #line 967 "attenmusterwithdetailsreport.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control826();

            #line default
            #line hidden
            #line 967 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            #line default
            #line hidden
            #line 968 "attenmusterwithdetailsreport.aspx"
            // ddlHeaderCol arrives with its AutoPostBack and change handler already set by its
            // builder before it joins the panel.
            System.Web.UI.WebControls.DropDownList __ctrl4 = this.__BuildControlddlHeaderCol();

            #line default
            #line hidden
            #line 968 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl4);
            #line default
            #line hidden
            #line 985 "attenmusterwithdetailsreport.aspx"
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control827();

            #line default
            #line hidden
            #line 985 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl5);
            #line default
            #line hidden
            #line 986 "attenmusterwithdetailsreport.aspx"
            // ddlColumnValue follows ddlHeaderCol, so the column choice appears before the value
            // list.
            System.Web.UI.WebControls.DropDownList __ctrl6 = this.__BuildControlddlColumnValue();

            #line default
            #line hidden
            #line 986 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl6);
            #line default
            #line hidden
            #line 992 "attenmusterwithdetailsreport.aspx"
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control828();

            #line default
            #line hidden
            #line 992 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl7);
            #line default
            #line hidden
            #line 993 "attenmusterwithdetailsreport.aspx"
            System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltxtHeaderCol();

            #line default
            #line hidden
            #line 993 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl8);
            #line default
            #line hidden
            #line 997 "attenmusterwithdetailsreport.aspx"
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control829();

            #line default
            #line hidden
            #line 997 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl9);
            #line default
            #line hidden
            #line 998 "attenmusterwithdetailsreport.aspx"
            // The Apply button is the last control in the panel, followed only by the closing
            // spacing literal.
            System.Web.UI.WebControls.Button __ctrl10 = this.__BuildControlBtnApplyToAll();

            #line default
            #line hidden
            #line 998 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl10);
            #line default
            #line hidden
            #line 1003 "attenmusterwithdetailsreport.aspx"
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control830();

            #line default
            #line hidden
            #line 1003 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl11);
            #line default
            
            #line 951 "attenmusterwithdetailsreport.aspx"
            // Registers the panel after all of its children are attached.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 185232, 1076, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control831() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1004 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            #line default
            #line hidden
            
            #line 1004 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 186308, 42, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal markup that opens a table and its first row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control832() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1009 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                            <table>
                                                <tr>
                                                    ");
            #line default
            #line hidden
            
            #line 1009 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 186426, 161, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control833() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1013 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            #line default
            #line hidden
            
            #line 1013 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 186642, 58, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates PopUpErrLbl with red text. No Text is assigned here, so it renders empty until
        /// page code sets a message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlPopUpErrLbl() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1014 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1014 "attenmusterwithdetailsreport.aspx"
            this.PopUpErrLbl = __ctrl;
            #line default
            #line hidden
            #line 1015 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1016 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "PopUpErrLbl";
            #line default
            #line hidden
            #line 1017 "attenmusterwithdetailsreport.aspx"
            __ctrl.ForeColor = System.Drawing.Color.Red;
            #line default
            #line hidden
            
            #line 1014 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 186700, 71, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control834() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1018 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");
            #line default
            #line hidden
            
            #line 1018 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 186771, 54, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates TdPopErr, a server-side td element rather than a web control, with 10px padding.
        /// Its children, added in order, are a spacing literal, PopUpErrLbl and another spacing
        /// literal. Being a server control stored in the TdPopErr field, the whole cell can be
        /// changed from page code, for example its Visible property or attributes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTdPopErr() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            #line 1010 "attenmusterwithdetailsreport.aspx"
            // The tag name passed to the constructor decides the rendered element, here td.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            #line default
            #line hidden
            #line 1010 "attenmusterwithdetailsreport.aspx"
            this.TdPopErr = __ctrl;
            #line default
            #line hidden
            #line 1010 "attenmusterwithdetailsreport.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "padding: 10px");
            #line default
            #line hidden
            #line 1010 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "TdPopErr";
            #line default
            #line hidden
            #line 1012 "attenmusterwithdetailsreport.aspx"
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control833();

            #line default
            #line hidden
            // One accessor is used to append all three children of the cell, in order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            #line default
            #line hidden
            #line 1012 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl1);
            #line default
            #line hidden
            #line 1014 "attenmusterwithdetailsreport.aspx"
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlPopUpErrLbl();

            #line default
            #line hidden
            #line 1014 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl2);
            #line default
            #line hidden
            #line 1018 "attenmusterwithdetailsreport.aspx"
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control834();

            #line default
            #line hidden
            #line 1018 "attenmusterwithdetailsreport.aspx"
            __parser.AddParsedSubObject(__ctrl3);
            #line default
            
            #line 1010 "attenmusterwithdetailsreport.aspx"
            // Registers the cell only after its three children are attached.
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 186587, 243, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Literal markup that closes the error row and opens a new row holding a full-width nested
        /// table with no border, padding or spacing, then that table's first row and cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control835() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1019 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                </tr>
                                                <tr>
                                                    <td>
                                                        <table border=""0"" cellpadding=""0"" cellspacing=""0"" width=""100%"">
                                                            <tr>
                                                                <td>
                                                                    ");
            #line default
            #line hidden
            
            #line 1019 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 186830, 494, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates PnlPopUplblEmp, a label with no text set here; what it shows comes from code
        /// that assigns Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlPnlPopUplblEmp() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1023 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1023 "attenmusterwithdetailsreport.aspx"
            this.PnlPopUplblEmp = __ctrl;
            #line default
            #line hidden
            #line 1024 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1025 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "PnlPopUplblEmp";
            #line default
            #line hidden
            
            #line 1023 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 187324, 48, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the first cell of the nested row and opens a right-aligned cell for the Close
        /// button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control836() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1026 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td align=""right"">
                                                                    ");
            #line default
            #line hidden
            
            #line 1026 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 187372, 225, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Close button. It has no OnClientClick, so a click submits the form without a
        /// browser-side check and the server raises Click, handled by btnPopClose_Click.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPopClose() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 1029 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            #line 1029 "attenmusterwithdetailsreport.aspx"
            this.btnPopClose = __ctrl;
            #line default
            #line hidden
            #line 1030 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1031 "attenmusterwithdetailsreport.aspx"
            __ctrl.Text = "Close";
            #line default
            #line hidden
            #line 1032 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "btnPopClose";
            #line default
            #line hidden
            #line 1033 "attenmusterwithdetailsreport.aspx"
            __ctrl.Click += new System.EventHandler(this.btnPopClose_Click);
            #line default
            #line hidden
            
            #line 1029 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 187597, 87, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Ends the nested row and starts another whose cell carries the tdAlignLeft class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control837() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1034 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td class=""tdAlignLeft"">
                                                                    ");
            #line default
            #line hidden
            
            #line 1034 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 187684, 364, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates lblCutOffTiming with the text "Label" as its initial content; that text shows on
        /// the page unless code replaces it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCutOffTiming() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1037 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            #line 1037 "attenmusterwithdetailsreport.aspx"
            this.lblCutOffTiming = __ctrl;
            #line default
            #line hidden
            #line 1038 "attenmusterwithdetailsreport.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            #line default
            #line hidden
            #line 1039 "attenmusterwithdetailsreport.aspx"
            __ctrl.ID = "lblCutOffTiming";
            #line default
            #line hidden
            #line 1040 "attenmusterwithdetailsreport.aspx"
            __ctrl.Text = "Label";
            #line default
            #line hidden
            
            #line 1037 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 188048, 72, false });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the nested table, its outer cell and row, then opens a new outer row and cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control838() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1041 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td></td>
                                                            </tr>
                                                        </table>
                                                    </td>
                                                </tr>
                                                <tr>
                                                    <td>
                                                        ");
            #line default
            #line hidden
            
            #line 1041 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 188120, 563, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Spacing literal that keeps the indentation of the surrounding markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control839() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1049 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            #line default
            #line hidden
            
            #line 1049 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 188766, 62, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a table with the attenDayDetailTable class, with a header cell reading Daily In
        /// Out Punch and three nested div wrappers. The text ends inside the innermost div, so
        /// whatever is appended after it renders within that wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control840() {
            System.Web.UI.LiteralControl __ctrl;
            #line 1050 "attenmusterwithdetailsreport.aspx"
            __ctrl = new System.Web.UI.LiteralControl(@"
                                                                <table class=""attenDayDetailTable"">
                                                                    <tr>
                                                                        <td class=""attenDayDetailHeader"">Daily In Out Punch
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            <div class=""container-table100"">
                                                                                <div class=""wrap-table100"">
                                                                                    <div class=""table100 ver1 m-b-110"">
                                                                                        ");
            #line default
            #line hidden
            
            #line 1050 "attenmusterwithdetailsreport.aspx"
            __PageInspector_SetTraceData(new object[] { __ctrl, null, 188873, 1036, true });
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills a TableItemStyle supplied by the caller with a light blue FromArgb(186, 213, 237)
        /// background and bold white text. It only sets properties on the object passed in, so it
        /// has no visible effect unless that object belongs to a rendered table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control841(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1377 "attenmusterwithdetailsreport.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(186, 213, 237);
            #line default
            #line hidden

            #line 1377 "attenmusterwithdetailsreport.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;
            #line default
            #line hidden

            #line 1377 "attenmusterwithdetailsreport.aspx"
            // Bold is set on the style's existing Font object; no new font is created.
            __ctrl.Font.Bold = true;
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills a TableItemStyle with dark grey FromArgb(51, 51, 51) text on an off-white
        /// FromArgb(247, 246, 243) background and gray borders. Its 20 pixel height works as a
        /// minimum row height in the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control842(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1378 "attenmusterwithdetailsreport.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            #line default
            #line hidden

            #line 1378 "attenmusterwithdetailsreport.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(247, 246, 243);
            #line default
            #line hidden

            #line 1378 "attenmusterwithdetailsreport.aspx"
            __ctrl.BorderColor = System.Drawing.Color.Gray;
            #line default
            #line hidden

            #line 1378 "attenmusterwithdetailsreport.aspx"
            __ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills a TableItemStyle with a beige-grey FromArgb(226, 222, 214) background and bold
        /// dark grey FromArgb(51, 51, 51) text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control843(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1379 "attenmusterwithdetailsreport.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(226, 222, 214);
            #line default
            #line hidden

            #line 1379 "attenmusterwithdetailsreport.aspx"
            __ctrl.Font.Bold = true;
            #line default
            #line hidden

            #line 1379 "attenmusterwithdetailsreport.aspx"
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fills a TableItemStyle with white text on dark blue FromArgb(40, 71, 117), centers the
        /// cell content and adds the Cust-Pager class, so CSS rules for that class apply on top of
        /// these settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control844(System.Web.UI.WebControls.TableItemStyle __ctrl) {

            #line 1381 "attenmusterwithdetailsreport.aspx"
            __ctrl.BackColor = System.Drawing.Color.FromArgb(40, 71, 117);
            #line default
            #line hidden

            #line 1381 "attenmusterwithdetailsreport.aspx"
            __ctrl.ForeColor = System.Drawing.Color.White;
            #line default
            #line hidden

            #line 1381 "attenmusterwithdetailsreport.aspx"
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            #line default
            #line hidden

            #line 1381 "attenmusterwithdetailsreport.aspx"
            __ctrl.CssClass = "Cust-Pager";
            #line default
            #line hidden
        }
    }
}
#pragma warning restore 1591
