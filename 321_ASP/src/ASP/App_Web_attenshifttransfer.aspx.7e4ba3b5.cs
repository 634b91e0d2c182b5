/*
 * Builds part of the attendance shift-transfer page's server control tree: a view holding a paged
 * grid of transfer rows with Save and Cancel buttons, then a notes panel and a bulk-apply row with
 * two shift dropdowns, a Sunday-to-Saturday checkbox list and Apply, Save, Cancel and Back
 * buttons. Each builder creates one control, stores it in the page field of the same name, applies
 * the theme skin, sets properties, wires events to handlers inherited from AttenShiftTransfer and
 * returns it. Parent builders call their children in markup order and append each result, so call
 * order fixes render order. Literal builders emit only static HTML.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// atten_attenshifttransfer_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class atten_attenshifttransfer_aspx : global::AttenShiftTransfer, System.Web.IHttpHandler {

        /// <summary>
        /// Fills the grid's column collection. Columns render left to right in the order they are
        /// added, so the template field from __BuildControl__control87 is index 0, the five bound
        /// fields take indexes 1 to 5, the second template field is index 6 and the last bound
        /// field is index 7. Any code that reads cells by position depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control86(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control87();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control97();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control98();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control99();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control100();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control101();
            __ctrl.Add(@__ctrl6);
            // Inserting or removing a column before this template field shifts its index away from
            // 6 and moves every later column too.
            System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control102();
            __ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8;
            // Final column, index 7, added after the second template field.
            @__ctrl8 = this.__BuildControl__control111();
            __ctrl.Add(@__ctrl8);
        }

        /// <summary>
        /// Pager row style with a white background, the Cust-Pager class and left-aligned page
        /// links. It only matters when paging yields more than one page, since the grid renders no
        /// pager row for a single page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control112(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.CssClass = "Cust-Pager";
            // Foreground color from red 0, green 0, blue 102; each byte is widened to int because
            // Color.FromArgb takes int channels, and this three-argument overload sets alpha to
            // 255.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }

        /// <summary>
        /// Style for the row chosen through the grid's SelectedIndex; only the CSS class is set, so
        /// colors come from the stylesheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control113(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }

        /// <summary>
        /// Header row style: bold white text, a 25-pixel row height and the SpineTDLight class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control114(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(25, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Creates the main grid and stores it in GridView1 before configuring it, so the page
        /// field refers to the live instance from the start. Scalar properties are set first, then
        /// the nested styles and columns, then the three event handlers, all of which live in the
        /// base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            // Applying the theme skin before anything else lets every property set below override
            // the skin's value for this grid.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.CssClass = "tblGrid";
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 2;
            // Each row's DataKeys entry holds the TransId and daylock values of its record and is
            // kept across postbacks, so handlers can read both without either being a visible
            // column. Both names must exist in SqlDataSource1's result, or binding throws.
            @__ctrl.DataKeyNames = new string[] {
                    "TransId",
                    "daylock"};
            // The grid looks up its data source by this ID within its naming container when it
            // binds, not when it is created, which is why SqlDataSource1 can be added after the
            // grid in View2. Renaming either side breaks the link.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // A one-pixel height acts as a minimum; the rendered table still grows to fit its
            // rows.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(730, System.Web.UI.WebControls.UnitType.Pixel);
            // With paging on, 15 rows per page: 40 source rows give pages of 15, 15 and 10 rows,
            // with PageIndex running 0 to 2.
            @__ctrl.PageSize = 15;
            // Only the columns added by __BuildControl__control86 appear; other fields in the
            // result are not shown, though those named in DataKeyNames are still captured per row.
            @__ctrl.AutoGenerateColumns = false;
            // Static mode renders the id as exactly GridView1 whatever naming container holds it,
            // so client script and CSS can target that fixed id.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            this.__BuildControl__control84(@__ctrl.FooterStyle);
            this.__BuildControl__control85(@__ctrl.RowStyle);
            this.__BuildControl__control86(@__ctrl.Columns);
            this.__BuildControl__control112(@__ctrl.PagerStyle);
            this.__BuildControl__control113(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control114(@__ctrl.HeaderStyle);
            // Because the grid binds through DataSourceID, it changes page and rebinds by itself,
            // with no PageIndexChanging handler. PageIndexChanged fires after the new index is
            // set; Label9 tells users to save selected employees before paging.
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            // RowDataBound runs once for each row created during binding, header and footer
            // included, before it renders; DataBound runs once after every row is bound.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            // Hands the grid and fixed values to __PageInspector_SetTraceData; in this file the
            // final flag is false for each server control and true for each literal block.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 32242, 4190, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the three nested div elements that wrap the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </div>
                                            </div>
                                        </div>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36432, 198, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the grid's data source and stores it in SqlDataSource1. Only its ID is set here,
        /// so its connection string and select command have to be on this object before GridView1
        /// binds, or the select throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            // The data source renders no visible markup; its place in View2 serves only the ID
            // lookup by the grid.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36630, 74, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36704, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Second data source, stored in SqlDataSource2 with only its ID set; any control bound to
        /// it finds it by that ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = @__ctrl;
            @__ctrl.ID = "SqlDataSource2";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36746, 74, false });
            return @__ctrl;
        }

        /// <summary>
        /// Ends the grid's row and starts a row spanning three columns, whose #006699 text color
        /// applies to the warning label placed inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""3"" style=""color: #006699;"">
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 36820, 240, true });
            return @__ctrl;
        }

        /// <summary>
        /// Warning label under the grid telling users to save selected employees before changing
        /// page; it is visible by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Please Save the Selected Employees before you change PAGE";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37060, 115, false });
            return @__ctrl;
        }

        /// <summary>
        /// Ends the warning row and opens another three-column row for the Save and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""3"">
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37175, 216, true });
            return @__ctrl;
        }

        /// <summary>
        /// Save button for the grid view; its postback raises btnSave_Click in the base class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            // Static mode keeps the rendered id as btnSave, while btnCancel1 below keeps the
            // page's default mode and can get a naming-container prefix.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37391, 163, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the Save and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37554, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Cancel button paired with btnSave; clicking it posts back and runs btnCancel1_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancel1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnCancel1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel1_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37596, 104, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button cell, its row and the table that wraps View2's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37700, 146, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds View2 and adds its nineteen children in markup order. A View renders its children
        /// only while it is the active view of its MultiView, so the grid, its data sources and its
        /// buttons show only in that state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView2() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control80();
            // AddParsedSubObject appends each child to the view's Controls collection, so the
            // order of the calls below is the order in which the children render.
            System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser1.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            // The hidden field from __BuildControlHdnTransferType follows the opening markup; its
            // value is posted back with the form on each request.
            @__ctrl2 = this.__BuildControlHdnTransferType();
            @__parser1.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control81();
            @__parser1.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblErr0();
            @__parser1.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control82();
            @__parser1.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblCaption();
            @__parser1.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control83();
            @__parser1.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.GridView @__ctrl8;
            // The grid is added before SqlDataSource1; this works because the DataSourceID lookup
            // happens at binding time.
            @__ctrl8 = this.__BuildControlGridView1();
            @__parser1.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control115();
            @__parser1.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.SqlDataSource @__ctrl10;
            @__ctrl10 = this.__BuildControlSqlDataSource1();
            @__parser1.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control116();
            @__parser1.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.SqlDataSource @__ctrl12;
            @__ctrl12 = this.__BuildControlSqlDataSource2();
            @__parser1.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control117();
            @__parser1.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControlLabel9();
            @__parser1.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control118();
            @__parser1.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.__BuildControlbtnSave();
            @__parser1.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control119();
            @__parser1.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Button @__ctrl18;
            @__ctrl18 = this.__BuildControlbtnCancel1();
            @__parser1.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control120();
            @__parser1.AddParsedSubObject(@__ctrl19);
            // Records trace data for the finished view, with the server-control flag false.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 29948, 7909, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37857, 26, true });
            return @__ctrl;
        }

        /// <summary>
        /// Opens a full-width table; its first row holds the notes panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <table class=""tableFullWidth"">
                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 37919, 94, true });
            return @__ctrl;
        }

        /// <summary>
        /// Notes panel with a legend that pairs a #DDD swatch with the text that day-locked entries
        /// cannot be edited, then opens the next row and cell, which hold the bulk-apply table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <tr>
                                    <td>
                                        <div class=""EmpNote1"">
                                            <div class='card mainBox'>
                                                <div><b>Notes :</b></div>
                                                <div class='upperBox'>
                                                    <div class='colorLegend' style=""background-color: #DDD""></div>
                                                    <div class='captionLegend'>
                                                        Day Lock entry will not be editable
                                                    </div>
                                                </div>
                                            </div>
                                        </div>
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 38058, 1073, true });
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested bulk-apply table; its first cell is empty, so each label and control
        /// sits one column to the right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                            <table>
                                                <tr>
                                                    <td></td>
                                                    <td>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39205, 286, true });
            return @__ctrl;
        }

        /// <summary>
        /// Bold caption for the normal shift dropdown that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Normal Shift";
            @__ctrl.Font.Bold = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39491, 87, false });
            return @__ctrl;
        }

        /// <summary>
        /// Cell separator between the caption and the normal shift dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39578, 175, true });
            return @__ctrl;
        }

        /// <summary>
        /// Shift list for the normal shift: users see each ShiftCode while SelectedValue returns
        /// the matching ShiftId as a string. Items come from SqlDataSource4, looked up by ID when
        /// the list binds; an ID that matches no control throws at binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpNormalShiftApply() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpNormalShiftApply = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpNormalShiftApply";
            @__ctrl.DataSourceID = "SqlDataSource4";
            @__ctrl.DataTextField = "ShiftCode";
            @__ctrl.DataValueField = "ShiftId";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 39753, 277, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40030, 175, true });
            return @__ctrl;
        }

        /// <summary>
        /// Bold caption for the alternate shift dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Alt. Shift";
            @__ctrl.Font.Bold = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40205, 86, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40291, 175, true });
            return @__ctrl;
        }

        /// <summary>
        /// Alternate shift list, stored in drpAltShiftApply.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpAltShiftApply() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpAltShiftApply = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpAltShiftApply";
            // Shares SqlDataSource4 and the same text and value fields with drpNormalShiftApply,
            // so both lists offer the same shifts and any change to that source's query affects
            // both.
            @__ctrl.DataSourceID = "SqlDataSource4";
            @__ctrl.DataTextField = "ShiftCode";
            @__ctrl.DataValueField = "ShiftId";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40466, 274, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control128() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40740, 175, true });
            return @__ctrl;
        }

        /// <summary>
        /// Bold caption for the alternate shift day checkboxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            @__ctrl.Text = "Alt. Shift Days";
            @__ctrl.Font.Bold = true;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40915, 91, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41006, 175, true });
            return @__ctrl;
        }

        /// <summary>
        /// Sun has value 1; the seven items number the days 1 to 7 from Sunday, one above the
        /// DayOfWeek numbering in .NET, where Sunday is 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control131() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Sun";
            @__ctrl.Value = "1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control132() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Mon";
            @__ctrl.Value = "2";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control133() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Tue";
            @__ctrl.Value = "3";
            return @__ctrl;
        }

        /// <summary>
        /// Wed maps to 4, following Sun 1, Mon 2 and Tue 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control134() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Wed";
            @__ctrl.Value = "4";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control135() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Thu";
            @__ctrl.Value = "5";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control136() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Fri";
            @__ctrl.Value = "6";
            return @__ctrl;
        }

        /// <summary>
        /// Sat closes the week at 7, the highest value in the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control137() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Sat";
            @__ctrl.Value = "7";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the seven day items in week order, so item index runs 0 to 6 and each value is its
        /// index plus one; reordering these calls would break that relation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control130(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control131();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control132();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control133();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control134();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.ListItem @__ctrl5;
            @__ctrl5 = this.__BuildControl__control135();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.__BuildControl__control136();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.ListItem @__ctrl7;
            @__ctrl7 = this.__BuildControl__control137();
            __ctrl.Add(@__ctrl7);
        }

        /// <summary>
        /// Checkbox list of weekdays laid out in one horizontal row; several days can be checked at
        /// once, and after postback each checked item has Selected set to true. No data source is
        /// set, so the seven items added here are its whole content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchkAltShiftDaysApply() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chkAltShiftDaysApply = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAltShiftDaysApply";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.__BuildControl__control130(@__ctrl.Items);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41181, 949, false });
            return @__ctrl;
        }

        /// <summary>
        /// Ends the days cell and opens the cell that holds the action buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control138() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td>
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42130, 175, true });
            return @__ctrl;
        }

        /// <summary>
        /// Apply button; clicking it runs btnApply_Click in the base class. With no ClientIDMode
        /// set, its rendered id follows the page default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnApply() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnApply = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnApply";
            @__ctrl.Text = "Apply";
            @__ctrl.Click += new System.EventHandler(this.btnApply_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42305, 81, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control139() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42386, 58, true });
            return @__ctrl;
        }

        /// <summary>
        /// Save button for the bulk-apply row, separate from btnSave in View2; its click runs
        /// btnSaveMultiTransfer_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveMultiTransfer() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveMultiTransfer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveMultiTransfer";
            @__ctrl.Text = "Save";
            @__ctrl.Click += new System.EventHandler(this.btnSaveMultiTransfer_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42444, 104, false });
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control140() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42548, 58, true });
            return @__ctrl;
        }

        /// <summary>
        /// Cancel button for the bulk-apply row, wired to btnCancelMultiTransfer_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancelMultiTransfer() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancelMultiTransfer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancelMultiTransfer";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancelMultiTransfer_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42606, 110, false });
            return @__ctrl;
        }

        /// <summary>
        /// Ends the button cell and opens a cell right-aligned by the tdAlignRight class for the
        /// back button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control141() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                    <td class=""tdAlignRight"">
                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42716, 196, true });
            return @__ctrl;
        }

        /// <summary>
        /// Back button that starts out hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBacktoSelection() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBacktoSelection = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnBacktoSelection";
            // While Visible is false the button is not rendered at all and cannot raise Click, so
            // server code has to set Visible to true before btnBacktoSelection_Click can run.
            @__ctrl.Visible = false;
            @__ctrl.Text = "Back to Selection";
            @__ctrl.Click += new System.EventHandler(this.btnBacktoSelection_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42912, 190, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the right-aligned cell, the bulk-apply row and the nested table opened by
        /// __BuildControl__control124.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control142() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    </td>
                                                </tr>
                                            </table>
                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 43102, 210, true });
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
