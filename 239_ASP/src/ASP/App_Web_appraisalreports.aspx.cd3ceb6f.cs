/*
 * Builds part of the server-side control tree for the appraisal reports page. The parts are a
 * goal-type row with a label and a 300-pixel dropdown, a row holding a nested table of four option
 * checkboxes, a CTC-column row with a label and a dropdown, and the start of a goal-report-type
 * row with its label. Each builder method creates one control, sets its ID and properties, stores
 * named controls in page fields, and returns the control to the builder above it, which adds its
 * children in the order they must render. Row builders fill the row's Cells collection through a
 * helper method, while cell builders add children through IParserAccessor.AddParsedSubObject,
 * placing whitespace literals between the server controls. Every builder that returns a control
 * passes it to __PageInspector_SetTraceData just before returning it.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    /// Derived class for pms_appraisalreports_aspx.
    /// </summary>
    public partial class pms_appraisalreports_aspx : AppraisalReports, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the first cell of the goal-type row: a td holding whitespace, the lblDispGoalType
        /// label and more whitespace, added in the order they render. DebuggerNonUserCodeAttribute,
        /// as on every builder here, lets a debugger set to Just My Code step over the method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The 120px width goes into Attributes, so it is emitted verbatim as an inline style
            // attribute on the td rather than handled as a typed property.
            @__ctrl.Attributes["style"] = "width: 120px";
            // AddParsedSubObject is reached through the IParserAccessor cast because Control
            // exposes it publicly only as an explicit interface member.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control22());
            @__parser.AddParsedSubObject(this.@__BuildControllblDispGoalType());
            @__parser.AddParsedSubObject(this.@__BuildControl__control23());
            // The finished cell goes to __PageInspector_SetTraceData with a fixed set of values,
            // and the same instance is then returned to __BuildControl__control20.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15329, 194, false });
            return @__ctrl;
        }

        /// <summary>
        /// LiteralControl renders its text verbatim, so this CR-LF and indentation reproduce the
        /// spacing in the emitted HTML ahead of the goal-type dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15569, 46, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the goal-type dropdown and stores it in the drpGoalType field first, so page
        /// code can fill it and read its selection through that field. ApplyStyleSheetSkin runs
        /// before the ID and Width are set, so these explicit values take precedence over any
        /// stylesheet-theme skin values. No items are added here, so the list stays empty until
        /// other code fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpGoalType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpGoalType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpGoalType";
            // 300D with UnitType.Pixel renders as a width of 300px.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15615, 129, false });
            return @__ctrl;
        }

        /// <summary>
        /// The &amp;nbsp; entity keeps a non-breaking space after the dropdown inside the cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            &nbsp;\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15744, 94, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second cell of the goal-type row, which wraps the dropdown between two
        /// whitespace literals. Unlike the label cell, it sets no width, so its size is left to the
        /// table layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control25());
            @__parser.AddParsedSubObject(this.@__BuildControldrpGoalType());
            @__parser.AddParsedSubObject(this.@__BuildControl__control26());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15565, 278, false });
            return @__ctrl;
        }

        /// <summary>
        /// Fills the goal-type row's Cells collection in column order: the 120px label cell first,
        /// then the dropdown cell. The row owns the collection, so this helper returns nothing and
        /// works only through the collection passed in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control21());
            @__ctrl.Add(this.@__BuildControl__control24());
        }

        /// <summary>
        /// Builds the goal-type row, stores it in trGoalType and gives it an ID, so page code can
        /// address the whole row. For example, setting Visible to false on it suppresses both
        /// cells. Its children are added through Cells rather than AddParsedSubObject, because a
        /// row's children are its cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrGoalType() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trGoalType = @__ctrl;
            @__ctrl.ID = "trGoalType";
            this.@__BuildControl__control20(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15252, 634, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal for the emitted HTML; it is not attached anywhere inside this file's
        /// row builders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                   ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15886, 37, true });
            return @__ctrl;
        }

        /// <summary>
        /// An empty td with no children. It fills the first column of the option row, so the nested
        /// checkbox table sits in the second column beside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control29() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16003, 9, false });
            return @__ctrl;
        }

        /// <summary>
        /// Opens a plain HTML table as literal text, not as a server control. The four checkbox
        /// rows added after it in __BuildControl__control30 render inside it only because they
        /// follow it in sequence, and __BuildControl__control51 supplies the closing tag. Moving or
        /// dropping either literal leaves unbalanced table markup. Cell padding and spacing are set
        /// to zero in this markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table cellpadding=\"0px\" cellspacing=\"0px\">\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16058, 139, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16290, 58, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the correction-factor checkbox and stores it in chkCorrectionFactorCol for page
        /// code. A CheckBox renders entries of Attributes on its surrounding span rather than on
        /// the input element, so client code reading data-newfeature must look at that span. The
        /// attribute value is passed through unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCorrectionFactorCol() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCorrectionFactorCol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkCorrectionFactorCol";
            @__ctrl.Attributes["data-newfeature"] = "407_449_603";
            // Text renders as a label tied to the checkbox input, so clicking the caption toggles
            // the box.
            @__ctrl.Text = "Show with Correction factor (CF)";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16348, 190, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16538, 54, true });
            return @__ctrl;
        }

        /// <summary>
        /// Wraps the correction-factor checkbox in a single td between whitespace literals. The
        /// order of the three AddParsedSubObject calls is the render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control34());
            @__parser.AddParsedSubObject(this.@__BuildControlchkCorrectionFactorCol());
            @__parser.AddParsedSubObject(this.@__BuildControl__control35());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16286, 311, false });
            return @__ctrl;
        }

        /// <summary>
        /// The correction-factor row has exactly one cell, so the nested table is one column wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control33());
        }

        /// <summary>
        /// Builds the first row of the nested option table and stores it in trcorrfCol with an ID.
        /// Page code can then hide this one option, checkbox and all, without touching the other
        /// three rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrcorrfCol() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trcorrfCol = @__ctrl;
            @__ctrl.ID = "trcorrfCol";
            this.@__BuildControl__control32(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16197, 455, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16652, 50, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16792, 58, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the HR-value checkbox and stores it in chkShowHRVal after applying any skin. Its
        /// visible caption reads "Hide HR Value", so users see a hide option whatever the ID
        /// wording suggests.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowHRVal() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowHRVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowHRVal";
            @__ctrl.Text = "Hide HR Value";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16850, 70, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16920, 54, true });
            return @__ctrl;
        }

        /// <summary>
        /// Single cell for the HR-value checkbox, with the same literal-control-literal ordering as
        /// the other option cells.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control39());
            @__parser.AddParsedSubObject(this.@__BuildControlchkShowHRVal());
            @__parser.AddParsedSubObject(this.@__BuildControl__control40());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16788, 191, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control37(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control38());
        }

        /// <summary>
        /// Builds the second option row and stores it in trHrval, so the HR-value option can be
        /// hidden as a unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrHrval() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trHrval = @__ctrl;
            @__ctrl.ID = "trHrval";
            this.@__BuildControl__control37(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16702, 332, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17034, 50, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17176, 58, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the weightage checkbox, stores it in chkShowWghtCol and sets its caption to
        /// "Show Weightage" after the skin, so this caption overrides any skin text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowWghtCol() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowWghtCol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowWghtCol";
            @__ctrl.Text = "Show Weightage";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17234, 73, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17307, 54, true });
            return @__ctrl;
        }

        /// <summary>
        /// Single cell for the weightage checkbox, children added in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control44());
            @__parser.AddParsedSubObject(this.@__BuildControlchkShowWghtCol());
            @__parser.AddParsedSubObject(this.@__BuildControl__control45());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17172, 194, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control42(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control43());
        }

        /// <summary>
        /// Builds the third option row and stores it in trWghtcol, so the weightage option can be
        /// shown or hidden on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrWghtcol() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trWghtcol = @__ctrl;
            @__ctrl.ID = "trWghtcol";
            this.@__BuildControl__control42(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17084, 337, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17421, 50, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17566, 58, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the remark-and-description checkbox and stores it in chkShowRemrkDesc. The
        /// caption is applied after ApplyStyleSheetSkin, so it wins over any skinned text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowRemrkDesc() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowRemrkDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowRemrkDesc";
            @__ctrl.Text = "Hide Remark and Description";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17624, 88, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17712, 54, true });
            return @__ctrl;
        }

        /// <summary>
        /// Single cell for the remark-and-description checkbox, children added in render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control48() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control49());
            @__parser.AddParsedSubObject(this.@__BuildControlchkShowRemrkDesc());
            @__parser.AddParsedSubObject(this.@__BuildControl__control50());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17562, 209, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control47(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control48());
        }

        /// <summary>
        /// Builds the fourth and last option row and stores it in trremarkdesc for page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrremarkdesc() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trremarkdesc = @__ctrl;
            @__ctrl.ID = "trremarkdesc";
            this.@__BuildControl__control47(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17471, 355, false });
            return @__ctrl;
        }

        /// <summary>
        /// Closes the literal table opened in __BuildControl__control31. It must stay the last
        /// child added in __BuildControl__control30 so every option row falls inside the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </table>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17826, 96, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the second cell of the option row. Its children run in this order: the
        /// table-opening literal, then four single-checkbox rows for correction factor, HR value,
        /// weightage, and remark and description, with whitespace literals between them, then the
        /// closing literal. The rows are parsed children of a cell, not of an HtmlTable, so their
        /// rendered tr elements land inside the literal table markup purely by sequence.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control31());
            @__parser.AddParsedSubObject(this.@__BuildControltrcorrfCol());
            @__parser.AddParsedSubObject(this.@__BuildControl__control36());
            @__parser.AddParsedSubObject(this.@__BuildControltrHrval());
            @__parser.AddParsedSubObject(this.@__BuildControl__control41());
            @__parser.AddParsedSubObject(this.@__BuildControltrWghtcol());
            @__parser.AddParsedSubObject(this.@__BuildControl__control46());
            @__parser.AddParsedSubObject(this.@__BuildControltrremarkdesc());
            @__parser.AddParsedSubObject(this.@__BuildControl__control51());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 16054, 1873, false });
            return @__ctrl;
        }

        /// <summary>
        /// Adds the empty spacer cell first and the nested-table cell second, which puts the
        /// checkboxes in the same column as the dropdowns in the neighbouring rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control28(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control29());
            @__ctrl.Add(this.@__BuildControl__control30());
        }

        /// <summary>
        /// Builds the outer option row and stores it in trShowHideChk. Hiding this row hides all
        /// four checkbox rows at once, since they are nested inside its second cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrShowHideChk() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trShowHideChk = @__ctrl;
            @__ctrl.ID = "trShowHideChk";
            this.@__BuildControl__control28(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 15923, 2047, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between rows; like the others, it only shapes the emitted HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 17970, 38, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18112, 46, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the CTC-column label and stores it in lblDispEmpPayCol. Both Text and ID are set
        /// after ApplyStyleSheetSkin, so the caption "Select CTC Column" overrides any skin value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDispEmpPayCol() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDispEmpPayCol = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Select CTC Column";
            @__ctrl.ID = "lblDispEmpPayCol";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18158, 75, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18233, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Builds the CTC label cell with the same inline width of 120px as the goal-type label
        /// cell, so the label columns of both rows are styled alike.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 120px";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control55());
            @__parser.AddParsedSubObject(this.@__BuildControllblDispEmpPayCol());
            @__parser.AddParsedSubObject(this.@__BuildControl__control56());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18087, 193, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18326, 46, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the CTC-column dropdown, stores it in ddlEmpPayCols and sizes it to 300px,
        /// matching drpGoalType. No items are added here, so it starts empty until page code fills
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlEmpPayCols() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlEmpPayCols = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlEmpPayCols";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18372, 131, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18503, 42, true });
            return @__ctrl;
        }

        /// <summary>
        /// Second cell of the CTC row, holding the dropdown between whitespace literals and without
        /// a width of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control57() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.@__BuildControl__control58());
            @__parser.AddParsedSubObject(this.@__BuildControlddlEmpPayCols());
            @__parser.AddParsedSubObject(this.@__BuildControl__control59());
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18322, 228, false });
            return @__ctrl;
        }

        /// <summary>
        /// Fills the CTC row's cells in column order: the label cell first, then the dropdown cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control53(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            @__ctrl.Add(this.@__BuildControl__control54());
            @__ctrl.Add(this.@__BuildControl__control57());
        }

        /// <summary>
        /// Builds the CTC-column row and stores it in trEmpPayCols with an ID, so page code can
        /// show or hide the label and dropdown together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrEmpPayCols() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trEmpPayCols = @__ctrl;
            @__ctrl.ID = "trEmpPayCols";
            this.@__BuildControl__control53(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18008, 585, false });
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal that follows the CTC row in the emitted HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18593, 38, true });
            return @__ctrl;
        }

        /// <summary>
        /// Leading whitespace literal for the goal-report-type label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18731, 46, true });
            return @__ctrl;
        }

        /// <summary>
        /// Creates the goal-report-type label and stores it in GoalRptType. Here the ID is set
        /// before the Text, which has no effect on the result because both follow
        /// ApplyStyleSheetSkin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlGoalRptType() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.GoalRptType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GoalRptType";
            @__ctrl.Text = "Goal Report Type";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18777, 69, false });
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal after the goal-report-type label, reproducing the markup
        /// indentation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 18846, 42, true });
            return @__ctrl;
        }

    }
}
