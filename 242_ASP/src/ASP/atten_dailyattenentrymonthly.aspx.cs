/*
 * Builds one part of a web form's control tree: an Export PDF button, an empty header label and
 * literal, a full-width table that explains locked rows with a color swatch and two bordered
 * legend boxes, a validation summary, the Save, Cancel and Set day lock buttons, and the captions
 * for a pager. The builders nest: the table builder fills its rows, each row builder fills its
 * cells, and each cell builder creates its child controls and appends them in markup order. Named
 * controls are stored in page members and wired to page handlers as they are built, so those
 * members are set before any event code runs. Fixed markup between the controls is carried as
 * literal text chunks.
 */
namespace ASP {

    public partial class atten_dailyattenentrymonthly_aspx : global::DailyAttenEntryMonthly {

        /// <summary>
        /// The attribute marks this builder as non-user code, so a debugger running with Just My
        /// Code steps over it. The same attribute is on every builder here. The literal holds only
        /// a line break and indentation, which is written out unchanged between the surrounding
        /// tags.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control101() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            // Each builder records trace data with two numbers and a flag. The flag is true for
            // literal text chunks and false for named controls. Here 43496 + 66 = 43562, which is
            // the first number the export button's call passes.
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 43496, 66, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnExportList() {
            global::System.Web.UI.WebControls.Button tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnExportList = tmp_ctrl;
            // The theme skin is applied before the ID and Text are set, so the values assigned
            // after it replace any value the skin gave for those properties.
            tmp_ctrl.ApplyStyleSheetSkin(this);
            tmp_ctrl.ID = "btnExportList";
            tmp_ctrl.Text = "Export PDF";
            // A postback from this button runs btnExportList_Click. Without this subscription, a
            // click would still post the form back but would run no export code.
            tmp_ctrl.Click += new global::System.EventHandler(this.btnExportList_Click);
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 43562, 96, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control102() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            // Closes the cell that holds the export button and opens the two-column cell for the
            // header label. Tags opened in one chunk are closed in another, so an edit to one
            // chunk must be matched in its partners, or the nesting breaks.
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <tr>\r\n                                                                <td colspan=\"2\">\r\n                                                                    ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 43658, 285, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeader1() {
            global::System.Web.UI.WebControls.Label tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHeader1 = tmp_ctrl;
            tmp_ctrl.ApplyStyleSheetSkin(this);
            tmp_ctrl.ID = "lblHeader1";
            tmp_ctrl.CssClass = "clblEmpName";
            tmp_ctrl.Text = "";
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 43943, 158, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control103() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            // Closes the header cell, its row and the inner table, adds a spacer row that holds
            // only a line break, and opens the cell where Literal1 is placed.
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                    </table>\r\n\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    <br />\r\n                                                </td>\r\n                                            </tr>\r\n\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 44101, 738, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControlLiteral1() {
            global::System.Web.UI.WebControls.Literal tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Literal1 = tmp_ctrl;
            tmp_ctrl.ID = "Literal1";
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 44839, 56, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control104() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            // Opens a row whose cell has no left padding and holds a table 98% wide. tblRowLocked
            // and the button cell built below both sit in the first row of that nested table.
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0;\">\r\n                                                    <table style=\"width: 98%\">\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 44895, 511, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control109() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 45651, 78, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTempNote() {
            global::System.Web.UI.WebControls.Label tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblTempNote = tmp_ctrl;
            tmp_ctrl.ApplyStyleSheetSkin(this);
            tmp_ctrl.ID = "lblTempNote";
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 45729, 45, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control110() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 45774, 74, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control108() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.ColSpan = 6;
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control109();
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblTempNote();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control110();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(__ctrl, null, 45635, 218, false);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control107(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control108();
            __ctrl.Add(__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control106() {
            global::System.Web.UI.HtmlControls.HtmlTableRow tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            ((global::System.Web.UI.IAttributeAccessor)(tmp_ctrl)).SetAttribute("style", "height: 32px");
            // The cells are added through the row's own Cells collection, so they become children
            // of this row before the row is returned to the table.
            this.__BuildControl__control107(tmp_ctrl.Cells);
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 45536, 392, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control113() {
            global::System.Web.UI.HtmlControls.HtmlTableCell tmp_ctrl;
            // Leftmost cell of the legend row: 2% wide, with a light blue background and a thin
            // border. It has no children, so its fill color is all it shows. The row-lock text
            // cell comes right after it.
            tmp_ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(tmp_ctrl)).SetAttribute("style", "width: 2%; background-color: #eaf4ff; border: 1px solid #eeeeee;");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 46097, 82, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control115() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            // Fixed text for the 25% cell. It is plain markup, so it renders the same on every
            // request, whatever the data.
            tmp_ctrl = new global::System.Web.UI.LiteralControl("Row locked as salary for the month is processed.\r\n                                                                        ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 46276, 122, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control114() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // The 25% width is set as an inline style, not as a server property, so it is written
            // to the output as given.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 25%");
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control115();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(__ctrl, null, 46253, 150, false);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control117() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 46499, 78, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlWOLegend() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.WOLegend = tmp_ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(tmp_ctrl)).SetAttribute("class", "colorLegend");
            ((global::System.Web.UI.IAttributeAccessor)(tmp_ctrl)).SetAttribute("style", "border: 2px solid #444444; padding: 6px");
            tmp_ctrl.ID = "WOLegend";
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 46577, 108, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control118() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 46685, 74, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control116() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // This 1% cell only wraps the WOLegend box. The 16% cell built next holds the matching
            // label, so the box and its label sit side by side.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 1%");
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control117();
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            // The box is added between two whitespace chunks, and that order is the order in which
            // they render inside the cell.
            __ctrl2 = this.__BuildControlWOLegend();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control118();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(__ctrl, null, 46477, 287, false);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control120() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 46861, 78, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblWo() {
            global::System.Web.UI.WebControls.Label tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblWo = tmp_ctrl;
            tmp_ctrl.ApplyStyleSheetSkin(this);
            tmp_ctrl.ID = "lblWo";
            tmp_ctrl.Text = "WO not marked in muster";
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 46939, 80, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control121() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 47019, 74, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control119() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 16%");
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control120();
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblWo();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control121();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(__ctrl, null, 46838, 260, false);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control123() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 47194, 78, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlPhLegend() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.PhLegend = tmp_ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(tmp_ctrl)).SetAttribute("class", "colorLegend");
            ((global::System.Web.UI.IAttributeAccessor)(tmp_ctrl)).SetAttribute("style", "border: 2px solid #444444; padding: 6px");
            tmp_ctrl.ID = "PhLegend";
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 47272, 108, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control124() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 47380, 74, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control122() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 1%");
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control123();
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlPhLegend();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control124();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(__ctrl, null, 47172, 287, false);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control126() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                            ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 47556, 78, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblPh() {
            global::System.Web.UI.WebControls.Label tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPh = tmp_ctrl;
            tmp_ctrl.ApplyStyleSheetSkin(this);
            tmp_ctrl.ID = "lblPh";
            tmp_ctrl.Text = "PH not marked in muster";
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 47634, 80, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control127() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 47714, 74, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control125() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "width: 16%");
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control126();
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblPh();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control127();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(__ctrl, null, 47533, 260, false);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control112(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control113();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control114();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3 = this.__BuildControl__control116();
            __ctrl.Add(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl4 = this.__BuildControl__control119();
            __ctrl.Add(__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl5 = this.__BuildControl__control122();
            __ctrl.Add(__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControl__control125();
            __ctrl.Add(__ctrl6);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control111() {
            global::System.Web.UI.HtmlControls.HtmlTableRow tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            ((global::System.Web.UI.IAttributeAccessor)(tmp_ctrl)).SetAttribute("style", "height: 32px");
            this.__BuildControl__control112(tmp_ctrl.Cells);
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 45998, 1870, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control105(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control106();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControl__control111();
            __ctrl.Add(__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblRowLocked() {
            global::System.Web.UI.HtmlControls.HtmlTable tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblRowLocked = tmp_ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(tmp_ctrl)).SetAttribute("style", "width: 100%");
            tmp_ctrl.ID = "tblRowLocked";
            this.__BuildControl__control105(tmp_ctrl.Rows);
            // Here 45406 + 2536 = 47942, which is the first number of the chunk that follows the
            // table, so the table's range covers all of its nested rows and cells.
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 45406, 2536, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control128() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            // Closes the cell holding tblRowLocked and opens a right-aligned cell with no right
            // padding. The validation summary and the three buttons go into that cell.
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td class=\"text-right\" style=\"padding-right: 0\">\r\n                                                                ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 47942, 243, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ValidationSummary __BuildControlValidationSummary2() {
            global::System.Web.UI.WebControls.ValidationSummary tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.WebControls.ValidationSummary();
            this.ValidationSummary2 = tmp_ctrl;
            tmp_ctrl.ApplyStyleSheetSkin(this);
            tmp_ctrl.ID = "ValidationSummary2";
            tmp_ctrl.Width = new global::System.Web.UI.WebControls.Unit(650, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 48185, 78, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control129() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 48263, 66, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSaveTop() {
            global::System.Web.UI.WebControls.Button tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSaveTop = tmp_ctrl;
            tmp_ctrl.ApplyStyleSheetSkin(this);
            tmp_ctrl.CssClass = "input1";
            tmp_ctrl.OnClientClick = "SaveClick();";
            tmp_ctrl.ID = "btnSaveTop";
            ((global::System.Web.UI.IAttributeAccessor)(tmp_ctrl)).SetAttribute("Style", "margin-right: 0");
            tmp_ctrl.Text = "Save";
            tmp_ctrl.Click += new global::System.EventHandler(this.btnSave_Click);
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 48329, 152, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control130() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 48481, 66, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnCancelTop() {
            global::System.Web.UI.WebControls.Button tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnCancelTop = tmp_ctrl;
            tmp_ctrl.ApplyStyleSheetSkin(this);
            tmp_ctrl.ID = "btnCancelTop";
            tmp_ctrl.Visible = false;
            tmp_ctrl.Text = "Cancel";
            tmp_ctrl.Click += new global::System.EventHandler(this.btnCancel_Click);
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 48547, 103, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control131() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 48650, 66, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnDayLockTop() {
            global::System.Web.UI.WebControls.Button tmp_ctrl;
            tmp_ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnDayLockTop = tmp_ctrl;
            tmp_ctrl.ApplyStyleSheetSkin(this);
            tmp_ctrl.ID = "btnDayLockTop";
            tmp_ctrl.OnClientClick = "return checkDayLock()";
            tmp_ctrl.Text = "Set day lock";
            tmp_ctrl.Click += new global::System.EventHandler(this.btnDayLock_Click);
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 48716, 202, false);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control132() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            // Closes the button cell, the nested 98% table, and the outer cell and row, then opens
            // a new row and cell for the content that follows.
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 48918, 456, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control133() {
            global::System.Web.UI.LiteralControl tmp_ctrl;
            // Opens three nested div wrappers with the classes container-table100, wrap-table100
            // and table100 ver1 m-b-110. Their closing tags are not in this chunk, so the wrappers
            // stay open for the markup placed after it.
            tmp_ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        <div class=\"container-table100\">\r\n                                                            <div class=\"wrap-table100\">\r\n                                                                <div class=\"table100 ver1 m-b-110\">\r\n                                                                    ");
            this.__PageInspector_SetTraceData(tmp_ctrl, null, 49435, 350, true);
            return tmp_ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control134(global::System.Web.UI.WebControls.PagerSettings __ctrl) {
            __ctrl.FirstPageText = "First";
            __ctrl.LastPageText = "Last";
            __ctrl.NextPageText = "Next";
            __ctrl.PreviousPageText = "Previous";
        }
    }
}
