/*
 * Builds one part of the attendance utility page's control tree. That part holds an attendance
 * type group selector, a checkbox list of attendance types, adjustment field, operation and value
 * inputs, a formula editor panel that starts hidden, and the first cell of a total-hours row. Each
 * builder creates one control and stores a named control in the page field of the same name. It
 * then applies the page's stylesheet skin, sets the ID and properties, wires any postback handler,
 * reports the control to __PageInspector_SetTraceData and returns it. LiteralControl builders
 * return fixed markup fragments that sit between the server controls. __BuildControlpnlFormula and
 * __BuildControl__control136 call other builders here and add the results as children in a fixed
 * order, so that markup and controls render interleaved.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    ///App_Web_attendanceutility_aspx
    ///</summary>
    public partial class atten_attendanceutility_aspx : global::Atten_AttendanceUtility, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns a literal fragment that closes one table cell and opens a cell spanning three
        /// columns. A LiteralControl writes its text verbatim at render time, so the td it leaves
        /// open is closed only by whatever markup or fragment the caller places after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td colspan=\"3\">\r\n                                    ");
            
            // Records this page as the template that contains the fragment. The same assignment
            // recurs in most builders below.
            @__ctrl.TemplateControl = this;
            
            // Every builder passes a five-element array here: the control, null, two integers and
            // a flag. In the shown builders the flag is true for each LiteralControl and false for
            // every other control, including the panel and the table cell.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    41127,
                    127,
                    true});
            // The fragment is returned rather than added to a parent, so its position in the tree,
            // and so in the rendered HTML, depends entirely on where the caller adds it.
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the attendance type group drop-down. With AutoPostBack on, changing the selection
        /// in the browser submits the form at once, and ddlAttenTypeGroup_SelectedIndexChanged runs
        /// on the server during that postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAttenTypeGroup() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // The page field is assigned before any property is set, so code that reaches
            // ddlAttenTypeGroup through the page works with this same instance.
            this.ddlAttenTypeGroup = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            // The skin is applied before ID and the other properties are set, so any value
            // assigned afterwards in this method overrides what the stylesheet-theme skin gave a
            // DropDownList.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "ddlAttenTypeGroup";
            
            @__ctrl.AutoPostBack = true;
            
            // The handler is attached while the tree is built on each request, so it is already
            // subscribed when posted data is later compared with view state and the change event
            // is raised.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAttenTypeGroup_SelectedIndexChanged);
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    41254,
                    238,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the group row and opens an "Atten Types" row. The caption
        /// cell is top-aligned with 12px padding. The fragment then opens a three-column cell with
        /// a nested table, leaving that inner table's first cell open.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"vertical-align: top; padding-top: 12px;\">Atten Types\r\n                                </td>\r\n                                <td colspan=\"3\">\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    41492,
                    485,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the attendance type checkbox list. The list has no AutoPostBack, so ticking boxes
        /// submits nothing, and the checked items are read from its Items on whatever postback
        /// follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlchkAttenTypes() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.chkAttenTypes = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "chkAttenTypes";
            
            // The CSS class "chkList" is written onto the outer element the list renders, which
            // here is a table.
            @__ctrl.CssClass = "chkList";
            
            // With seven repeat columns and horizontal direction, items fill each row left to
            // right before wrapping. For example, 15 types render as rows of 7, 7 and 1, and the
            // 8th item starts the second row.
            @__ctrl.RepeatColumns = 7;
            
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            // Table layout makes those rows real tr/td elements, so the seven-column grid holds
            // even without CSS.
            @__ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Table;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    41977,
                    261,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the cell after the checkbox list and opens a neighbouring
        /// cell. That cell is top-aligned with 10px padding, so its content lines up with the first
        /// row of checkboxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td style=\"vertical-align: top; padding-top: 10px;\">\r\n                                                ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    42238,
                    199,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the inner table and the types row and inserts an empty
        /// spacer row with height 20. It then opens the first cell of the next row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control115() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </td>\r\n                            </tr>\r\n                            <tr height=\"20\">\r\n                                <td></td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    42521,
                    452,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label1, the "Adjustment" caption. A Label renders its Text inside a span element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label1";
            
            @__ctrl.Text = "Adjustment";
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    42973,
                    68,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the caption cell and opens the cell that follows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control116() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    43041,
                    115,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the adjustment field drop-down. AutoPostBack submits the form on each change, so
        /// ddlAdjField_SelectedIndexChanged runs immediately instead of waiting for another control
        /// to cause a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAdjField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAdjField = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "ddlAdjField";
            
            @__ctrl.AutoPostBack = true;
            
            // The handler is wired to this instance only, which is why it is attached after the
            // field assignment above.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAdjField_SelectedIndexChanged);
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    43156,
                    226,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment holding a non-breaking space, so the two drop-downs in this cell are
        /// not rendered flush against each other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control117() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    &nbsp;\r\n                                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    43382,
                    82,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the adjustment operation drop-down. It posts back on change like ddlAdjField, but
        /// it raises its own handler, ddlAdjOperation_SelectedIndexChanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAdjOperation() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAdjOperation = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "ddlAdjOperation";
            
            @__ctrl.AutoPostBack = true;
            
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAdjOperation_SelectedIndexChanged);
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    43464,
                    234,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that opens a right-aligned cell, so the value caption that follows
        /// sits against the input to its right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control118() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <td align=\"right\">\r\n                                        ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    43698,
                    98,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label5, captioned "Value *".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "Label5";
            
            @__ctrl.Text = "Value *";
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    43796,
                    65,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the caption cell and opens the cell holding the value
        /// input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control119() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    43861,
                    127,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the adjustment value text box. It is right-aligned through its CSS class and is
        /// 85 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAdjValue() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAdjValue = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtAdjValue";
            
            @__ctrl.CssClass = "alignRight";
            
            // Unit.Pixel(85) is emitted as an inline width of 85px on the input.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(85);
            
            // MaxLength is rendered as the input's maxlength attribute, so the browser stops
            // typing at 9 characters. For example, "123456.78" fits exactly, while a tenth
            // character is refused. Server code reading Text still receives whatever value was
            // posted.
            @__ctrl.MaxLength = 9;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    43988,
                    108,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment of two non-breaking spaces that separates the value input from the
        /// "Upto Value" caption in the same cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control120() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        &nbsp;&nbsp;\r\n                                        ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    44096,
                    96,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblUptoValue, captioned "Upto Value *". It has its own field, so page code can
        /// change its text or visibility.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblUptoValue() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblUptoValue = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblUptoValue";
            
            @__ctrl.Text = "Upto Value *";
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    44192,
                    76,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment with a single non-breaking space between the "Upto Value" caption and
        /// its input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control121() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        &nbsp;\r\n                                        ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    44268,
                    90,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the upper-bound value text box with the same width, alignment class and
        /// 9-character limit as txtAdjValue. The properties are set in a different order here, but
        /// they are independent, so the order does not change the result.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtUptoValue() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtUptoValue = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtUptoValue";
            
            @__ctrl.CssClass = "alignRight";
            
            @__ctrl.MaxLength = 9;
            
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(85);
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    44358,
                    154,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a whitespace-only fragment that separates the upper-bound input from the
        /// checkbox in the rendered source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control122() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    44512,
                    42,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Add Formula" checkbox. With AutoPostBack, toggling it submits the form, and
        /// chkShowFormula_CheckedChanged runs when the posted checked state differs from the state
        /// saved in view state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowFormula() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowFormula = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "chkShowFormula";
            
            @__ctrl.Text = "Add Formula";
            
            @__ctrl.AutoPostBack = true;
            
            // Because of the view-state comparison, a postback caused by any other control does
            // not raise this event unless the box was also toggled.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkShowFormula_CheckedChanged);
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    44554,
                    184,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the value cell and its row and opens a row whose single
        /// cell spans four columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control123() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"4\">\r\n                                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    44738,
                    200,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the first child of pnlFormula. It opens a fieldset with the legend "Add
        /// Formula", a table, a row and the cell that will hold the formula text box. The matching
        /// closing tags come from __BuildControl__control129.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control124() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        <fieldset>\r\n                                            <legend>Add Formula</legend>\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            // The trace array is built in a local before the call. The call receives the same five
            // elements as the inline arrays in the other builders.
            object[] output38 = new object[] {
                    @__ctrl,
                    null,
                    44996,
                    349,
                    true};
            __PageInspector_SetTraceData(output38);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the formula text box. It is added only inside pnlFormula, so it renders only when
        /// that panel is visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFormula() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFormula = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtFormula";
            
            @__ctrl.MaxLength = 10;
            
            @__ctrl.CssClass = "input350";
            
            // Both a row count and a pixel height are emitted. The rows attribute sets the
            // textarea's nominal size, and the inline height of 100px sets its displayed height in
            // browsers that apply the style.
            @__ctrl.Rows = 5;
            
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(100);
            
            // MultiLine mode makes the control render as a textarea instead of a single-line
            // input, so entered line breaks are posted back in Text.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    45345,
                    199,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the formula text cell and opens a cell with a nested
        /// table, leaving that table's first cell open. The nested table lays out the field and
        /// operator pickers beside the text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control125() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        <table>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            object[] output46 = new object[] {
                    @__ctrl,
                    null,
                    45544,
                    388,
                    true};
            __PageInspector_SetTraceData(output46);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the formula field picker. It has no AutoPostBack and no handler, so its selection
        /// only reaches the server together with a postback started by another control, such as
        /// btnAddFormulaAdjField.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlFormulaAdjField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFormulaAdjField = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "ddlFormulaAdjField";
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    45932,
                    146,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the field picker cell and opens the cell for its add
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control126() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            object[] output42 = new object[] {
                    @__ctrl,
                    null,
                    46078,
                    211,
                    true};
            __PageInspector_SetTraceData(output42);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the image button next to the formula field picker. Clicking it submits the form,
        /// and btnAddFormulaAdjField_Click runs with ImageClickEventArgs that carry the click
        /// coordinates on the image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnAddFormulaAdjField() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnAddFormulaAdjField = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "btnAddFormulaAdjField";
            
            // The "~/" prefix is resolved against the application root when rendered, so the image
            // path stays correct at any page depth.
            @__ctrl.ImageUrl = "~/images/new.gif";
            
            // The tooltip renders as the image input's title attribute.
            @__ctrl.ToolTip = "Add Adjustment Value to formula";
            
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnAddFormulaAdjField_Click);
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    46289,
                    242,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the first picker row and opens the second row and its
        /// first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control127() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                            <tr>\r\n                                                                <td>\r\n                                                                    ");
            object[] output47 = new object[] {
                    @__ctrl,
                    null,
                    46531,
                    344,
                    true};
            __PageInspector_SetTraceData(output47);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the formula operator picker. Like the field picker, it has no postback or handler
        /// of its own, and its selection travels with the next submit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlFormulaAdjOperation() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFormulaAdjOperation = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "ddlFormulaAdjOperation";
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    46875,
                    150,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the operator picker cell and opens the cell for its add
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control128() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                                <td>\r\n                                                                    ");
            object[] output49 = new object[] {
                    @__ctrl,
                    null,
                    47025,
                    211,
                    true};
            __PageInspector_SetTraceData(output49);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the image button that goes with the operator picker. It shares the image with the
        /// field button but raises btnAddFormulaOperator_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlbtnAddFormulaOperator() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
            this.btnAddFormulaOperator = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "btnAddFormulaOperator";
            
            @__ctrl.ImageUrl = "~/images/new.gif";
            
            @__ctrl.ToolTip = "Add Operator to Formula";
            
            @__ctrl.Click += new System.Web.UI.ImageClickEventHandler(this.btnAddFormulaOperator_Click);
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    47236,
                    234,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the last child of pnlFormula. It closes the nested picker table, the outer table
        /// and the fieldset opened by __BuildControl__control124.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control129() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                </td>\r\n                                                            </tr>\r\n                                                        </table>\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </fieldset>\r\n                                    ");
            object[] output53 = new object[] {
                    @__ctrl,
                    null,
                    47470,
                    463,
                    true};
            __PageInspector_SetTraceData(output53);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlFormula, which renders as a div wrapping the formula fieldset. The children
        /// are created on every request whether or not the panel is shown, so their fields are
        /// always set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlFormula() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlFormula = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "pnlFormula";
            
            // While Visible is false, neither the panel nor any of its children is rendered, so
            // none of their inputs appears in the page or posts a value. This holds until page
            // code sets Visible to true.
            @__ctrl.Visible = false;
            
            System.Web.UI.LiteralControl @__ctrl1;
            // The adds run in document order. They alternate literal fragments with controls: 124,
            // text box, 125, field picker, 126, button, 127, operator picker, 128, button, 129.
            // Moving any Add would break the nesting of the fieldset and table tags spread across
            // the fragments.
            @__ctrl1 = this.__BuildControl__control124();
            
            @__ctrl.Controls.Add(@__ctrl1);
            
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtFormula();
            
            // Each child is added right after it is built, so the Controls collection holds eleven
            // children in exactly the order they render.
            @__ctrl.Controls.Add(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control125();
            
            @__ctrl.Controls.Add(@__ctrl3);
            
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControlddlFormulaAdjField();
            
            @__ctrl.Controls.Add(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control126();
            
            @__ctrl.Controls.Add(@__ctrl5);
            
            System.Web.UI.WebControls.ImageButton @__ctrl6;
            @__ctrl6 = this.__BuildControlbtnAddFormulaAdjField();
            
            @__ctrl.Controls.Add(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control127();
            
            @__ctrl.Controls.Add(@__ctrl7);
            
            System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.__BuildControlddlFormulaAdjOperation();
            
            @__ctrl.Controls.Add(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control128();
            
            @__ctrl.Controls.Add(@__ctrl9);
            
            System.Web.UI.WebControls.ImageButton @__ctrl10;
            @__ctrl10 = this.__BuildControlbtnAddFormulaOperator();
            
            @__ctrl.Controls.Add(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control129();
            
            @__ctrl.Controls.Add(@__ctrl11);
            
            // The panel is reported only after all its children have been added to it.
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    44938,
                    3007,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the four-column cell and its row and opens the first cell
        /// of the next row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control130() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    47945,
                    184,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAdjValueFrom. Its Text is empty at build time, so it renders an empty span
        /// until page code sets the Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAdjValueFrom() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAdjValueFrom = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblAdjValueFrom";
            
            // An empty caption means this cell shows nothing until the Text is assigned on some
            // request.
            @__ctrl.Text = "";
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    48129,
                    67,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the lblAdjValueFrom cell and opens the cell for its text
        /// box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control131() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    48196,
                    115,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lower-bound text box. It has the same 9-character limit and right alignment
        /// as the other value inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAdjValueFrom() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAdjValueFrom = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtAdjValueFrom";
            
            @__ctrl.MaxLength = 9;
            
            // At 215 pixels, this box is wider than the 85-pixel value inputs.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(215);
            
            @__ctrl.CssClass = "alignRight";
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    48311,
                    113,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the lower-bound input cell and opens a right-aligned cell
        /// for the upper-bound caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control132() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">\r\n                                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    48424,
                    129,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblAdjValueTo. Like lblAdjValueFrom, it starts with empty text, so its caption
        /// depends on later page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAdjValueTo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAdjValueTo = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblAdjValueTo";
            
            @__ctrl.Text = "";
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    48553,
                    65,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the upper-bound caption cell and opens the cell for its
        /// input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control133() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    48618,
                    115,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the upper-bound text box at 85 pixels, with a 9-character limit and right
        /// alignment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAdjValueTo() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAdjValueTo = @__ctrl;
            
            @__ctrl.TemplateControl = this;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtAdjValueTo";
            
            @__ctrl.MaxLength = 9;
            
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(85);
            
            @__ctrl.CssClass = "alignRight";
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    48733,
                    110,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a fragment that closes the cell and row of the from/to inputs, ending in
        /// indentation whitespace only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control134() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            ");
            
            @__ctrl.TemplateControl = this;
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    48843,
                    104,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the "Total Hrs From" caption text. Its only caller in this file is
        /// __BuildControl__control136, which makes it the content of a server-side table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control137() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("Total Hrs From\r\n                                ");
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    49023,
                    48,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a server-side td element with no ID and no field. Page code can reach it only
        /// through its parent's Controls collection, not by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control136() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" to the constructor fixes the tag the cell renders.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            // The caption literal is the cell's only child, so the cell renders as a td containing
            // "Total Hrs From".
            @__ctrl1 = this.__BuildControl__control137();
            
            @__ctrl.Controls.Add(@__ctrl1);
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    49019,
                    57,
                    false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a whitespace-only fragment of line break and indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control139() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    49114,
                    38,
                    true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the total-hours lower-bound text box. It has a 9-character limit, right-aligned
        /// text and a width of 215 pixels, matching txtAdjValueFrom.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTotHrsFrom() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTotHrsFrom = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtTotHrsFrom";
            
            @__ctrl.MaxLength = 9;
            
            // Emitted as an inline width of 215px, the same width as txtAdjValueFrom, so the two
            // boxes line up.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(215);
            
            @__ctrl.CssClass = "alignRight";
            
            __PageInspector_SetTraceData(new object[] {
                    @__ctrl,
                    null,
                    49152,
                    111,
                    false});
            return @__ctrl;
        }
    }
}
