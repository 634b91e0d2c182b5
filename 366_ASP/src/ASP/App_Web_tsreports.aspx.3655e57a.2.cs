/*
 * Builds one stretch of the timesheet report page's filter form as server controls: the
 * group-account filter panel, an update panel hosting an extra group filter user control, a hidden
 * from/to date row, and the top of a table with an invoiceable dropdown, an effective date range
 * and hide-remark and hide-cost check boxes. Each leaf builder creates one control, stores it in
 * the matching page field, applies the page skin, sets its ID and properties, and returns it.
 * Container builders call their child builders in sequence and append each result, so call order
 * is rendered order. Literal controls carry the static HTML between server controls, so a tag
 * opened in one literal is closed in a later one.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class atten_timesheet_tsreports_aspx : global::TSReports, System.Web.IHttpHandler {

        /// <summary>
        /// Builds the panel that holds the group-account filter: five numbered label and dropdown
        /// pairs, then Label6 with drpGorupByGrpAc, each piece separated by literal markup. The
        /// DebuggerNonUserCode attribute makes the debugger step over this builder, as it does for
        /// every builder here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlGroupAccNoFilter() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // The field is set before any children are added, so page code can reach the panel as
            // soon as it exists; Page_Load passes pnlGroupAccNoFilter to Type2ControlValue on the
            // first request.
            this.pnlGroupAccNoFilter = @__ctrl;
            // ApplyStyleSheetSkin applies the page theme's skin for this control type first, so
            // the properties set after it take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "pnlGroupAccNoFilter";
            // Children are appended through IParserAccessor.AddParsedSubObject, the same path
            // markup parsing uses, which adds each child to the panel's Controls in call order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The sequence below repeats literal, label, literal, dropdown; moving a pair of calls
            // moves that pair in the rendered HTML.
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblGrpAcc1();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.DropDownList __ctrl4 = this.__BuildControlddlGroupAccNo1();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control60();
            @__parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControllblGrpAcc2();
            @__parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.DropDownList __ctrl8 = this.__BuildControlddlGroupAccNo2();
            @__parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControllblGrpAcc3();
            @__parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(__ctrl11);
            global::System.Web.UI.WebControls.DropDownList __ctrl12 = this.__BuildControlddlGroupAccNo3();
            @__parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control64();
            @__parser.AddParsedSubObject(__ctrl13);
            global::System.Web.UI.WebControls.Label __ctrl14 = this.__BuildControllblGrpAcc4();
            @__parser.AddParsedSubObject(__ctrl14);
            global::System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(__ctrl15);
            global::System.Web.UI.WebControls.DropDownList __ctrl16 = this.__BuildControlddlGroupAccNo4();
            @__parser.AddParsedSubObject(__ctrl16);
            global::System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(__ctrl17);
            global::System.Web.UI.WebControls.Label __ctrl18 = this.__BuildControllblGrpAcc5();
            @__parser.AddParsedSubObject(__ctrl18);
            global::System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control67();
            @__parser.AddParsedSubObject(__ctrl19);
            global::System.Web.UI.WebControls.DropDownList __ctrl20 = this.__BuildControlddlGroupAccNo5();
            @__parser.AddParsedSubObject(__ctrl20);
            global::System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control68();
            @__parser.AddParsedSubObject(__ctrl21);
            // After the five numbered pairs, Label6 and drpGorupByGrpAc form a sixth label and
            // dropdown pair inside the same panel, followed by a closing literal.
            global::System.Web.UI.WebControls.Label __ctrl22 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(__ctrl22);
            global::System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control69();
            @__parser.AddParsedSubObject(__ctrl23);
            global::System.Web.UI.WebControls.DropDownList __ctrl24 = this.__BuildControldrpGorupByGrpAc();
            @__parser.AddParsedSubObject(__ctrl24);
            global::System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control70();
            @__parser.AddParsedSubObject(__ctrl25);
            return @__ctrl;
        }

        /// <summary>
        /// Static markup that ends the current cell and row and opens a new row with a two-column
        /// cell; the tags it opens must be closed by later literal markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control71() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan=\"2\">\r\n                                        ");
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal placed inside the UpdatePanel2 template; unlike the literals added
        /// straight into the page tree, it sets TemplateControl to the page, tying the
        /// template-created control to the page that owns the template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control73() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the extra group filter user control that sits inside UpdatePanel2's content
        /// template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrols_extragroupfilter_ascx __BuildControlExtraGroupFilter1() {
            global::ASP.usercontrols_extragroupfilter_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrols_extragroupfilter_ascx();
            // The field is set here, when the template is instantiated, not when UpdatePanel2
            // itself is created.
            this.ExtraGroupFilter1 = @__ctrl;
            // InitializeAsUserControl ties the user control to the page and runs its own
            // control-tree setup before it gets an ID and is added to the template container.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "ExtraGroupFilter1";
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace literal of the template, bound to the page through TemplateControl
        /// like the leading one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control74() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            @__ctrl.TemplateControl = this;
            return @__ctrl;
        }

        /// <summary>
        /// Template build method: when UpdatePanel2 instantiates its ContentTemplate it passes its
        /// content container here, and this method adds the leading literal, ExtraGroupFilter1 and
        /// the trailing literal to it in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control72(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(__ctrl1);
            global::ASP.usercontrols_extragroupfilter_ascx __ctrl2 = this.__BuildControlExtraGroupFilter1();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control74();
            @__parser.AddParsedSubObject(__ctrl3);
        }

        /// <summary>
        /// Creates UpdatePanel2 with only an ID and a content template; its children come into
        /// being later, when the template is instantiated into the panel's content area.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel2() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel2 = @__ctrl;
            // CompiledTemplateBuilder wraps __BuildControl__control72 as an ITemplate, so the
            // panel can call it to fill its content container; renaming or removing that method
            // breaks this delegate.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control72));
            @__ctrl.ID = "UpdatePanel2";
            return @__ctrl;
        }

        /// <summary>
        /// Markup that closes the two-column cell, adds an empty third cell and closes the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td></td>\r\n                                </tr>\r\n                                ");
            return @__ctrl;
        }

        /// <summary>
        /// Opens a nested table whose first row starts with a 130-pixel label cell;
        /// __BuildControl__control77 places this markup inside the single cell of trHide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control78() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <table cellpadding=\"0\" cellspacing=\"0\">\r\n                                            <tr>\r\n                                                <td style=\"width: 130px\">\r\n                                                    ");
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the from-date text box, stored in lblFrom.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblFrom() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFrom";
            @__ctrl.Text = "Trans From Date";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            return @__ctrl;
        }

        /// <summary>
        /// Text box for the transaction from-date; getFromDate parses its text only when ddlType's
        /// value is "D", and initialize and ddlType_SelectedIndexChanged fill or clear it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtFromDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtFromDate";
            // Fixed 100-pixel width, set after the skin so it overrides any skin width.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control80() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            return @__ctrl;
        }

        /// <summary>
        /// Calendar popup attached to txtFromDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControltxtDate_CalendarExtender() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.txtDate_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDate_CalendarExtender";
            @__ctrl.Enabled = true;
            // TargetControlID is the server ID of txtFromDate, so the extender attaches to that
            // text box; changing the text box's ID without this string breaks the link.
            @__ctrl.TargetControlID = "txtFromDate";
            // Picked dates are written as two-digit day, three-letter month and two-digit year,
            // nine characters in all; getFromDate has to parse that text with the user's format
            // provider.
            @__ctrl.Format = "dd-MMM-yy";
            // PopupButtonID names the plain HTML image input with id imagebtn1 in the literal that
            // follows, not a server control, so both strings must stay in step.
            @__ctrl.PopupButtonID = "imagebtn1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Markup holding the imagebtn1 popup button, closing the from-date row and opening the
            // to-date row with its 130-pixel label cell.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <input type=\"image\" id=\"imagebtn1\" src=\"../../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td style=\"width: 130px\">\r\n                                                    ");
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the to-date text box, stored in Label3.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Trans To Date";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control82() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            return @__ctrl;
        }

        /// <summary>
        /// Text box for the transaction to-date; getToDate parses it only when ddlType's value is
        /// "D".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtToDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtToDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control83() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    ");
            return @__ctrl;
        }

        /// <summary>
        /// Calendar popup for txtToDate, in the same dd-MMM-yy format as the from-date calendar;
        /// its button is the image1 input in the next literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender1";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtToDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control84() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Adds the image1 popup button, then closes the to-date row and the nested date table
            // opened in __BuildControl__control78.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <input type=\"image\" id=\"image1\" src=\"../../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ");
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single cell of trHide, which holds the whole from/to date table, filled in
        /// order: label, text box and calendar for each date, with literals around them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control77() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 0px");
            // The raw style attribute above gives zero left padding; ColSpan 3 makes the cell span
            // three columns.
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control78();
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblFrom();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control79();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.TextBox __ctrl4 = this.__BuildControltxtFromDate();
            @__parser.AddParsedSubObject(__ctrl4);
            global::System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control80();
            @__parser.AddParsedSubObject(__ctrl5);
            global::AjaxControlToolkit.CalendarExtender __ctrl6 = this.__BuildControltxtDate_CalendarExtender();
            @__parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control81();
            @__parser.AddParsedSubObject(__ctrl7);
            global::System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(__ctrl8);
            global::System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control82();
            @__parser.AddParsedSubObject(__ctrl9);
            global::System.Web.UI.WebControls.TextBox __ctrl10 = this.__BuildControltxtToDate();
            @__parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control83();
            @__parser.AddParsedSubObject(__ctrl11);
            global::AjaxControlToolkit.CalendarExtender __ctrl12 = this.__BuildControlCalendarExtender1();
            @__parser.AddParsedSubObject(__ctrl12);
            global::System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control84();
            @__parser.AddParsedSubObject(__ctrl13);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the Cells collection of trHide; the row holds exactly this one cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control76(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control77();
            @__ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Creates the row that holds the transaction date range; its colspan attribute is written
        /// raw onto the tr, while the cell's own ColSpan sets the actual span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrHide() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trHide = @__ctrl;
            @__ctrl.ID = "trHide";
            // With Visible false the server does not render the row at all;
            // ddlType_SelectedIndexChanged sets it true only when ddlType's value is "D", the same
            // case in which getFromDate and getToDate read the text boxes in this row.
            @__ctrl.Visible = false;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("colspan", "3");
            // A row takes its children through Cells rather than AddParsedSubObject, so the cell
            // builder receives that collection directly.
            this.__BuildControl__control76(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Markup that opens the next row and a three-column cell for the invoiceable and
        /// effective-date filters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td style=\"padding-left: 0px\" colspan=\"3\">\r\n                                        ");
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested table for those filters, starting with a 130-pixel label cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control86() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td style=\"width: 130px;\">\r\n                                                        ");
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the invoiceable dropdown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispInvoicable() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispInvoicable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDispInvoicable";
            @__ctrl.Text = "Invoiceable";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            return @__ctrl;
        }

        /// <summary>
        /// Dropdown for the invoiceable filter; only skin and ID are set and no items are added
        /// here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpInvoicable() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.drpInvoicable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "drpInvoicable";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control88() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td style=\"width: 130px\">\r\n                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEffFromDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEffFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEffFromDate";
            @__ctrl.Text = "Effective From Date";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control89() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            return @__ctrl;
        }

        /// <summary>
        /// Text box for the effective from-date, filled through the CalendarExtender2 popup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtEffectiveFromDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEffectiveFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtEffectiveFromDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength 9 matches the dd-MMM-yy calendar format: 2 day digits, a dash, 3 month
            // letters, a dash and 2 year digits give 2+1+3+1+2 = 9 characters, so a picked date
            // always fits.
            @__ctrl.MaxLength = 9;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control90() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            return @__ctrl;
        }

        /// <summary>
        /// Calendar popup for txtEffectiveFromDate, opened by the image2 input in the following
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender2";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtEffectiveFromDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image2";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control91() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"image2\" src=\"../../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td style=\"width: 130px\">\r\n                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblEffToDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEffToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEffToDate";
            @__ctrl.Text = "Effective To Date";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control92() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            return @__ctrl;
        }

        /// <summary>
        /// Text box for the effective to-date, capped at 9 characters like the from-date box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtEffectiveToDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEffectiveToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtEffectiveToDate";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 9;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control93() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            return @__ctrl;
        }

        /// <summary>
        /// Calendar popup for txtEffectiveToDate, opened by the image3 input in the following
        /// literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender3() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CalendarExtender3";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "txtEffectiveToDate";
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image3";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control94() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the effective-to row and starts a row with an empty first cell, so the check
            // box below lines up under the inputs rather than the captions.
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        <input type=\"image\" id=\"image3\" src=\"../../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\" />\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td></td>\r\n                                                    <td>\r\n                                                        ");
            return @__ctrl;
        }

        /// <summary>
        /// Check box for hiding remarks; initialize hides it for PEOPLE user groups and shows it
        /// for every other group.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideRemark() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideRemark = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkHideRemark";
            @__ctrl.Text = "Hide Remark";
            return @__ctrl;
        }

        /// <summary>
        /// Same layout as the previous row: an empty first cell, then the check box in the second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control95() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td></td>\r\n                                                    <td>\r\n                                                        ");
            return @__ctrl;
        }

        /// <summary>
        /// Check box for hiding cost; initialize applies the same PEOPLE rule to it as to
        /// chkHideRemark.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkHideCost() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkHideCost = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkHideCost";
            @__ctrl.Text = "Hide Cost";
            return @__ctrl;
        }
    }
}
