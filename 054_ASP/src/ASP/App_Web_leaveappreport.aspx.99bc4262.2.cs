/*
 * Builds part of the control tree for a leave application report page: three table rows of paired
 * date inputs (application dates, leave dates and last working dates) and the first pieces of a
 * resumption date row. Each row builder hands its Cells collection to a helper that adds a label
 * cell and an input cell. Each cell builder calls smaller builders and appends their results
 * through IParserAccessor.AddParsedSubObject, so the order of those calls is the order the markup
 * renders in. Named controls are stored in page fields as they are created. Each date text box is
 * paired with a CalendarExtender that finds its text box and popup image by ID string, and every
 * builder passes its new control to __PageInspector_SetTraceData before returning it.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class leave_leaveappreport_aspx : global::LeaveAppReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the calendar popup for the application "to" date box. It is stored in the
        /// txtappToDate_CalendarExtender field before any property is set, so page code can reach
        /// it through that field once this builder has run. The DebuggerNonUserCode attribute makes
        /// the debugger step over this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtappToDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtappToDate_CalendarExtender = @__ctrl;
            // ApplyStyleSheetSkin runs before the explicit settings below, so each value set
            // afterwards takes precedence over the same value from a stylesheet theme skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtappToDate_CalendarExtender";
            @__ctrl.Enabled = true;
            // The extender finds its text box by this server ID string at run time, not through a
            // reference. Renaming txtappToDate without changing this string breaks the link
            // between the two.
            @__ctrl.TargetControlID = "txtappToDate";
            // "dd-MMM-yy" is a two-digit day, a hyphen, the abbreviated month, a hyphen and a
            // two-digit year. With three-letter month names that is 2 + 1 + 3 + 1 + 2 = 9
            // characters, the same as the MaxLength of 9 used on the date text boxes in this
            // class.
            @__ctrl.Format = "dd-MMM-yy";
            // "image4" must equal the id of the plain HTML image input written into the same
            // cell's literal markup, because that input is what opens the calendar.
            @__ctrl.PopupButtonID = "image4";
            // The last element of the trace array is false here. Across the builders in this class
            // it is true only for LiteralControl builders and false for every label, text box,
            // extender, cell and row.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40647, 302, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Static markup appended last by __BuildControl__control70. It closes the td, tr and
        /// nested table around the application "to" date, so it has to stay balanced with the tags
        /// opened earlier in that cell's literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control76() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
            // The trailing true matches the pattern of every literal builder in this class.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 40949, 210, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the input cell of the application date row. It appends eleven children in a fixed
        /// sequence: literal, from-date text box, literal, its extender, literal, Label5, literal,
        /// to-date text box, literal, its extender and a closing literal. The literals carry the
        /// nested table markup, so reordering these calls would break the rendered HTML structure.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control70() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // This becomes an inline padding-left style on the rendered td and removes the cell's
            // left padding. The nested table's first inner cell sets its own 2.5px padding in its
            // literal markup.
            @__ctrl.Attributes.CssStyle["padding-left"] = "0px";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control71();
            // The cast is needed because AddParsedSubObject is reached through the IParserAccessor
            // interface. Each call adds the child to the cell's Controls collection in call order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtappFromDate();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control72();
            __parser.AddParsedSubObject(__ctrl3);
            AjaxControlToolkit.CalendarExtender __ctrl4;
            // The from-date extender is added after the literal that follows the text box and
            // before the literal that ends its inner cell, so it sits inside the same inner cell
            // as its text box and image.
            __ctrl4 = this.__BuildControltxtappFromDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control73();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel5();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control74();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtappToDate();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control75();
            __parser.AddParsedSubObject(__ctrl9);
            AjaxControlToolkit.CalendarExtender __ctrl10;
            // Appended right after the literal that holds the "to" image input, matching the
            // layout of the from-date half of this cell.
            __ctrl10 = this.__BuildControltxtappToDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control76();
            __parser.AddParsedSubObject(__ctrl11);
            // The cell itself is traced last, after all of its children have been built and
            // traced.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 38970, 2194, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection, adding the label cell before the input cell. The order of
        /// the Add calls is the column order in the rendered table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control66(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control67();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control70();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the application date row and stores it in trApplicationDate. Code that reads that
        /// field before this runs sees no row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrApplicationDate() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trApplicationDate = @__ctrl;
            @__ctrl.ID = "trApplicationDate";
            // The row's own Cells collection is passed in, so the helper adds cells straight into
            // this row.
            this.__BuildControl__control66(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 38668, 2539, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace-only literal. Its text matters only to the spacing of the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41207, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The leading whitespace literal of the leave-date label cell, appended first by
        /// __BuildControl__control79.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41327, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Leave From Date" caption and stores it in lblLeaveFromDt. As with the other
        /// builders, the skin is applied before Text, so the explicit Text takes precedence over a
        /// skin value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLeaveFromDt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeaveFromDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLeaveFromDt";
            @__ctrl.Text = "Leave From Date";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41373, 81, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// The trailing whitespace literal of the leave-date label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41454, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label cell of the leave date row with three children: a whitespace literal,
        /// lblLeaveFromDt and another whitespace literal. Unlike the input cell, it sets no
        /// padding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control79() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control80();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblLeaveFromDt();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control81();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41323, 178, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the nested table, its row and its first inner cell with a 2.5px left padding.
        /// __BuildControl__control88 closes these tags, so the two literals must change together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td style=\"padding-left: 2.5px\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41573, 251, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the leave "from" date box and stores it in txtLeaveFromDate. CssClass, ID,
        /// MaxLength and Width are all set after the skin, so these explicit values take precedence
        /// over skin values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLeaveFromDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLeaveFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtLeaveFromDate";
            // MaxLength 9 is the length of a date in the extender's "dd-MMM-yy" format with
            // three-letter month names. A longer string typed by hand is cut off at nine
            // characters.
            @__ctrl.MaxLength = 9;
            // A fixed width of 112 pixels, built as a Unit with UnitType.Pixel. All four date
            // boxes in this class use the same width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41824, 171, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal markup holding the image input with id "image5". It is plain HTML and not a
        /// server control, so the extender below refers to it only through this id string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"image5\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41995, 221, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar popup for txtLeaveFromDate, stored in txtLeaveFromDate_CalendarExtender.
        /// TargetControlID and PopupButtonID must match the text box ID and the "image5" id in the
        /// literal above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtLeaveFromDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtLeaveFromDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLeaveFromDate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtLeaveFromDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image5";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42216, 310, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first inner cell and opens the second, which holds the "To Date" caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42526, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "To Date" caption for the leave range and stores it in lblLeaveToDt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLeaveToDt() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeaveToDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLeaveToDt";
            // Bold is turned off explicitly after the skin is applied, so the caption renders
            // non-bold even if a skin would make labels bold.
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "To Date";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42701, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption's inner cell and opens the inner cell for the leave "to" text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42790, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the leave "to" date box and stores it in txtLeaveToDate. It uses the same class,
        /// nine-character limit and 112-pixel width as the "from" box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLeaveToDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLeaveToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtLeaveToDate";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 42965, 108, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the image input with id "image6", which the next extender uses as its popup
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"image6\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 43073, 221, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar popup for txtLeaveToDate, stored in txtLeaveToDate_CalendarExtender. It writes
        /// dates in the same "dd-MMM-yy" format as the other extenders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtLeaveToDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtLeaveToDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLeaveToDate_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtLeaveToDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image6";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 43294, 306, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner cell, row and nested table opened by __BuildControl__control83, and it
        /// is appended last in the leave-date input cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 43600, 210, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the input cell of the leave date row. The eleven-child sequence matches the
        /// application date cell: text box, image literal and extender for "from", then the
        /// caption, then text box, image literal and extender for "to", with the nested table
        /// markup between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control82() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Zero left padding on the outer cell. The inner cell's 2.5px padding comes from the
            // opening literal.
            @__ctrl.Attributes.CssStyle["padding-left"] = "0px";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control83();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtLeaveFromDate();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control84();
            __parser.AddParsedSubObject(__ctrl3);
            AjaxControlToolkit.CalendarExtender __ctrl4;
            __ctrl4 = this.__BuildControltxtLeaveFromDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblLeaveToDt();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control86();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtLeaveToDate();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control87();
            __parser.AddParsedSubObject(__ctrl9);
            AjaxControlToolkit.CalendarExtender __ctrl10;
            __ctrl10 = this.__BuildControltxtLeaveToDate_CalendarExtender();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control88();
            __parser.AddParsedSubObject(__ctrl11);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41543, 2272, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the label cell and then the input cell for the leave date row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control78(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control79();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control82();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the leave date row and stores it in trLeaveDate. Its cells come from
        /// __BuildControl__control78.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrLeaveDate() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trLeaveDate = @__ctrl;
            @__ctrl.ID = "trLeaveDate";
            this.__BuildControl__control78(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 41245, 2613, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace-only literal whose text matters only to the spacing of the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 43858, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The leading whitespace literal of the last-working-date label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 43985, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Last Working From Date" caption and stores it in Label8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Last Working From Date";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44031, 80, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// The trailing whitespace literal of the last-working-date label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44111, 42, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label cell of the last working dates row: a whitespace literal, Label8 and
        /// another whitespace literal, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control91() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control92();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel8();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control93();
            __parser.AddParsedSubObject(__ctrl3);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 43981, 177, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the nested table for the last working dates, with the same 2.5px padding on its
        /// first inner cell as the leave date row. It pairs with __BuildControl__control100.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td style=\"padding-left: 2.5px\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44230, 251, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the last working "from" date box and stores it in txtLastWrkingFromDt. The
        /// extender below finds it through this exact ID string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLastWrkingFromDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLastWrkingFromDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtLastWrkingFromDt";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44481, 174, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the image input with id "imgLstFromDt", which CalendarExtender1 uses as its popup
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control96() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"imgLstFromDt\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44655, 227, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The calendar popup for txtLastWrkingFromDt, stored in CalendarExtender1. It is linked to
        /// the text box only by TargetControlID and PopupButtonID, not by its name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender1";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtLastWrkingFromDt";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imgLstFromDt";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44882, 303, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the from-date inner cell and opens the inner cell for the Label9 caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45185, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the second "To Date" caption, this one for the last working range, and stores it
        /// in Label9. Bold is turned off after the skin is applied, as in lblLeaveToDt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Font.Bold = false;
            @__ctrl.Text = "To Date";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45360, 83, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption's inner cell and opens the one for the last working "to" text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45443, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the last working "to" date box and stores it in txtLastWrkingToDt, with the same
        /// nine-character limit and 112-pixel width as the other date boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtLastWrkingToDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtLastWrkingToDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtLastWrkingToDt";
            @__ctrl.MaxLength = 9;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45618, 111, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds the image input with id "imgLstToDt", which CalendarExtender2 uses as its popup
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"imgLstToDt\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45729, 225, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// The calendar popup for txtLastWrkingToDt, stored in CalendarExtender2. Its target and
        /// popup IDs must match the text box ID and the image id in the literal above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender2";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtLastWrkingToDt";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imgLstToDt";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 45954, 299, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner cell, row and nested table of the last working dates cell. It is
        /// appended as that cell's final child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46253, 210, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the input cell of the last working dates row. It uses the same eleven-child order
        /// as the other two date cells, with CalendarExtender1 and CalendarExtender2 taking the
        /// place of the name-matched extenders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control94() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // The same zero left padding as the other date input cells.
            @__ctrl.Attributes.CssStyle["padding-left"] = "0px";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control95();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtLastWrkingFromDt();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control96();
            __parser.AddParsedSubObject(__ctrl3);
            AjaxControlToolkit.CalendarExtender __ctrl4;
            __ctrl4 = this.__BuildControlCalendarExtender1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control97();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel9();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control98();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtLastWrkingToDt();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control99();
            __parser.AddParsedSubObject(__ctrl9);
            AjaxControlToolkit.CalendarExtender __ctrl10;
            __ctrl10 = this.__BuildControlCalendarExtender2();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control100();
            __parser.AddParsedSubObject(__ctrl11);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 44200, 2268, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Label8 caption cell and then the last-working-date input cell, in that column
        /// order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control90(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control91();
            __ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control94();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the last working dates row and stores it in trLastWorkingDates. Its cells come
        /// from __BuildControl__control90.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrLastWorkingDates() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trLastWorkingDates = @__ctrl;
            @__ctrl.ID = "trLastWorkingDates";
            this.__BuildControl__control90(@__ctrl.Cells);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 43896, 2615, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace-only literal used for spacing in the rendered markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46511, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// A whitespace literal of the same width as the one that starts each label cell in this
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46637, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "Resumption From Date" caption and stores it in Label11. The skin is applied
        /// before Text, so the explicit Text takes precedence over a skin value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Resumption From Date";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 46683, 79, false });
            return @__ctrl;
        }
    }
}
