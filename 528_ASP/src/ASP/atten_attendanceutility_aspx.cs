/*
 * Builds part of the attendance utility page's control tree. Each private builder creates one
 * control, sets its ID and properties, and stores named controls in a page field. A parent builder
 * calls its child builders and adds the results in call order, so call order is also render order.
 * Literal builders hold raw HTML fragments whose tags open in one literal and close in a later
 * one, so the markup is only well formed when they are emitted in sequence. This part covers an
 * error label, a hidden button, a hidden settings table, a date range with calendar popups, a
 * shift dropdown and read-only company and grade filters.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// atten_attendanceutility_aspx
    /// </summary>
    public partial class atten_attendanceutility_aspx : global::Atten_AttendanceUtility, System.Web.IHttpHandler {
        
        /// <summary>
        /// BuildControl__control29 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            // Returns a literal that closes a div, a cell and a row, then opens a 40px-high row
            // and its first cell. The closing tags pair with openings emitted earlier, and the new
            // cell is closed by control30's literal, so this fragment can't be edited on its own.
            System.Web.UI.LiteralControl ctrl;
            ctrl = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"height: 40px\">\r\n                                <td>\r\n                                    ");
            // Setting TemplateControl to the page records this page as the template that contains
            // the literal, the same step most builders here take before returning.
            ctrl.TemplateControl = this;
            // Passes the new control and fixed values to __PageInspector_SetTraceData. The values
            // differ per builder and are only handed on, never read here.
            __PageInspector_SetTraceData(new object[] { ctrl, null, 16089, 249, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControllblMenuErrMsg buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMenuErrMsg() {
            // Builds the error message label that sits in the 40px row opened by control29's
            // markup.
            System.Web.UI.WebControls.Label ctrl;
            ctrl = new System.Web.UI.WebControls.Label();
            // The instance goes into lblMenuErrMsg before it is configured, so the field and the
            // tree hold the same object. Text written through the field later appears where this
            // label renders.
            lblMenuErrMsg = ctrl;
            ctrl.TemplateControl = this;
            // The page's style sheet theme skin is applied first, so the ForeColor, Text and
            // CssClass assigned below override any matching skin values instead of being
            // overwritten by them.
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblMenuErrMsg";
            ctrl.ForeColor = System.Drawing.Color.Red;
            // Empty text renders an empty span, so nothing shows until code assigns a message. The
            // red colour and the spnErrMsg class then style it.
            ctrl.Text = "";
            ctrl.CssClass = "spnErrMsg";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 16338, 102, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control30 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl ctrl;
            // Closes the error label's cell and opens a right-aligned cell styled display: none.
            // Whatever renders inside it, including the lnkAtten button, stays hidden in the
            // browser even when the server renders it.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\" style=\"display: none\">\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 16440, 151, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControllnkAtten buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControllnkAtten() {
            // Builds a button labelled "Attendance Other Utility" whose click posts back to
            // lnkAtten_Click.
            System.Web.UI.WebControls.Button ctrl;
            ctrl = new System.Web.UI.WebControls.Button();
            lnkAtten = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.Text = "Attendance Other Utility";
            ctrl.ID = "lnkAtten";
            // With Visible false the button isn't rendered, so no click can reach lnkAtten_Click
            // until code sets Visible to true. Even then it lands in the display: none cell from
            // control30's markup.
            ctrl.Visible = false;
            // The handler is wired as the control is built, so it is in place each time the tree
            // is rebuilt for a request.
            ctrl.Click += new System.EventHandler(this.lnkAtten_Click);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 16591, 157, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control31 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl ctrl;
            // Carries only a line break and indentation between the button and control32's closing
            // tags.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 16748, 38, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control32 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl ctrl;
            // Closes the hidden cell and its row, then opens a new row and cell for the content
            // that follows.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 16898, 184, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control37 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl ctrl;
            // Bold caption text for the settings file name. It becomes the only child of the cell
            // built by control36.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                                <b>Settings File Name :</b>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17270, 123, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control36 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control36() {
            // Builds the caption cell of the settings name row. HtmlTableCell("td") renders a td
            // element, and the caption is added through IParserAccessor, the same route nested
            // markup content takes.
            System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control37();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            // AddParsedSubObject appends the literal to the cell's children, which the cell
            // renders as its inner content.
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17266, 132, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control39 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl ctrl;
            // Indentation that comes before lblSettingFileName inside the value cell.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17448, 50, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControllblSettingFileName buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSettingFileName() {
            // Builds the label that shows the settings file name. Its text stays empty until code
            // assigns one through the lblSettingFileName field.
            System.Web.UI.WebControls.Label ctrl;
            ctrl = new System.Web.UI.WebControls.Label();
            lblSettingFileName = ctrl;
            // The skin is applied before Text is set, so the explicit empty Text wins over any
            // skin value.
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblSettingFileName";
            ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17498, 70, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control40 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl ctrl;
            ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17568, 46, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control38 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control38() {
            // Builds the value cell of the settings name row from three children in fixed order:
            // leading whitespace, the lblSettingFileName label, then trailing whitespace.
            System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control39();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            // The one IParserAccessor reference is reused for all three additions, so they enter
            // the cell's children in call order. Swapping two calls swaps their render order.
            __parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblSettingFileName();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control40();
            __parser.AddParsedSubObject(__ctrl2);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17444, 175, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control35 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Fills the settings name row's cell collection with exactly two cells, the caption
            // first and the value second.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control36();
            // Adding through the row's Cells collection places the cell in that row. The second
            // Add renders to the right of the first.
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control38();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// BuildControl__control34 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control34() {
            // Creates the settings name row and lets control35 fill its Cells before the row goes
            // back to control33.
            System.Web.UI.HtmlControls.HtmlTableRow ctrl;
            ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Cells are filled while the row is still detached. control33 attaches the completed
            // row to the table afterwards.
            this.__BuildControl__control35(ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17216, 450, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control44 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl ctrl;
            // Bold caption for the description row, the counterpart of control37's caption for the
            // name row.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                                <b>Settings File Description :</b>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17762, 130, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control43 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control43() {
            // Caption cell of the description row, built the same way as control36.
            System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control44();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(__ctrl);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17758, 139, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control46 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl ctrl;
            // Leading whitespace inside the description value cell.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17947, 50, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControllblSettingFileDesc buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSettingFileDesc() {
            // Builds the label for the settings file description. It stays empty until code writes
            // to lblSettingFileDesc.
            System.Web.UI.WebControls.Label ctrl;
            ctrl = new System.Web.UI.WebControls.Label();
            lblSettingFileDesc = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblSettingFileDesc";
            ctrl.Text = "";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17997, 70, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control47 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl ctrl;
            ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] { ctrl, null, 18067, 46, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control45 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control45() {
            // Value cell of the description row, holding whitespace, lblSettingFileDesc and
            // whitespace in that order.
            System.Web.UI.HtmlControls.HtmlTableCell ctrl;
            ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = this.__BuildControl__control46();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(ctrl));
            __parser.AddParsedSubObject(__ctrl);
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblSettingFileDesc();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl2);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17943, 175, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control42 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control42(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the description row's caption and value cells, mirroring control35.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control43();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control45();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// BuildControl__control41 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control41() {
            // Creates the description row and fills it through control42.
            System.Web.UI.HtmlControls.HtmlTableRow ctrl;
            ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control42(ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17708, 457, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control33 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control33(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            // Fills tbSettings with two rows, the name row first and the description row second.
            // The order of the two Add calls is the row order on screen.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control34();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control41();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// BuildControltbSettings buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltbSettings() {
            // Builds the settings table and assigns it to tbSettings before its rows exist. The
            // field points at the table as soon as it is built.
            System.Web.UI.HtmlControls.HtmlTable ctrl;
            ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            tbSettings = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ID = "tbSettings";
            // Static client ID mode renders id="tbSettings" exactly, with no naming-container
            // prefix, so client script can find the table by that id. Another element with the
            // same id on the page would clash with it.
            ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            // The table is hidden by default. With server-side Visible false, neither the table
            // nor its rows render, and script finds no element with this id, until code sets
            // tbSettings.Visible to true.
            ctrl.Visible = false;
            // Zero cell spacing removes the gaps between the table's cells.
            ctrl.CellSpacing = 0;
            // Rows are added through the Rows collection after the table's own properties are set.
            this.__BuildControl__control33(ctrl.Rows);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 17082, 1129, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control48 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl ctrl;
            // Closes the cell, row and table that enclosed the earlier content, adds a 10px spacer
            // row, then opens a new table whose first cell holds the From Date label. Any edit
            // here must keep its tags matched with tags opened earlier and closed later.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                </tr>\r\n                <tr style=\"height: 10px\">\r\n                    <td></td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 18211, 446, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel4 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label ctrl;
            ctrl = new System.Web.UI.WebControls.Label();
            // Stores the "From Date *" label in Label4. The asterisk is only text, and this
            // builder attaches no validator.
            Label4 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "Label4";
            ctrl.Text = "From Date *";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 18657, 69, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control49 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl ctrl;
            // Closes the From Date caption cell and opens the cell that holds the text box.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 18726, 115, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControltxtFromDate buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromDate() {
            // Builds the From Date input that the calendar extender below targets by its ID.
            System.Web.UI.WebControls.TextBox ctrl;
            ctrl = new System.Web.UI.WebControls.TextBox();
            txtFromDate = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.CssClass = "input1";
            ctrl.ID = "txtFromDate";
            // MaxLength 9 fits the extender's dd-MMM-yy format exactly: 2 day digits + dash + 3
            // month letters + dash + 2 year digits = 2+1+3+1+2 = 9. The limit comes from the
            // rendered maxlength attribute, so only the browser enforces it.
            ctrl.MaxLength = 9;
            // 160 pixels wide, the same as txtToDate.
            ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 18841, 105, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control50 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl ctrl;
            // A plain HTML image input with id imagebtn1, the id the From Date extender names as
            // its popup button. Renaming either side breaks the link between them.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                    <input type=\"image\" id=\"imagebtn1\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 18946, 184, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControltxtFromDate_CalendarExtender buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtFromDate_CalendarExtender() {
            // Attaches a calendar popup to txtFromDate.
            AjaxControlToolkit.CalendarExtender ctrl;
            ctrl = new AjaxControlToolkit.CalendarExtender();
            txtFromDate_CalendarExtender = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtFromDate_CalendarExtender";
            ctrl.Enabled = true;
            // TargetControlID must equal "txtFromDate", the ID assigned in
            // __BuildControltxtFromDate.
            ctrl.TargetControlID = "txtFromDate";
            // Dates picked in the popup are written in dd-MMM-yy form, and txtFromDate's MaxLength
            // of 9 is sized to it. Changing the format means changing that limit too.
            ctrl.Format = "dd-MMM-yy";
            // Matches the id of the image input in control50's markup.
            ctrl.PopupButtonID = "imagebtn1";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 19130, 263, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control51 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl ctrl;
            // Closes the From Date input cell and emits a right-aligned cell whose "To Date *"
            // caption is plain text, not a server Label like From Date's. It then opens the cell
            // for txtToDate.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td align=\"right\">To Date *\r\n                                </td>\r\n                                <td>\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 19393, 215, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControltxtToDate buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToDate() {
            // Set up like txtFromDate: input1 class, MaxLength 9 for dd-MMM-yy, and 160px wide.
            System.Web.UI.WebControls.TextBox ctrl;
            ctrl = new System.Web.UI.WebControls.TextBox();
            txtToDate = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.CssClass = "input1";
            ctrl.ID = "txtToDate";
            ctrl.MaxLength = 9;
            ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 19608, 103, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control52 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl ctrl;
            // Image input with id image2, which the To Date extender names as its popup button.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                    <input type=\"image\" id=\"image2\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 19711, 181, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControltxtToDate_CalendarExtender buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtToDate_CalendarExtender() {
            // Calendar for txtToDate. Apart from its IDs it matches the From Date extender, so a
            // format change belongs in both extenders and both MaxLength values.
            AjaxControlToolkit.CalendarExtender ctrl;
            ctrl = new AjaxControlToolkit.CalendarExtender();
            txtToDate_CalendarExtender = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "txtToDate_CalendarExtender";
            ctrl.Enabled = true;
            ctrl.TargetControlID = "txtToDate";
            ctrl.Format = "dd-MMM-yy";
            ctrl.PopupButtonID = "image2";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 19892, 256, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control53 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl ctrl;
            // Ends the date row and opens the row for the shift code.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 20148, 184, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel3 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            // "Shift Code" caption label. It has no asterisk, unlike the two date captions.
            System.Web.UI.WebControls.Label ctrl;
            ctrl = new System.Web.UI.WebControls.Label();
            Label3 = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "Label3";
            ctrl.Text = "Shift Code";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 20332, 68, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control54 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl ctrl;
            // The dropdown's cell spans three columns. With the caption cell that makes four,
            // matching the date row's label, input, caption and input cells.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td colspan=\"3\">\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 20400, 127, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControlddlShiftCode buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlShiftCode() {
            System.Web.UI.WebControls.DropDownList ctrl;
            // Builds the 460px shift code dropdown. No items are added here, so it renders empty
            // until items reach it through ddlShiftCode.
            ctrl = new System.Web.UI.WebControls.DropDownList();
            ddlShiftCode = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "ddlShiftCode";
            ctrl.Width = new System.Web.UI.WebControls.Unit(460D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { ctrl, null, 20527, 122, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control55 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl ctrl;
            // Closes the shift row, adds a 5px spacer row spanning all four columns, and opens a
            // four-column cell for the general filters block.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td style=\"height: 5px\" colspan=\"4\"></td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td colspan=\"4\">\r\n                                    ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 20649, 340, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control56 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl ctrl;
            // Whitespace before the general filters content.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { ctrl, null, 21060, 42, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control58 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl ctrl;
            // Heading text "General Filters" for the filter block.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                                General Filters\r\n                                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 21237, 111, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control57 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control57(System.Web.UI.Control __ctrl) {
            // Adds the heading literal to whatever container the caller passes. Each call builds a
            // new literal, so each container gets its own instance.
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control58();
            // The container is used through IParserAccessor, so any Control type can take the
            // literal as parsed content.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// BuildControl__control60 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl ctrl;
            // Opens an inner table whose first row starts with a 110px cell for the company
            // caption.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td style=\"width: 110px\">\r\n                                                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 21428, 260, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControllblCompany buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCompany() {
            // "Company Name" caption label, stored in lblCompany.
            System.Web.UI.WebControls.Label ctrl;
            ctrl = new System.Web.UI.WebControls.Label();
            lblCompany = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblCompany";
            ctrl.Text = "Company Name";
            ctrl.ToolTip = "Compnay Name";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 21688, 97, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control61 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl ctrl;
            // Closes the company caption cell and opens the cell for txtCompanyName.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 21785, 187, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControltxtCompanyName buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCompanyName() {
            // Builds the 320px company box with the input1 class.
            System.Web.UI.WebControls.TextBox ctrl;
            ctrl = new System.Web.UI.WebControls.TextBox();
            txtCompanyName = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.CssClass = "input1";
            ctrl.ID = "txtCompanyName";
            ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            // ReadOnly renders a readonly attribute. On postback a read-only TextBox ignores the
            // posted value, so text that client script puts in the box doesn't reach Text on the
            // server.
            ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 21972, 110, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control62 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl ctrl;
            // Adds a cell with a link that runs
            // openSearchSingle('HdnCompany','txtHFld','Company'), wrapped around an image whose
            // click returns IMG1_onclick(). If that returns false, the link isn't followed. The
            // fragment then opens the grade row with an 82px caption cell.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            <a href=\"javascript:openSearchSingle('HdnCompany','txtHFld','Company')\">\r\n                                                                <img id=\"imgCmp\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../Images/emp1.gif\"\r\n                                                                    width=\"16\" height=\"16\" />\r\n                                                            </a>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td style=\"width: 82px\">\r\n                                                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 22082, 909, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControllblGrade buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            // "Grade" caption label, stored in lblGrade.
            System.Web.UI.WebControls.Label ctrl;
            ctrl = new System.Web.UI.WebControls.Label();
            lblGrade = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "lblGrade";
            ctrl.Text = "Grade";
            ctrl.ToolTip = "Grade Name";
            __PageInspector_SetTraceData(new object[] { ctrl, null, 22991, 86, false });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControl__control63 buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl ctrl;
            // Closes the grade caption cell and opens the cell for lGrade.
            ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td>\r\n                                                            ");
            ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 23077, 187, true });
            return ctrl;
        }
        
        /// <summary>
        /// BuildControllGrade buider method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            // Read-only grade box with the same class, 320px width and ReadOnly setting as
            // txtCompanyName, so posted edits to it are ignored the same way.
            System.Web.UI.WebControls.TextBox ctrl;
            ctrl = new System.Web.UI.WebControls.TextBox();
            lGrade = ctrl;
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.CssClass = "input1";
            ctrl.ID = "lGrade";
            ctrl.Width = new System.Web.UI.WebControls.Unit(320D, System.Web.UI.WebControls.UnitType.Pixel);
            ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { ctrl, null, 23264, 102, false });
            return ctrl;
        }
    }
}

#pragma warning restore 1591
