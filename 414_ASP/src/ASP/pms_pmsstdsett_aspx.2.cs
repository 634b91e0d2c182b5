/*
 * Builds one section of a settings page's control tree. Each private builder creates one ASP.NET
 * control or one fragment of literal HTML, sets its ID, text, size, CSS and client-script
 * attributes, stores server controls in page fields, and returns the control so its caller can add
 * it. The hidden decimal-value row is assembled bottom-up: the row builder passes its Cells
 * collection to a method that adds two cells. The first cell holds a spacer, a label and a text
 * box, and the second holds only a filler. The remaining builders produce the goal-limit box, a
 * date box with a calendar popup, the manager/HR check boxes, the formula legend and the
 * correction-factor inputs. Their literals split opening and closing tags across neighbouring
 * fragments, so the markup nests as intended only when the fragments are added in the order they
 * appear.
 */
#pragma warning disable 1591

namespace ASP {
    public partial class pms_pmsstdsett_aspx : PMSStdSett, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns the literal placed between the decimal-value label and its text box. The
        /// &amp;nbsp; gives a fixed visible gap, which the newline and indentation alone would
        /// collapse to at most a single space in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = @"
                                        &nbsp;";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 54972, 48, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the decimal-value entry box that __BuildControl__control54 adds as the fourth
        /// child of the row's first cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDecimalValue() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            // Storing the instance in the txtDecimalValue field lets page code read and set this
            // same box; the builder also returns it so the cell can render it.
            this.txtDecimalValue = __ctrl;
            // The theme's stylesheet skin is applied before the ID, size, CSS class and attributes
            // below, so those explicit settings are layered on top of anything the skin supplies.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtDecimalValue";
            __ctrl.Attributes["Style"] = "text-align: right";
            // Two characters at most, so if only digits are typed the largest value is 99. The cap
            // is rendered as the HTML maxlength attribute and is enforced by the browser.
            __ctrl.MaxLength = 2;
            __ctrl.CssClass = "input1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            // Returning false from an onkeypress handler cancels the keystroke, so only keys for
            // which IsRangedNumber(event) returns true reach the box. The function is looked up in
            // the browser each time a key is pressed.
            __ctrl.Attributes["onKeypress"] = "return IsRangedNumber(event)";
            // Hands the finished control and its trace values to __PageInspector_SetTraceData;
            // each builder here ends with such a call just before returning.
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 55020, 221, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the whitespace-only literal that follows the text box and closes out the first
        /// cell's content; it renders nothing visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = @"
                                    ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 55241, 38, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the first cell of the decimal-value row. Its 20px height matches the second cell
        /// built by __BuildControl__control58, so both columns of the row line up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // Passing "td" makes the cell render as a data cell rather than a header cell.
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["style"] = "height: 20px";
            global::System.Web.UI.LiteralControl __ctrl1;
            // The first child is the literal returned by __BuildControl__control55.
            __ctrl1 = this.__BuildControl__control55();
            // Children are added to the cell in the order they should render: spacer literal,
            // label, &nbsp; literal, text box, closing whitespace. Reordering these calls reorders
            // the HTML.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblDecimalValue();
            __parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control56();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtDecimalValue();
            __parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control57();
            __parser.AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 54826, 458, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the only content of the row's second cell: a non-breaking space followed by
        /// indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.Text = @"&nbsp;
                                    ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 55347, 44, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the decimal-value row with the same 20px height as the first
        /// and a single literal child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control58() {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["style"] = "height: 20px";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control59();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 55322, 74, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Receives the row's cell collection rather than the row itself and appends the two cells.
        /// The order of the Add calls is the left-to-right column order, so a new column goes in by
        /// inserting a call at the matching position.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control53(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control54();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control58();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the decimal-value row, stores it in the trDecimalValue field, and fills its cells
        /// through __BuildControl__control53 after its ID and style are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDecimalValue() {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDecimalValue = __ctrl;
            // Binds the row to this page as its template control; every builder from
            // __BuildControl__control60 onward does the same for the control it creates.
            __ctrl.TemplateControl = this;
            __ctrl.ID = "trDecimalValue";
            // With display:none the row is still written into the HTML, unlike Visible = false, so
            // changing the style attribute can reveal it. Its text box is still posted back with
            // the form while the row is hidden.
            __ctrl.Attributes["style"] = "display: none";
            this.__BuildControl__control53(__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 54727, 708, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a new row and cell as raw HTML. The matching &lt;/td&gt; and &lt;/tr&gt; come from
        /// __BuildControl__control62, so Label1, the spacer and txtMaxEmpGoalDef must be added
        /// between these two literals to land inside that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                <tr>
                                    <td style=""height: 20px"">
                                        ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 55435, 143, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption for the goal-limit box and keeps it in the Label1 field so page code
        /// can change its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label1";
            __ctrl.Text = "Maximum number of goals employee(self) can add for Appraisal period";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 55578, 125, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Spacer between Label1 and the goal-limit box, matching the &amp;nbsp; gap used in the
        /// decimal-value row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                        &nbsp;";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 55703, 48, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the goal-limit box. MaxLength 4 allows at most four characters, for example 9999
        /// if only digits are typed. Unlike txtDecimalValue it has no onKeypress filter, so the
        /// characters need not be digits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMaxEmpGoalDef() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMaxEmpGoalDef = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtMaxEmpGoalDef";
            __ctrl.Attributes["Style"] = "text-align: right";
            __ctrl.MaxLength = 4;
            __ctrl.CssClass = "input1";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 55751, 180, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the goal-limit cell, adds an empty 20px second cell, ends the row, and opens the
        /// records-date row with its caption text. The cell opened at the end stays open through
        /// the date box and calendar and is closed in __BuildControl__control64.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                    </td>
                                    <td style=""height: 20px"">&nbsp;
                                    </td>
                                </tr>
                                <tr>
                                    <td class=""padBotm10 padTop10"">Allow Achievement/Sickness/Offence/Comments entry till past
                                        ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 55931, 402, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the date box used by the calendar extender. Its ID must stay "txteRecordsDate"
        /// because the extender finds it by that string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxteRecordsDate() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txteRecordsDate = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txteRecordsDate";
            // The extender writes dates as dd-MMM-yy, which is 2+1+3+1+2 = 9 characters with
            // three-letter month names, so a picked date fits within the 12-character limit.
            __ctrl.MaxLength = 12;
            __ctrl.CssClass = "input100";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 56333, 98, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Whitespace between the date box and its calendar extender; it renders nothing visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                        ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 56431, 42, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Attaches an AjaxControlToolkit calendar popup to the date box and stores it in the
        /// txtDate_CalendarExtender field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender __ctrl;
            __ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtDate_CalendarExtender = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtDate_CalendarExtender";
            __ctrl.Enabled = true;
            // Refers to the server-side ID of the date box, so renaming that box means changing
            // this string as well.
            __ctrl.TargetControlID = "txteRecordsDate";
            // Picked dates are written as a two-digit day, an abbreviated month name and a
            // two-digit year, separated by hyphens.
            __ctrl.Format = "dd-MMM-yy";
            // "imagebtn1" is the id of the plain HTML image input written by
            // __BuildControl__control64, not a server control. That id is emitted exactly as
            // typed, and the two strings must match for the popup to open.
            __ctrl.PopupButtonID = "imagebtn1";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 56473, 271, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Emits the image input that opens the calendar, closes the date cell and row, then opens
        /// a fieldset for the value-visibility options. It also opens a nested table and the first
        /// cell of its check-box row, where chkShowHOD1 goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                        <input type=""image"" id=""imagebtn1"" src=""../Images/dates.gif"" style=""border: 0; height: 15px; width: 18px"" />
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        <fieldset>
                                            <legend>Show Manager Value, HR Value and Correction Factor
                                                <br />
                                            </legend>
                                            <table>
                                                <tr>
                                                    <td>
                                                        ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 56744, 802, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the first of the five manager check boxes and stores it in the chkShowHOD1
        /// field; it sits in the first cell of the check-box row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowHOD1() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowHOD1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkShowHOD1";
            __ctrl.Text = "Manager 1";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 57546, 65, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the cell holding the previous check box and opens the next.
        /// __BuildControl__control66 through __BuildControl__control70 repeat this text, so the six
        /// separators give chkShowHOD1–5, chkHRValue and chkShowCorrectionFactor seven cells in one
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                                    </td>
                                                    <td>
                                                        ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 57611, 175, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Second manager check box, placed in the second cell by the separator before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowHOD2() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowHOD2 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkShowHOD2";
            __ctrl.Text = "Manager 2";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 57786, 65, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Separator between chkShowHOD2 and chkShowHOD3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                                    </td>
                                                    <td>
                                                        ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 57851, 175, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Third manager check box, in the third cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowHOD3() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowHOD3 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkShowHOD3";
            __ctrl.Text = "Manager 3";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 58026, 65, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Separator between chkShowHOD3 and chkShowHOD4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                                    </td>
                                                    <td>
                                                        ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 58091, 175, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Fourth manager check box, in the fourth cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowHOD4() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowHOD4 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkShowHOD4";
            __ctrl.Text = "Manager 4";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 58266, 65, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Separator between chkShowHOD4 and chkShowHOD5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                                    </td>
                                                    <td>
                                                        ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 58331, 175, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Fifth manager check box, in the fifth cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowHOD5() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowHOD5 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkShowHOD5";
            __ctrl.Text = "Manager 5";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 58506, 65, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Separator between chkShowHOD5 and chkHRValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                                    </td>
                                                    <td>
                                                        ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 58571, 175, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the HR-value check box, which fills the sixth cell of the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHRValue() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHRValue = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkHRValue";
            __ctrl.Text = "HR Value";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 58746, 63, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Separator between chkHRValue and chkShowCorrectionFactor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                                    </td>
                                                    <td>
                                                        ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 58809, 175, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the correction-factor check box, which fills the seventh and last cell of the
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowCorrectionFactor() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowCorrectionFactor = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkShowCorrectionFactor";
            __ctrl.Text = "Correction Factor";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 58984, 85, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the last check-box cell but not the row; the row's &lt;/tr&gt; is emitted by
        /// __BuildControl__control72.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                                    </td>
                                                    ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 59069, 113, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Ends the row of seven check-box cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                                </tr>
                                                ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 59440, 105, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a second row in the same nested table, with one cell spanning five columns to hold
        /// chkShowHODHRValueforHR.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                                <tr>
                                                    <td colspan=""5"">
                                                        ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 59930, 182, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the check box that extends the settings above to the Manager/HR view; it is
        /// stored in the chkShowHODHRValueforHR field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowHODHRValueforHR() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowHODHRValueforHR = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkShowHODHRValueforHR";
            __ctrl.Text = "Set above setting for Manager/HR also";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 60112, 104, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the visibility fieldset, its table and outer row, then opens a two-column row
        /// with a second fieldset. That fieldset lists twelve abbreviations as caption/code cell
        /// pairs. Ten pairs (SE, RA, GR, WE, HR, H1–H5) are in one row and HC and HGP are in the
        /// next. After an example formula it opens a new full-width table and leaves a cell open
        /// for txtNormForm. Read as plain arithmetic, the example with SE=80, H1=60, H2–H5=0, RA=10
        /// and WE=50 gives (20 + 21 + 0 + 10) * 0.5 = 25.5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                                    </td>
                                                </tr>
                                            </table>
                                        </fieldset>
                                    </td>
                                </tr>
                                <tr>
                                    <td colspan=""2"">
                                        <fieldset>
                                            <legend>Correction factor processing/Calculate HR Rating </legend>
                                            <div style=""padding-bottom: 5px; font-weight: bold;"">
                                                Abbreviation :
                                            </div>
                                            <table class=""reimSettFormula"">
                                                <tr>
                                                    <td class=""formulaAbbr"">Self :
                                                    </td>
                                                    <td>SE
                                                    </td>
                                                    <td class=""formulaAbbr"">Rating :
                                                    </td>
                                                    <td>RA
                                                    </td>
                                                    <td class=""formulaAbbr"">Grace Rating :
                                                    </td>
                                                    <td>GR
                                                    </td>
                                                    <td class=""formulaAbbr"">Weightage :
                                                    </td>
                                                    <td>WE
                                                    </td>
                                                    <td class=""formulaAbbr"">HR :
                                                    </td>
                                                    <td>HR
                                                    </td>
                                                    <td class=""formulaAbbr"">HOD1 :
                                                    </td>
                                                    <td>H1
                                                    </td>
                                                    <td class=""formulaAbbr"">HOD2 :
                                                    </td>
                                                    <td>H2
                                                    </td>
                                                    <td class=""formulaAbbr"">HOD3 :
                                                    </td>
                                                    <td>H3
                                                    </td>
                                                    <td class=""formulaAbbr"">HOD4 :
                                                    </td>
                                                    <td>H4
                                                    </td>
                                                    <td class=""formulaAbbr"">HOD5 :
                                                    </td>
                                                    <td>H5
                                                    </td>

                                                </tr>
                                                <tr>
                                                    <td class=""formulaAbbr"">HOD Count :
                                                    </td>
                                                    <td>HC
                                                    </td>
                                                    <td class=""formulaAbbr"">Head Goal Percentage :
                                                    </td>
                                                    <td>HGP 
                                                    </td>
                                                </tr>


                                            </table>
                                            <div style=""padding-top: 10px; font-weight: bold;"">
                                                Example : ((SE*25/100) + (H1*35/100) + H2 + H3 + H4 + H5 + RA) * (WE/100)
                                            </div>
                                    </td>
                                </tr>
                            </table>
                            <table style=""width: 100%"">
                                <tr>
                                    <td style=""width: 49%"">
                                        <table>
                                            <tr>
                                                <td>
                                                    <span><b>Correction factor processing </b></span>
                                                </td>
                                                <td>
                                                    ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 60216, 5276, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the multi-line box that sits in the cell after the "Correction factor
        /// processing" caption. MultiLine mode renders a textarea, so line breaks typed into it are
        /// kept in the posted text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNormForm() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNormForm = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtNormForm";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(275D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 65492, 108, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the txtNormForm cell and row, opens a row captioned "HR", and opens the cell that
        /// holds the hidden KRA check box, its visible caption and txtCorrFactorforKRA.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td><span><b>HR </b></span></td>
                                                <td>
                                                    ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 65600, 346, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the KRA correction-factor check box. Its onclick calls the same
        /// CalCorrectionFactorKRAGoal() as chkCorrFactorforGoal, so both boxes share one
        /// client-side handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCorrFactorforKRA() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCorrFactorforKRA = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkCorrFactorforKRA";
            __ctrl.Attributes["onclick"] = "CalCorrectionFactorKRAGoal()";
            // A CheckBox writes its Attributes onto the span that wraps the input and its label,
            // so display:none hides both the box and its Text. A user cannot click it until that
            // style is changed.
            __ctrl.Attributes["Style"] = "display: none;";
            __ctrl.CssClass = "chkfont";
            __ctrl.Text = "Correction Factor for KRA";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 65946, 170, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Bold caption rendered in place of the hidden check box's own Text, so the label stays
        /// visible while the box is hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                                    <span><b>Correction Factor for KRA </b></span>
                                                    ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 66116, 154, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Second formula box, the same 75x275 pixel textarea as txtNormForm so the two line up. It
        /// is stored in the txtCorrFactorforKRA field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCorrFactorforKRA() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCorrFactorforKRA = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtCorrFactorforKRA";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Height = new System.Web.UI.WebControls.Unit(75D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(275D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 66270, 116, false});
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the cell holding the KRA caption and box, and opens the next cell for
        /// chkCorrFactorforGoal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl();
            __ctrl.TemplateControl = this;
            __ctrl.Text = @"
                                                </td>
                                                <td>
                                                    ";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 66386, 163, true});
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the goal correction-factor check box, hidden like chkCorrFactorforKRA and wired
        /// to the same onclick handler. It sets no CssClass, and its bold weight comes from the
        /// inline style marked !important.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCorrFactorforGoal() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCorrFactorforGoal = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "chkCorrFactorforGoal";
            __ctrl.Attributes["onclick"] = "CalCorrectionFactorKRAGoal()";
            __ctrl.Attributes["Style"] = "font-weight: bold !important; display: none;";
            __ctrl.Text = "Correction Factor for Goal";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 66549, 183, false});
            return __ctrl;
        }
    }
}

#pragma warning restore 1591
