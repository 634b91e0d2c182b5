/*
 * Builds, one control at a time, part of a vacancy page: a tab that lists shortlisted candidates
 * in a paged grid, followed by an approver feedback form. Each builder method creates one control,
 * stores it in the page's matching field when there is one, and sets its properties. It then
 * passes the control with four extra values to __PageInspector_SetTraceData and returns it.
 * Container builders (the tab's content template, the heading panel and the two filled drop-down
 * lists) call the smaller builders and add each result as a child, so the order of those calls is
 * the order of the rendered output. The grid reaches its rows through SqlDataSource4 by ID, and
 * the grid events and both buttons are wired to handler methods of this page.
 */
namespace ASP {
    using System;
    using System.Web.Security;
    using System.Data.SqlClient;
    using InfoSoftGlobal;
    using System.Web.SessionState;
    public partial class recr_vacancymast_aspx : global::vacancyMast, System.Web.IHttpHandler {
        /// <summary>
        /// Returns the whitespace literal that opens the tab's content template, ahead of the grid
        /// count label. Every literal in this file is marked true as the last value of its trace
        /// array. Labels, the grid, the data source, the panels, the lists and the buttons are all
        /// marked false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control449() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            // The third and fourth values chain from one entry to the next. For example, 190465 +
            // 50 = 190515, which is the third value of the label built next, and 190515 + 57 =
            // 190572 gives the literal after that.
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    190465,
                    50,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label above the grid and stores it in lblGrid2Count. This runs inside the
        /// tab's template builder, so the field is reassigned each time the template is
        /// instantiated and always refers to the most recent instance. No Text is set here, so the
        /// label renders empty unless text is assigned at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblGrid2Count() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrid2Count = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID and the other properties are set, so any value
            // assigned afterwards overrides the skin's value for the same property.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblGrid2Count";
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    190515,
                    57,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the count label and the grid. Its trace values continue the chain:
        /// 190572 + 50 = 190622, where the grid's entry starts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control450() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    190572,
                    50,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's existing FooterStyle object in place rather than returning a new one,
        /// because the style object belongs to the grid. It sets a white background and dark blue
        /// text of RGB (0, 0, 102).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control451(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((System.Byte)(0)))), ((int)(((System.Byte)(0)))), ((int)(((System.Byte)(102)))));
        }
        
        /// <summary>
        /// Fills the header style in place with the SpineTDLight class plus bold white text.
        /// ForeColor is rendered as an inline style, so it takes precedence over any text colour
        /// the CSS class declares.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control452(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Gives the pager row the same white background and RGB (0, 0, 102) text as the footer. It
        /// also aligns the page links to the left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control453(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((System.Byte)(0)))), ((int)(((System.Byte)(0)))), ((int)(((System.Byte)(102)))));
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Data rows get only the tablerow class. No alternating style is set in this file, so even
        /// and odd rows render alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control454(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// The selected-row class applies only to the row at the grid's SelectedIndex.
        /// SelectedIndex is -1 until something selects a row, so by default no row uses this style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control455(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Builds the candidate grid and stores it in GridView2. It is 670 pixels wide with a
        /// one-pixel light grey border of RGB (204, 204, 204) and 3 pixels of cell padding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView2() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "GridView2";
            // With paging on, rows are split into pages of PageSize rows, which is 10 by default.
            // At that size, 25 rows show as pages of 10, 10 and 5, and the pager row uses the
            // style from control453.
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((System.Byte)(204)))), ((int)(((System.Byte)(204)))), ((int)(((System.Byte)(204)))));
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // The grid resolves this ID when it binds, not at this point. That is why the data
            // source can be added to the template after the grid. The string must stay equal to
            // the ID set in the SqlDataSource4 builder.
            @__ctrl.DataSourceID = "SqlDataSource4";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(670, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "tblGrid5";
            // Each style builder receives a different style object owned by the grid. The order of
            // these five calls therefore does not change the result.
            this.@__BuildControl__control451(@__ctrl.FooterStyle);
            this.@__BuildControl__control452(@__ctrl.HeaderStyle);
            this.@__BuildControl__control453(@__ctrl.PagerStyle);
            this.@__BuildControl__control454(@__ctrl.RowStyle);
            this.@__BuildControl__control455(@__ctrl.SelectedRowStyle);
            // RowDataBound is raised once per row as the row is bound, and DataBound once after
            // all rows are bound. PageIndexChanged is raised after a pager click has already
            // changed PageIndex. Each event is wired to a handler method of this page.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView2_RowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.GridView2_DataBound);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView2_PageIndexChanged);
            // 190622 + 1136 = 191758, which is the third value of the whitespace literal that
            // follows the grid.
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    190622,
                    1136,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the grid and the shortlist message label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control456() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    191758,
                    50,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the message label under the grid and stores it in lblShortListCanMsg. Its inline
        /// text colour of RGB (0, 102, 153) overrides any colour from the spnMsg class. No Text is
        /// set here, so it renders empty until text is assigned at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblShortListCanMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblShortListCanMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblShortListCanMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((System.Byte)(0)))), ((int)(((System.Byte)(102)))), ((int)(((System.Byte)(153)))));
            @__ctrl.CssClass = "spnMsg";
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    191808,
                    100,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the message label and the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control457() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    191908,
                    50,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the data source that the grid names in DataSourceID and stores it in
        /// SqlDataSource4. This builder sets only the ID; no connection string, query or parameters
        /// are assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource4() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource4";
            // 191958 + 74 = 192032, which chains to the closing whitespace literal.
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    191958,
                    74,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the trailing whitespace of the tab's content, the last of the nine children
        /// added by control448.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control458() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            @__ctrl.TemplateControl = this;
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    192032,
                    46,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Body of the tab's content template. It adds nine children in order: whitespace, count
        /// label, whitespace, grid, whitespace, message label, whitespace, data source, whitespace.
        /// TabPanel2's CompiledTemplateBuilder calls it with the container to fill each time the
        /// template is instantiated. Each call creates fresh controls and reassigns the page
        /// fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control448(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control449();
            // The container is cast once and reused for every child. AddParsedSubObject appends,
            // so swapping two of the calls below would swap those controls in the rendered output.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblGrid2Count();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control450();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.GridView @__ctrl4;
            @__ctrl4 = this.@__BuildControlGridView2();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control456();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblShortListCanMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control457();
            @__parser.AddParsedSubObject(@__ctrl7);
            // Adding the data source to the same container as the grid places both under the same
            // naming container. This is where the grid's DataSourceID lookup finds it.
            System.Web.UI.WebControls.SqlDataSource @__ctrl8;
            @__ctrl8 = this.@__BuildControlSqlDataSource4();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control458();
            @__parser.AddParsedSubObject(@__ctrl9);
        }
        
        /// <summary>
        /// Builds the tab headed "Shortlisted Candidates" and stores it in TabPanel2. The tab's
        /// content is not created here. The CompiledTemplateBuilder wraps control448, so the grid
        /// and labels exist only once the tab instantiates its template. The panel is returned
        /// without a parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel @__BuildControlTabPanel2() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control448));
            @__ctrl.ID = "TabPanel2";
            @__ctrl.HeaderText = "Shortlisted Candidates";
            // The tab's span, 190322 + 1831 = 192153, covers every entry in its template, from
            // 190465 up to 192032 + 46 = 192078. It ends where the next literal, control459,
            // begins.
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    190322,
                    1831,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after the tab panel. Its third value, 192153, is where the tab panel's span
        /// ends.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control459() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    192153,
                    42,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the outer vacancyInfoTable and a first cell 40 pixels high, which holds the error
        /// label. The HTML is split across literals, and the tags that close this cell come in
        /// control462. The literals must therefore be emitted in this order to form valid markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control461() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <table width=\"100%\" class=\"vacancyInfoTable\">\r\n                                                    <tr>\r\n                                                        <td style=\"height: 40px\">\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    192332,
                    298,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the red error label and stores it in lblApprErrMsg. It has no Text here, so the
        /// 40-pixel cell stays blank until a message is assigned at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblApprErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblApprErrMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblApprErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    192630,
                    73,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the error cell and row, then opens a second row whose cell has no left padding
        /// and holds the heading panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control462() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td style=\"padding-left: 0px\">\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    192703,
                    330,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of pnlApprHeading. It opens an inner table and a VacanyTitleHeader cell that
        /// wraps the heading label, and control464 closes them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control463() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n                                                                    <tr>\r\n                                                                        <td class=\"VacanyTitleHeader\">\r\n                                                                            ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    193079,
                    385,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the heading label with the fixed text "Approver Details" and stores it in
        /// Label41. The heading shows without any run-time code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel41() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label41 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label41";
            @__ctrl.Text = "Approver Details";
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    193464,
                    75,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading cell, row and inner table opened by control463. This is the last
        /// child of the heading panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control464() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    193539,
                    290,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel that wraps the heading table and stores it in pnlApprHeading. It adds
        /// three children in order: control463, Label41 and control464. Setting the panel's Visible
        /// to false therefore removes the whole heading, because a hidden control renders none of
        /// its children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnlApprHeading() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlApprHeading = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "pnlApprHeading";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control463();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel41();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control464();
            @__parser.AddParsedSubObject(@__ctrl3);
            // 193033 + 808 = 193841, the third value of control465. The children's entries fall
            // inside this span, from 193079 to 193539 + 290 = 193829.
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    193033,
                    808,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading row and opens a vacancyInfoTd cell, which holds the table of form
        /// fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control465() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td class=\"vacancyInfoTd\">\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    193841,
                    326,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the field table and a 100-pixel, top-aligned cell for the feedback caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control466() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <table>\r\n                                                                    <tr>\r\n                                                                        <td style=\"width: 100px; vertical-align: top\">\r\n                                                                            ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    194206,
                    345,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the feedback caption and stores it in lblApprRemark. The asterisk is only part of
        /// the label text; nothing in this builder makes the field required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblApprRemark() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblApprRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblApprRemark";
            @__ctrl.Text = "Feedback *";
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    194551,
                    75,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds the feedback box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control467() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    194626,
                    235,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the feedback box and stores it in txtAprFeedback. MultiLine mode renders a
        /// textarea, and the 380 by 45 pixel size is emitted as inline style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAprFeedback() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAprFeedback = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "txtAprFeedback";
            @__ctrl.CssClass = "input1";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(45, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(380, System.Web.UI.WebControls.UnitType.Pixel);
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    194861,
                    210,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the feedback row and opens a new row with a 100-pixel cell for the status
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control468() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td style=\"width: 100px;\">\r\n                                                                            ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    195071,
                    406,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption "Status" and stores it in lblStatus.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "lblStatus";
            @__ctrl.Text = "Status";
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    195477,
                    67,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status caption cell and opens the cell that holds the status list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control469() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    195544,
                    235,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status option "Approved". After a postback, SelectedValue returns the string "1", so
        /// code reading it gets text rather than a number.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control471() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Approved";
            return @__ctrl;
        }
        
        /// <summary>
        /// Status option "Rejected", with the string value "2".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control472() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "2";
            @__ctrl.Text = "Rejected";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two status options to the list's own Items collection, Approved first. With no
        /// explicit selection, a DropDownList selects its first item. A fresh form therefore shows
        /// Approved, and SelectedValue returns "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control470(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control471();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control472();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the approve or reject list and stores it in drpStatus. Its items come from
        /// control470.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpStatus";
            this.@__BuildControl__control470(@__ctrl.Items);
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    195779,
                    403,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the status row and opens the row for the Visible On Desk caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control473() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    196182,
                    384,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption "Visible On Desk" and stores it in Label17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label17 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label17";
            @__ctrl.Text = "Visible On Desk";
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    196566,
                    74,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell that holds drpVisible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control474() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    196640,
                    235,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds drpVisible with no items. Until items are added at run time, it renders an empty
        /// select, with SelectedIndex -1 and an empty SelectedValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpVisible() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpVisible = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpVisible";
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    196875,
                    146,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Visible On Desk row and opens a row with a 100-pixel cell for the next
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control475() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td style=\"width: 100px;\">\r\n                                                                            ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    197021,
                    406,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption "Apply By Existing Employee" and stores it in Label34.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel34() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label34 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "Label34";
            @__ctrl.Text = "Apply By Existing Employee";
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    197427,
                    85,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes that caption cell and opens the cell that holds the matching yes or no list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control476() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    197512,
                    235,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "No", with the string value "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control478() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Option "Yes", with the string value "1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control479() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds No before Yes, so a list with no explicit selection shows No and its SelectedValue
        /// returns "0".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control477(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control478();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control479();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the yes or no list and stores it in drpAppliedbyExitEmpApr. Its items come from
        /// control477.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldrpAppliedbyExitEmpApr() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpAppliedbyExitEmpApr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "drpAppliedbyExitEmpApr";
            this.@__BuildControl__control477(@__ctrl.Items);
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    197747,
                    405,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the field table and draws a horizontal rule in a table of its own. It then opens
        /// a left-aligned cell with no left padding for the two buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control480() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                                <table width=\"100%\">\r\n                                                                    <tr>\r\n                                                                        <td style=\"padding-left: 0px\">\r\n                                                                            <hr />\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                    <tr>\r\n                                                                        <td align=\"left\" style=\"padding-left: 0px\">\r\n                                                                            ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    198152,
                    999,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Save button and stores it in btnApprSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnApprSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnApprSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnApprSave";
            // The browser runs this script before posting back. If ValidateForm returns false, the
            // postback is cancelled and btnSave_Click does not run for that click.
            @__ctrl.OnClientClick = "return ValidateForm(\'apprsave\')";
            @__ctrl.Text = "Save";
            // Only validators in groupSave are checked, in the browser and again on the server
            // before Click is raised. Click is still raised when they fail, so Page.IsValid is
            // what tells the handler the outcome.
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    199151,
                    239,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the Save and Cancel buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control481() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    199390,
                    78,
                    true};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel button and stores it in btnApprCancel, wired to Button1_Click. It has
        /// no client script and no ValidationGroup, so it checks only validators in the default
        /// group, not those in groupSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnApprCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnApprCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnApprCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.Button1_Click);
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    199468,
                    86,
                    false};
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button cell, row and table opened by control480.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl @__BuildControl__control482() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            ");
            object[] @__o = new object[] {
                    @__ctrl,
                    null,
                    199554,
                    290,
                    true};
            // 199554 + 290 = 199844, which ends the chain of entries that runs from control461
            // through this literal.
            this.__PageInspector_SetTraceData(@__o);
            return @__ctrl;
        }
    }
}
