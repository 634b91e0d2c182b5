#pragma warning disable 1591

namespace ASP {
    
    
    public partial class atten_attenmusterwithdetailsreport_aspx : global::Atten_AttenMusterWithDetailsReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the red error label for the settings menu. It is stored in lblMenuErrMsg right
        /// away, so page code can later put a message into its Text. It starts empty, so nothing
        /// shows until that happens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMenuErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before any property is set, so the page holds the same
            // instance that ends up in the tree.
            this.lblMenuErrMsg = @__ctrl;

            // Applies the page's style sheet theme skin first. The explicit values set below then
            // override any matching skin values; moving this call lower would let the skin win.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMenuErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin: 5px");
            @__ctrl.Text = "";
            @__ctrl.CssClass = "spnErrMsg";
            // Every builder ends by passing the new control and a fixed set of arguments to
            // __PageInspector_SetTraceData before returning it. Those arguments belong to this
            // control and should move with it if the builder is changed.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 53513, 122, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            // Pure whitespace literal that keeps the markup's line break and indentation between
            // the label and the closing cell tag.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 53635, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the one td that holds the error label, placed between two whitespace literals.
        /// The order of the three AddParsedSubObject calls is the order in which they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control55() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control56();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblMenuErrMsg();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control57();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 53467, 211, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the error row with exactly one cell. A row's cells are added through its Cells
        /// collection, not AddParsedSubObject.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control54(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control55();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the row that carries the error label. __BuildControl__control19 adds it as the
        /// third row of tblSettingsMenu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control54(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 53425, 292, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 53797, 42, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            // Static bold caption text for the settings file name. It is plain markup, so server
            // code cannot change it through a control.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <b>Settings File Name :</b>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54035, 131, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the file name row, holding only the caption literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control65() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control66();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54031, 140, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54225, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the settings file name, kept in lblSettingFileName and empty at first.
        /// Page code fills its Text; nothing in this method sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSettingFileName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSettingFileName = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSettingFileName";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54279, 70, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54349, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the file name row: whitespace, the lblSettingFileName label, whitespace,
        /// in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control67() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control68();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblSettingFileName();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control69();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54221, 183, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the caption cell and then the value cell, so the caption renders on the left.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control64(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control65();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control67();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Row pairing the settings file name caption with its value label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control63() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control64(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 53977, 478, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Static bold caption text for the settings file description.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <b>Settings File Description :</b>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54559, 138, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the description row, holding only its caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control72() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control73();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54555, 147, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54756, 54, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the settings file description, kept in lblSettingFileDesc and empty
        /// until page code sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSettingFileDesc() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSettingFileDesc = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSettingFileDesc";
            @__ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54810, 70, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54880, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the description row, built in the same whitespace, label, whitespace order
        /// as the file name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control74() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control75();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblSettingFileDesc();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control76();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54752, 183, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell first, then value cell, matching the layout of the file name row above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control71(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control72();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control74();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Row pairing the description caption with its value label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control70() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control71(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 54501, 485, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives tbSettings two rows: the file name row first, then the description row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control62(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control63();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control70();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the nested settings table and stores it in tbSettings. ClientIDMode.Static makes
        /// its rendered id exactly "tbSettings" whatever container it sits in. Visible = false
        /// means the server does not render it at all, so it shows up only after page code sets
        /// Visible to true. Client script cannot reveal it while it is hidden this way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltbSettings() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tbSettings = @__ctrl;
            @__ctrl.ID = "tbSettings";
            // Static id mode keeps the id from being prefixed by any naming container, so markup
            // or script can refer to "tbSettings" directly.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Visible = false;
            // CellSpacing 0 removes the gaps between the caption and value cells.
            @__ctrl.CellSpacing = 0;
            this.__BuildControl__control62(@__ctrl.Rows);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 53839, 1197, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 55036, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps tbSettings in a single cell with whitespace on each side. Hiding tbSettings still
        /// leaves this cell and its row in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control60() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control61();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTable __ctrl2;
            __ctrl2 = this.__BuildControltbSettings();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control77();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl3);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 53793, 1286, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Gives the settings row its one cell, the one that wraps tbSettings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control59(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control60();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the row holding the settings table. __BuildControl__control19 adds it as the
        /// fourth and last row of tblSettingsMenu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control58() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control59(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 53751, 1367, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the row order of tblSettingsMenu: the rows from __BuildControl__control20 and
        /// __BuildControl__control34 first, then the error-label row, then the settings-table row.
        /// Reordering these Add calls reorders the rendered rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control34();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control53();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControl__control58();
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates the outer settings menu table, stores it in tblSettingsMenu and fills it with
        /// the four rows above. Width is passed as the string "100%", so it spans its container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblSettingsMenu() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblSettingsMenu = @__ctrl;
            @__ctrl.ID = "tblSettingsMenu";
            @__ctrl.Width = "100%";
            this.__BuildControl__control19(@__ctrl.Rows);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 48587, 6569, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            // Raw markup that closes the cell and row around the menu table and opens a new row,
            // cell and plain table. The controls that follow sit inside that table, so these tags
            // must stay balanced with the closing fragments further down.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n\r\n                    <tr>\r\n                        <td>\r\n                            <table>\r\n                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 55156, 187, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            // Opens a caption element inside the plain table, ahead of the trSelectGroup row that
            // follows.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <caption>\r\n                                    <br />\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 55978, 125, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            // Static "Select Grouping" text for the left cell of the grouping row.
            @__ctrl = new System.Web.UI.LiteralControl("Select Grouping");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56187, 15, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the grouping row, holding only the static prompt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control81() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control82();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56183, 24, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            // Plain HTML multi-select with id "con" and a data-reorder attribute. It lists eight
            // grouping options in a fixed order. Because it is literal markup, the page has no
            // server control for it, and changing the options means editing this string.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <select id=\"con\" data-reorder=\"1\" multiple=\"multiple\">\r\n                                                <option value=\"Grade\">Grade</option>\r\n                                                <option value=\"Branch\">Branch</option>\r\n                                                <option value=\"Department\">Department</option>\r\n                                                <option value=\"Division\">Division</option>\r\n                                                <option value=\"Unit\">Unit</option>\r\n                                                <option value=\"Category\">Category</option>\r\n                                                <option value=\"Group\">Group</option>\r\n                                                <option value=\"Designation\">Designation</option>\r\n                                            </select>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56253, 919, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the grouping row, holding the literal select list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control83() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control84();
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56249, 928, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the prompt cell before the select-list cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control80(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control81();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control83();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the grouping row and stores it in trSelectGroup, so page code can reach the
        /// whole row, for example to change its Visible state. It sits directly inside the caption
        /// markup opened just before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrSelectGroup() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSelectGroup = @__ctrl;
            @__ctrl.ID = "trSelectGroup";
            this.__BuildControl__control80(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 56103, 1117, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            // Raw markup that opens a plain row and cell for the row-selection label. This row is
            // not a server control, so it cannot be hidden as a unit from server code.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57220, 134, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label kept in lblDispSelectionFrRow with the starting text "Selection for Row".
        /// Page code can replace the text through the field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispSelectionFrRow() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispSelectionFrRow = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispSelectionFrRow";
            @__ctrl.Text = "Selection for Row";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57354, 80, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens a cell spanning three columns for the checkbox
            // list.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td colspan=\"3\">\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57434, 151, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the row-selection checkbox list and stores it in chkRowSelection. No items are
        /// added here, so it renders empty until items are supplied before rendering. With
        /// RepeatColumns 9, horizontal direction and table layout, items fill rows left to right,
        /// nine per row. For example, 20 items give rows of 9, 9 and 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchkRowSelection() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chkRowSelection = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkRowSelection";
            @__ctrl.CssClass = "chkList";
            // The column count sets how the table wraps. With 9 items everything fits on one row,
            // and a tenth item starts a second row.
            @__ctrl.RepeatColumns = 9;
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Table;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57585, 206, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the selection row, adds an empty spacer row 10 high and opens the row and
            // cell for the From Date caption.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr height=\"10\">\r\n                                        <td></td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                      <td>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 57791, 370, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label kept in Label4 with the text "From Date *".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "From Date *";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58161, 69, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the caption cell and opens a nested table whose first cell, with the
            // "Leftpad" class, holds the From Date box, its image button and its calendar.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                       \r\n                                        <td>\r\n                                            <table>                                               \r\n                                                <tr>\r\n                                                    <td class=\"Leftpad\">\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58230, 420, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// From date text box, stored in txtFromDate. MaxLength 9 matches the calendar's dd-MMM-yy
        /// format: two-digit day, hyphen, three-letter month, hyphen, two-digit year gives
        /// 2+1+3+1+2 = 9 characters. A longer format would be cut off by the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromDate = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFromDate";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 9;
            // The width is a fixed 122 pixels, built as a typed Unit rather than a string.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(122D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58650, 105, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            // Plain image input with id "imagebtn1" that serves as the From Date calendar trigger.
            // The id must stay equal to the PopupButtonID set on txtFromDate_CalendarExtender, or
            // the popup loses its button.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"imagebtn1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58755, 224, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// AjaxControlToolkit calendar for the from date, stored in txtFromDate_CalendarExtender.
        /// It is linked by ID strings, not object references: TargetControlID names the box to fill
        /// and PopupButtonID names the image that opens it. Renaming either control without
        /// updating these strings breaks the link. Picked dates are written as dd-MMM-yy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtFromDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtFromDate_CalendarExtender = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtFromDate_CalendarExtender";
            @__ctrl.Enabled = true;
            // The display format sets both the text the calendar writes and the nine-character
            // length that MaxLength on the box allows for.
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn1";
            @__ctrl.TargetControlID = "txtFromDate";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 58979, 242, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the From Date cell and adds "To Date *" as plain cell text, not a Label, so
            // server code cannot change it. Then it opens the cell for the to date box.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"right\" >To Date * </td>\r\n                                                    <td >\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 59221, 264, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// To date text box, stored in txtToDate, with the same class, nine-character limit and
        /// 122-pixel width as txtFromDate, so both dates share one format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToDate = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtToDate";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(122D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 59485, 103, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            // Plain image input with id "image2" that serves as the To Date calendar trigger,
            // paired by id with txtToDate_CalendarExtender.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"image2\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 59588, 221, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar for the to date, stored in txtToDate_CalendarExtender and linked to txtToDate
        /// and image2 by ID strings. It uses the same dd-MMM-yy format as the from date calendar,
        /// so both boxes hold text in one shape.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtToDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtToDate_CalendarExtender = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtToDate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image2";
            @__ctrl.TargetControlID = "txtToDate";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 59809, 235, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the nested date table and its cell and row, then opens the row and cell for
            // the Gender caption.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>                                                   \r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 60044, 443, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label kept in Label1 with the text "Gender".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Gender";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 60487, 64, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the Gender caption cell and opens a cell spanning three columns for the
            // control that follows it in the tree.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td colspan=\"3\">\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 60551, 151, true });
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
