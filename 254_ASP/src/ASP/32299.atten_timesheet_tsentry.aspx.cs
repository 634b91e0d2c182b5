/*
 * Builds part of the timesheet-entry page's control tree: literal HTML fragments, two
 * auto-postback check boxes, row styles, a bound "MasterId" column, a "Project" template column,
 * and the start of a second block of read-only total boxes. Most builders create one control, set
 * its properties, pass it to __PageInspector_SetTraceData and return it. Container builders call
 * the leaf builders and add the results with AddParsedSubObject, so the order of those calls is
 * the order of the rendered HTML. Controls built inside templates are made fresh for each row or
 * footer and are not kept in page fields, while both check boxes are stored in page fields and
 * wired to handlers on this page. Within this code, data enters only through
 * __DataBind__control48, which writes each row's MasterName into the Project cell.
 */
namespace ASP {
public partial class atten_timesheet_tsentry_aspx : global::TSEntry, System.Web.IHttpHandler {
    /// <summary>
    /// Returns a literal that closes the current table cell and opens a right-aligned cell with top
    /// and right padding. Its text is written out verbatim, so every tag it opens must be closed by
    /// a later fragment, as __BuildControl__control40 does with its closing cell and row tags.
    /// DebuggerNonUserCode on this and the other builders lets a debugger using Just My Code step
    /// over them.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control37() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td align=\"right\" style=\"padding-top: 5px; padding-right: 8px\">\r\n                                                                ");
        // Hands the new control, a null and fixed values to __PageInspector_SetTraceData before
        // returning it. Most builders below end with the same call, so a new builder that follows
        // this pattern should make it too.
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                55021,
                258,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Builds the check box and stores it in the page field chkHideRowsWithZeroValue before setting
    /// anything else, so page code can read Checked once this builder has run. AutoPostBack makes
    /// each click submit the form at once. On that postback CheckedChanged calls
    /// chkHideRowsWithZeroValue_CheckedChanged when the posted state differs from the previous one.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkHideRowsWithZeroValue() {
        System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkHideRowsWithZeroValue = __ctrl;
        // The skin is applied before ID, AutoPostBack and Text are set, so these explicit values
        // win over any matching theme values. If this call were moved below them, the skin could
        // overwrite them.
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "chkHideRowsWithZeroValue";
        __ctrl.AutoPostBack = true;
        __ctrl.Text = "Hide rows with value zero";
        __ctrl.CheckedChanged += new System.EventHandler(this.chkHideRowsWithZeroValue_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                55279,
                242,
                false});
        return __ctrl;
    }

    /// <summary>
    /// Returns a literal holding only a line break and indentation. Removing it changes only the
    /// whitespace in the HTML, not the layout.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control38() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                            ");
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                55521,
                62,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Returns a literal with a &lt;br /&gt; tag, which makes the browser start the following
    /// content on a new line.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control39() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                <br />\r\n                                                                ");
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                55721,
                138,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Builds the second check box and stores it in the page field chkConvertDataInTime, following
    /// the same skin-first order as the first check box. Because Visible is false, the control
    /// renders no HTML at all. The user cannot see or toggle it, and
    /// chkConvertDataInTime_CheckedChanged cannot be raised by a click until page code sets Visible
    /// to true.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.CheckBox __BuildControlchkConvertDataInTime() {
        System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
        this.chkConvertDataInTime = __ctrl;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "chkConvertDataInTime";
        __ctrl.AutoPostBack = true;
        __ctrl.Text = "Convert Data In Time";
        __ctrl.Visible = false;
        __ctrl.CheckedChanged += new System.EventHandler(this.chkConvertDataInTime_CheckedChanged);
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                55859,
                245,
                false});
        return __ctrl;
    }

    /// <summary>
    /// Returns a literal that closes the open cell and row, then starts a new row whose single cell
    /// spans two columns with 10px of top padding. Content added after it lands in that wide cell
    /// until a later fragment closes it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control40() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td colspan=\"2\" style=\"padding-top: 10px;\">\r\n                                                                ");
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                56104,
                363,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Fills a style object passed in by the caller instead of creating one, setting a white
    /// background. Since nothing is returned, the effect reaches the page only through the instance
    /// the caller supplies.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private void __BuildControl__control41(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        __ctrl.BackColor = System.Drawing.Color.White;
    }

    /// <summary>
    /// Sets CssClass on the supplied style, so the rows it governs get class "tablerow" and take
    /// their look from the stylesheet rather than from inline colors.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private void __BuildControl__control42(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        __ctrl.CssClass = "tablerow";
    }

    /// <summary>
    /// Same approach as the builder above, with class "SpineSelectorRowstyle". A rename on either
    /// side breaks the styling silently, so the class name here must match one in the stylesheet.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private void __BuildControl__control43(System.Web.UI.WebControls.TableItemStyle __ctrl) {
        __ctrl.CssClass = "SpineSelectorRowstyle";
    }

    /// <summary>
    /// Column that shows each data item's "MasterId" value as text under the header "Division Id".
    /// The DataField name must exist in the bound data, or data binding throws when the row is
    /// built.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.BoundField __BuildControl__control45() {
        System.Web.UI.WebControls.BoundField __ctrl = new System.Web.UI.WebControls.BoundField();
        __ctrl.DataField = "MasterId";
        __ctrl.HeaderText = "Division Id";
        return __ctrl;
    }

    /// <summary>
    /// Creates the Project cell's text holder with two static strings and one data-bound slot. When
    /// rendered, they are written as static 0, bound 0, static 1. The static parts are set once
    /// here, and the bound slot is refilled on every DataBinding. For a MasterName of "Alpha", the
    /// output is a line break and indent, then "Alpha", then another line break and indent.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.DataBoundLiteralControl __BuildControl__control48() {
        System.Web.UI.DataBoundLiteralControl __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
        __ctrl.TemplateControl = this;
        __ctrl.SetStaticString(0, "\r\n                                                                                ");
        __ctrl.SetStaticString(1, "\r\n                                                                            ");
        // Hooking DataBinding means the slot is filled only when the row is data-bound. Without
        // this, the cell would render just its whitespace.
        __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control48);
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                57978,
                106,
                false});
        return __ctrl;
    }

    /// <summary>
    /// Runs during each row's data binding. It casts sender back to the literal that raised the
    /// event, reads "MasterName" from the item being bound, and stores it in bound slot 0.
    /// Page.Eval works only inside a data-binding pass and throws when called outside one.
    /// Convert.ToString returns an empty string for null or DBNull, so a missing name renders as an
    /// empty cell. Non-string values are formatted with the current culture.
    /// </summary>
    public void __DataBind__control48(object sender, System.EventArgs e) {
        System.Web.UI.IDataItemContainer Container;
        System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));

        Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        target.SetDataBoundString(0, System.Convert.ToString(this.Eval("MasterName"), System.Globalization.CultureInfo.CurrentCulture));
    }

    /// <summary>
    /// Item-template body for the Project column, run once for each row's cell container. It builds
    /// a new literal on every call. This matters because a control can have only one parent, so
    /// sharing one instance across rows would leave only the last row with text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private void __BuildControl__control47(System.Web.UI.Control __ctrl) {
        System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control48();
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(__ctrl1);
    }

    /// <summary>
    /// Opens a full-width table, its first row and first cell in the footer. The caption boxes that
    /// follow each occupy one row of this table until __BuildControl__control70 closes it.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control50() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                <table class=\"tableFullWidth\">\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                58271,
                390,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// First caption, shown in row one of the footer table: a bold, read-only TextBox used as a
    /// label. Read-only means the browser will not let the user edit it, and ASP.NET does not copy
    /// a posted value back into Text for a read-only TextBox, so the caption stays as set here. Its
    /// ID is unique only within the footer's naming container.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control51() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.CssClass = "inputLabel";
        __ctrl.Font.Bold = true;
        __ctrl.ReadOnly = true;
        __ctrl.ID = "lblTotHrs";
        __ctrl.Text = "Total Hrs";
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                58661,
                226,
                false});
        return __ctrl;
    }

    /// <summary>
    /// Closes the current cell and row and opens the next row and cell. This exact string sits
    /// between every pair of caption boxes, which puts each box on its own row. With ten boxes,
    /// there are ten rows.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control52() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                58887,
                464,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Second-row caption. It uses the same bold, read-only, "inputLabel" pattern as lblTotHrs.
    /// Only its ID and Text differ.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control53() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Font.Bold = true;
        __ctrl.ReadOnly = true;
        __ctrl.CssClass = "inputLabel";
        __ctrl.ID = "lblActHrs";
        __ctrl.Text = "Actual Worked Hrs";
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                59351,
                234,
                false});
        return __ctrl;
    }

    /// <summary>
    /// Separator between the second and third captions, identical to the one built by
    /// __BuildControl__control52.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control54() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                59585,
                464,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Third-row caption, "Actual Wrk Hrs Numeric", built like the other captions.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control55() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Font.Bold = true;
        __ctrl.ReadOnly = true;
        __ctrl.CssClass = "inputLabel";
        __ctrl.ID = "lblActHrsNum";
        __ctrl.Text = "Actual Wrk Hrs Numeric";
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                60049,
                242,
                false});
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control56() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                60291,
                464,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Fourth-row caption, "Balance Hrs Numeric". Its position comes only from where
    /// __BuildControl__control49 adds it, not from anything in this builder.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control57() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Font.Bold = true;
        __ctrl.ReadOnly = true;
        __ctrl.CssClass = "inputLabel";
        __ctrl.ID = "lblBalHrsNum";
        __ctrl.Text = "Balance Hrs Numeric";
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                60755,
                239,
                false});
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control58() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                60994,
                464,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Fifth-row caption, "DA Type", built like the other captions.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control59() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Font.Bold = true;
        __ctrl.ReadOnly = true;
        __ctrl.CssClass = "inputLabel";
        __ctrl.ID = "lblDAType";
        __ctrl.Text = "DA Type";
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                61458,
                224,
                false});
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control60() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                61682,
                464,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Sixth-row caption, "Late Hrs", built like the other captions.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control61() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Font.Bold = true;
        __ctrl.ReadOnly = true;
        __ctrl.CssClass = "inputLabel";
        __ctrl.ID = "lblLateHrs";
        __ctrl.Text = "Late Hrs";
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                62146,
                226,
                false});
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control62() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                62372,
                464,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Seventh-row caption, "OT Hrs", built like the other captions.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control63() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Font.Bold = true;
        __ctrl.ReadOnly = true;
        __ctrl.CssClass = "inputLabel";
        __ctrl.ID = "lblOTHrs";
        __ctrl.Text = "OT Hrs";
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                62836,
                222,
                false});
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control64() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                63058,
                464,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Eighth-row caption, "In Time", built like the other captions.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control65() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Font.Bold = true;
        __ctrl.ReadOnly = true;
        __ctrl.CssClass = "inputLabel";
        __ctrl.ID = "lblInTime";
        __ctrl.Text = "In Time";
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                63522,
                224,
                false});
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control66() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                63746,
                464,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Ninth-row caption, "Out Time", built like the other captions.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control67() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Font.Bold = true;
        __ctrl.ReadOnly = true;
        __ctrl.CssClass = "inputLabel";
        __ctrl.ID = "lblOutTime";
        __ctrl.Text = "Out Time";
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                64210,
                226,
                false});
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control68() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                64436,
                464,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Tenth and last caption, "Shift Code". After it, __BuildControl__control70 closes the table
    /// instead of opening another row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control69() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.Font.Bold = true;
        __ctrl.ReadOnly = true;
        __ctrl.CssClass = "inputLabel";
        __ctrl.ID = "lblShiftId";
        __ctrl.Text = "Shift Code";
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                64900,
                228,
                false});
        return __ctrl;
    }

    /// <summary>
    /// Closes the last cell, the last row and the table opened by __BuildControl__control50.
    /// Without it, the footer's table tags would stay open and corrupt the surrounding layout.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control70() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                </table>\r\n                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                65128,
                354,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Footer-template body for the Project column. It first builds all 21 pieces: 11 literals and
    /// 10 caption boxes, alternating and starting and ending with a literal. It then adds them to
    /// the container in that same order, which is also the render order. Adding a box without the
    /// separator before it would put two captions in one cell. Moving an add moves that caption's
    /// row.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private void __BuildControl__control49(System.Web.UI.Control __ctrl) {
        System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control50();
        System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control51();
        System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control52();
        System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControl__control53();
        System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control54();
        System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControl__control55();
        System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control56();
        System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControl__control57();
        System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control58();
        System.Web.UI.WebControls.TextBox __ctrl10 = this.__BuildControl__control59();
        System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control60();
        System.Web.UI.WebControls.TextBox __ctrl12 = this.__BuildControl__control61();
        System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control62();
        System.Web.UI.WebControls.TextBox __ctrl14 = this.__BuildControl__control63();
        System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control64();
        System.Web.UI.WebControls.TextBox __ctrl16 = this.__BuildControl__control65();
        System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control66();
        System.Web.UI.WebControls.TextBox __ctrl18 = this.__BuildControl__control67();
        System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control68();
        System.Web.UI.WebControls.TextBox __ctrl20 = this.__BuildControl__control69();
        System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control70();
        // The template machinery passes in the container control. Its
        // IParserAccessor.AddParsedSubObject appends each piece to the container's children.
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(__ctrl1);

        // lblTotHrs
        __parser.AddParsedSubObject(__ctrl2);

        __parser.AddParsedSubObject(__ctrl3);

        // lblActHrs
        __parser.AddParsedSubObject(__ctrl4);

        __parser.AddParsedSubObject(__ctrl5);

        // lblActHrsNum
        __parser.AddParsedSubObject(__ctrl6);

        __parser.AddParsedSubObject(__ctrl7);

        // lblBalHrsNum
        __parser.AddParsedSubObject(__ctrl8);

        __parser.AddParsedSubObject(__ctrl9);

        // lblDAType
        __parser.AddParsedSubObject(__ctrl10);

        __parser.AddParsedSubObject(__ctrl11);

        // lblLateHrs
        __parser.AddParsedSubObject(__ctrl12);

        __parser.AddParsedSubObject(__ctrl13);

        // lblOTHrs
        __parser.AddParsedSubObject(__ctrl14);

        __parser.AddParsedSubObject(__ctrl15);

        // lblInTime
        __parser.AddParsedSubObject(__ctrl16);

        __parser.AddParsedSubObject(__ctrl17);

        // lblOutTime
        __parser.AddParsedSubObject(__ctrl18);

        __parser.AddParsedSubObject(__ctrl19);

        // lblShiftId
        __parser.AddParsedSubObject(__ctrl20);

        __parser.AddParsedSubObject(__ctrl21);
    }

    /// <summary>
    /// Defines the "Project" column. Its item template runs __BuildControl__control47 for each data
    /// row, and its footer template runs __BuildControl__control49 when the footer is built. Each
    /// instantiation calls the builder again on a new container, so no controls are shared. The
    /// item template uses the bindable builder with a null second argument, so no values are
    /// extracted from it for two-way binding.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control46() {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();

        System.Web.UI.CompiledBindableTemplateBuilder __tb2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control47), null);
        __ctrl.ItemTemplate = __tb2;

        // The footer uses the plain template builder because it has no data-bound content, only
        // fixed captions.
        System.Web.UI.CompiledTemplateBuilder __tb1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control49));
        __ctrl.FooterTemplate = __tb1;

        __ctrl.HeaderText = "Project";
        return __ctrl;
    }

    /// <summary>
    /// Opens a second full-width table, the same markup as __BuildControl__control50. The total
    /// boxes that follow are laid out one per row in the same way as the captions.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control73() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                <table class=\"tableFullWidth\">\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                65780,
                390,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// First total box, txtTotalWeek1. It is read-only with a gray background, since FromArgb with
    /// three values sets red, green and blue to 204 and alpha to 255, and it is 65 pixels wide. The
    /// user cannot type here, so any value it shows must come from server code setting Text.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control74() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "txtTotalWeek1";
        __ctrl.CssClass = "input1";
        __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
        __ctrl.ReadOnly = true;
        __ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                66170,
                225,
                false});
        return __ctrl;
    }

    /// <summary>
    /// Separator between total boxes, the same row-break markup used in the caption table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control75() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                66395,
                464,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Second total box, txtTotalHrs1. It has the same size and read-only setup as txtTotalWeek1,
    /// with the background red 255, green 226, blue 198, the same color txtBalHrsNum1 uses.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control76() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "txtTotalHrs1";
        __ctrl.CssClass = "input1";
        __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(198)))));
        __ctrl.ReadOnly = true;
        __ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                66859,
                224,
                false});
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control77() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                67098,
                464,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Third total box, txtTotalHrsNum1. Its background is SystemColors.Info, a system color that
    /// is written to the page as a CSS system color name rather than fixed RGB values, so its shade
    /// depends on the browser.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control78() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "txtTotalHrsNum1";
        __ctrl.CssClass = "input1";
        __ctrl.BackColor = System.Drawing.SystemColors.Info;
        __ctrl.ReadOnly = true;
        __ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                67562,
                224,
                false});
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control79() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                67786,
                464,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Fourth total box, txtBalHrsNum1, with the same peach background as txtTotalHrs1 and the same
    /// 65-pixel width.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control80() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "txtBalHrsNum1";
        __ctrl.CssClass = "input1";
        __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(226)))), ((int)(((byte)(198)))));
        __ctrl.ReadOnly = true;
        __ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                68250,
                225,
                false});
        return __ctrl;
    }

    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control81() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                68475,
                464,
                true});
        return __ctrl1;
    }

    /// <summary>
    /// Fifth total box, txtDAType1. Setting ReadOnly before CssClass has no effect on the result,
    /// because the properties are independent. It shares the SystemColors.Info background with
    /// txtTotalHrsNum1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.WebControls.TextBox __BuildControl__control82() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        __ctrl.TemplateControl = this;
        __ctrl.ApplyStyleSheetSkin(this);
        __ctrl.ID = "txtDAType1";
        __ctrl.ReadOnly = true;
        __ctrl.CssClass = "input1";
        __ctrl.BackColor = System.Drawing.SystemColors.Info;
        __ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
        __PageInspector_SetTraceData(new object[] {
                __ctrl,
                null,
                68939,
                219,
                false});
        return __ctrl;
    }

    /// <summary>
    /// Separator after the fifth total box. It leaves a new row and cell open, so whoever assembles
    /// this table must add further content and a closing fragment, as __BuildControl__control70
    /// does for the caption table.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    private System.Web.UI.LiteralControl __BuildControl__control83() {
        System.Web.UI.LiteralControl __ctrl1 = new System.Web.UI.LiteralControl("\r\n                                                                                        </td>\r\n                                                                                    </tr>\r\n                                                                                    <tr>\r\n                                                                                        <td>\r\n                                                                                            ");
        __ctrl1.TemplateControl = this;
        __PageInspector_SetTraceData(new object[] {
                __ctrl1,
                null,
                69158,
                464,
                true});
        return __ctrl1;
    }
}
}
