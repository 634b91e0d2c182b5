/*
 * Builds part of the server control tree for a report area with three filter fieldsets and the
 * buttons below them. The three fieldsets hold a date filter, a month-year filter and a custom
 * filter. Each fieldset builder calls smaller builders for labels, text boxes, dropdowns, a
 * checkbox list, extenders and literal HTML fragments, then appends each result with
 * AddParsedSubObject. The rendered markup therefore follows the call order exactly. Each control
 * builder stores its new control in a page field before configuring it, so members of the base
 * class Atten_DailyAttenAPISett can read it. The buttons wire Click events to handlers in that
 * base class.
 */
namespace ASP
{
    
    
    /// <summary>
    ///dailyattenapisett_aspx 的类
    ///</summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class atten_dailyattenapisett_aspx : global::Atten_DailyAttenAPISett, System.Web.IHttpHandler {

        /// <summary>
        /// Assembles the date-filter fieldset. It appends twenty-three children in a fixed sequence
        /// that alternates literal HTML fragments with a checkbox, dropdowns, labels, text boxes
        /// and calendar extenders. Each literal only closes and opens tags around its neighbours,
        /// so the children must be added in exactly this order. Removing or reordering one call
        /// leaves the surrounding HTML unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfldDailyFilter() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // HtmlGenericControl keeps the tag name it is given, so this control renders as a
            // fieldset element that wraps all the children added below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            
            #line 476 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The field is set before any property so that the page's field and the control in the
            // tree are the same object. This builder runs again on every request, so the field
            // always points at the current request's instance.
            this.fldDailyFilter = @__ctrl;
            
            #line default
            #line hidden
            // Setting the ID fixes the server ID of this fieldset. Code that looks the control up
            // by name, or hides or shows the group through the field, relies on this exact value.
            @__ctrl.ID = "fldDailyFilter";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "APISettFieldSet");
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 478 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The first child is a literal fragment that comes before the checkbox.
            __ctrl1 = this.__BuildControl__control158();
            
            #line default
            #line hidden
            // This first accessor appends only one child. Every later child goes through
            // __parser1, which is a second cast of the same fieldset, so all children land in one
            // collection in call order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2;
            
            #line 562 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The checkbox comes right after the opening fragment and ahead of the dropdown and
            // the from/to date rows.
            __ctrl2 = this.__BuildControlchkGetAllFieldsforDtFilter();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 564 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl3 = this.__BuildControl__control159();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.DropDownList __ctrl4;
            
            #line 581 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The dropdown follows the checkbox and its trailing literal. It is reached both
            // through this tree and through the drpRptTempDtField field set in its own builder.
            __ctrl4 = this.__BuildControldrpRptTempDtField();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            
            #line 583 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl5 = this.__BuildControl__control160();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            
            #line 590 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The note label is appended after the dropdown's trailing literal and before the
            // from-date row begins.
            __ctrl6 = this.__BuildControllblNoteAllFieldsforDtFilter();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            
            #line 592 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl7 = this.__BuildControl__control161();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            
            #line 596 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl8 = this.__BuildControllblRptDispFrmDt();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            
            #line 597 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl9 = this.__BuildControl__control162();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.TextBox __ctrl10;
            
            #line 602 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The from-date text box is appended between its caption label and the calendar
            // extender that follows it.
            __ctrl10 = this.__BuildControltxtRptFromDate();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            
            #line 609 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl11 = this.__BuildControl__control163();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl11);
            AjaxControlToolkit.CalendarExtender __ctrl12;
            
            #line 611 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The calendar extender for the from date is appended right after the text box and its
            // trailing literal.
            __ctrl12 = this.__BuildControltxtRptFromDate_CalendarExtender();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            
            #line 623 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl13 = this.__BuildControl__control164();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.DropDownList __ctrl14;
            
            #line 629 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The dropdown for the from-date field closes the from-date group.
            __ctrl14 = this.__BuildControldrpRptFromDtField();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            
            #line 636 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl15 = this.__BuildControl__control165();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.Label __ctrl16;
            
            #line 638 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The to-date group follows the same pattern as the from-date group: a caption label,
            // a text box, a calendar extender and a field dropdown, separated by literals.
            __ctrl16 = this.__BuildControllblRptDispToDt();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            
            #line 639 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl17 = this.__BuildControl__control166();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.TextBox __ctrl18;
            
            #line 644 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl18 = this.__BuildControltxtRptToDate();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            
            #line 651 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl19 = this.__BuildControl__control167();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl19);
            AjaxControlToolkit.CalendarExtender __ctrl20;
            
            #line 652 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl20 = this.__BuildControltxtRptToDate_CalendarExtender();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            
            #line 663 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl21 = this.__BuildControl__control168();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.DropDownList __ctrl22;
            
            #line 669 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // This is the last control child. Only the closing literal follows it.
            __ctrl22 = this.__BuildControldrpRptToDtField();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            
            #line 676 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl23 = this.__BuildControl__control169();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl23);
            // The caller receives the fully populated fieldset and decides where it sits in the
            // page.
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            // The text is only a line break and indentation. LiteralControl writes its text out as
            // is, without HTML encoding, so the whitespace appears unchanged in the output.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            // Adds the Date Filter legend, opens a table, opens its first row and opens a cell,
            // and leaves all of them open. Label2 is added into that open cell. The matching
            // closing tags come from later fragments (__control172 through __control177), so this
            // text is well formed only when those fragments follow it in the sequence set by
            // __BuildControlfldMonthlyFilter.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <legend>Date Filter</legend>\r\n                                                            <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            // The label that heads the first month-year row of the month-year fieldset.
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 802 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The label is stored in the page field before it is styled, so the field and the tree
            // share one instance.
            this.Label2 = @__ctrl;
            
            #line default
            #line hidden
            // Applies the page theme's skin for Label first. Properties assigned after this call
            // replace any values the skin set, which is why ID and Text come after it.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            
            #line 802 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The caption is fixed text. No other value is bound to it here.
            @__ctrl.Text = "From Month Year";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the cell holding Label2 and opens the next cell, which will hold the From
            // month-year text box.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFrmMnth_year() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // A free-text input for the starting month-year value of the month-year fieldset.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 802 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.txtFrmMnth_year = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            // The input1 CSS class and the fixed width below make this box match txtToMnth_year,
            // which is configured the same way.
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtFrmMnth_year";
            // MaxLength is written out as the maxlength attribute, so the browser stops typing
            // after six characters. The limit applies only in the browser, and the server receives
            // whatever text is posted.
            @__ctrl.MaxLength = 6;
            // Unit(65D, Pixel) renders as a width of 65px. Both month-year boxes use this width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the text box cell and adds a static On Field caption cell. It then opens the
            // cell that holds drpFrmMnth_year, so the row reads: label, text box, caption,
            // dropdown.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        On Field\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpFrmMnth_year() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // No items are added to this dropdown here. It renders with no options unless items
            // are added later in the page lifecycle.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 802 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.drpFrmMnth_year = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpFrmMnth_year";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the From row after the dropdown and opens the To row and its first cell, ready
            // for Label5.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 802 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.Label5 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            
            #line 802 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The caption for the second row. It pairs with Label2's "From Month Year" in the row
            // above.
            @__ctrl.Text = "To Month Year";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;
            // Has the same text as __control172. It closes the label cell and opens the cell for
            // txtToMnth_year.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtToMnth_year() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // Set up exactly like txtFrmMnth_year: CSS class input1, a six-character limit and a
            // width of 65px. Keep the two in step if either one changes.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 802 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.txtToMnth_year = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtToMnth_year";
            @__ctrl.MaxLength = 6;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl @__ctrl;
            // Has the same text as __control173. It adds the On Field caption cell for the To row
            // and opens the cell for drpToMnth_year.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        On Field\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpToMnth_year() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // Like drpFrmMnth_year, it starts with no items here.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 802 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.drpToMnth_year = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpToMnth_year";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the To row and the table that __control171 opened. The closing fieldset tag
            // is not in this text, because the HtmlGenericControl renders its own end tag.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        ");
            return @__ctrl;
        }

        /// <summary>
        /// Assembles the month-year fieldset from thirteen children. The result is a table with two
        /// rows of four cells each: a label, a text box, an On Field caption and a dropdown. The
        /// From row uses Label2, txtFrmMnth_year and drpFrmMnth_year, and the To row uses Label5,
        /// txtToMnth_year and drpToMnth_year.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfldMonthlyFilter() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Another fieldset element. Only its ID and children differ from fldDailyFilter.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            
            #line 814 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.fldMonthlyFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "fldMonthlyFilter";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "APISettFieldSet");
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 816 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The legend-and-table opener must come first, because every later fragment assumes
            // its table, row and cell are already open.
            __ctrl1 = this.__BuildControl__control171();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            
            #line 818 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl2 = this.__BuildControlLabel2();
            
            #line default
            #line hidden
            // A second accessor for the same fieldset. The child collection is shared, so adding
            // through __parser or __parser1 gives the same order.
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 820 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl3 = this.__BuildControl__control172();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4;
            
            #line 822 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The text box sits in the cell that __control172 opened.
            __ctrl4 = this.__BuildControltxtFrmMnth_year();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            
            #line 829 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl5 = this.__BuildControl__control173();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.DropDownList __ctrl6;
            
            #line 834 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The dropdown sits in the cell that __control173 opened after the On Field caption.
            __ctrl6 = this.__BuildControldrpFrmMnth_year();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            
            #line 836 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // Switches from the From row to the To row.
            __ctrl7 = this.__BuildControl__control174();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            
            #line 838 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl8 = this.__BuildControlLabel5();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            
            #line 840 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl9 = this.__BuildControl__control175();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.TextBox __ctrl10;
            
            #line 842 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl10 = this.__BuildControltxtToMnth_year();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            
            #line 849 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl11 = this.__BuildControl__control176();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.DropDownList __ctrl12;
            
            #line 854 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl12 = this.__BuildControldrpToMnth_year();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            
            #line 856 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The closing fragment ends the table, so it must be the last child of this fieldset.
            __ctrl13 = this.__BuildControl__control177();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl13);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes a table cell and opens another with class APISettTopAlign, so whatever
            // follows sits at the top of that cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td class=\"APISettTopAlign\">\r\n                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control179() {
            System.Web.UI.LiteralControl @__ctrl;
            // Adds the Custom Filter legend, which contains an empty span with a data-newfeature
            // attribute. It then opens a table whose first cell has a fixed width of 110px and the
            // caption Select Field, and opens the cell for drpSearchField.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            <legend>Custom Filter <span data-newfeature=\"407_366_596\"></span></legend>\r\n                                                            <table>\r\n                                                                <tr>\r\n                                                                    <td style=\"width: 110px\">\r\n                                                                        Select Field\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpSearchField() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // The dropdown for picking which field the custom filter applies to. It has no items
            // here.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 891 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.drpSearchField = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpSearchField";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the dropdown cell and opens the cell for the search text box.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtSearchSourceData() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            // The text box for the value to search for. No MaxLength is set, so the browser allows
            // any length.
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 891 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.txtSearchSourceData = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            // A fixed width of 250px. Unlike the month-year boxes, this one gets no CssClass and
            // relies on the skin and page styles.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(250D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "txtSearchSourceData";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control181() {
            System.Web.UI.LiteralControl @__ctrl;
            // Adds a static Type caption cell and then opens the cell for drpSearchFieldType.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        Type\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpSearchFieldType() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            // The dropdown for the kind of match used with the search field. It has no items here.
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 891 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.drpSearchFieldType = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpSearchFieldType";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            // Ends the first custom-filter table and starts a second one. The second table's first
            // cell is also 110px wide, so Select Error Type lines up with Select Field above it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                            <table>\r\n                                                                <tr>\r\n                                                                    <td style=\"width: 110px\">\r\n                                                                        Select Error Type\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControllRptErrorType() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 891 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.lRptErrorType = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lRptErrorType";
            @__ctrl.CssClass = "APISettTxtColumn";
            // A fixed width of 540px, wider than the other inputs in this area.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(540D, System.Web.UI.WebControls.UnitType.Pixel);
            // ReadOnly renders the readonly attribute, so the user cannot type into this box
            // directly.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace only. It separates the read-only text box from the panel that follows it
            // in the same cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl @__ctrl;
            // Indentation placed inside the panel before the checkbox list.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlCheckBoxList2() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            // The checkbox list shown inside pnlRptErrorType. No items are added here.
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            
            #line 891 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.CheckBoxList2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CheckBoxList2";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl @__ctrl;
            // Indentation placed inside the panel after the checkbox list.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlRptErrorType() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 891 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.pnlRptErrorType = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlRptErrorType";
            // The string holds two space-separated CSS classes, so both APISettPnlColumn and
            // APISettPnlColumn1 apply to the panel.
            @__ctrl.CssClass = "APISettPnlColumn APISettPnlColumn1";
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 891 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl1 = this.__BuildControl__control184();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBoxList __ctrl2;
            
            #line 891 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl2 = this.__BuildControlCheckBoxList2();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 891 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl3 = this.__BuildControl__control185();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace that separates the panel from the extender in the same cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.PopupControlExtender __BuildControlPopupControlExtender2() {
            AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.PopupControlExtender();
            
            #line 891 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.PopupControlExtender2 = @__ctrl;
            
            #line default
            #line hidden
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "PopupControlExtender2";
            // Bottom places the popup panel below the target text box.
            @__ctrl.Position = AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            
            #line default
            #line hidden
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "lRptErrorType";
            // Names the panel as the popup. The target was set just above through the
            // ExtenderControl base type.
            @__ctrl.PopupControlID = "pnlRptErrorType";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the cell, row and table that __control182 opened.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfldOtherFilter() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            
            #line 889 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The field is set before the ID and class, following the same pattern as the other
            // two fieldsets.
            this.fldOtherFilter = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "fldOtherFilter";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "APISettFieldSet");
            System.Web.UI.LiteralControl __ctrl1;
            
            #line 891 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The legend-and-table opener comes first, because the following children sit inside
            // its open cell.
            __ctrl1 = this.__BuildControl__control179();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.DropDownList __ctrl2;
            
            #line 893 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl2 = this.__BuildControldrpSearchField();
            
            #line default
            #line hidden
            // A second cast of the same fieldset. The children appended through it follow the
            // first one in the same collection.
            System.Web.UI.IParserAccessor __parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser1.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            
            #line 895 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl3 = this.__BuildControl__control180();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4;
            
            #line 900 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl4 = this.__BuildControltxtSearchSourceData();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            
            #line 907 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl5 = this.__BuildControl__control181();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.DropDownList __ctrl6;
            
            #line 909 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl6 = this.__BuildControldrpSearchFieldType();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            
            #line 918 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl7 = this.__BuildControl__control182();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.TextBox __ctrl8;
            
            #line 921 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The error-type text box opens the second table's content cell.
            __ctrl8 = this.__BuildControllRptErrorType();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            
            #line 930 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl9 = this.__BuildControl__control183();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Panel __ctrl10;
            
            #line 932 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The panel is a sibling of the text box in the same cell, not a child of it.
            __ctrl10 = this.__BuildControlpnlRptErrorType();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            
            #line 944 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            __ctrl11 = this.__BuildControl__control186();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl11);
            AjaxControlToolkit.PopupControlExtender __ctrl12;
            
            #line 946 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The extender is appended after both the text box and the panel that it names by ID.
            __ctrl12 = this.__BuildControlPopupControlExtender2();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            
            #line 959 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            // The closing fragment must stay last, because it closes the table opened by
            // __control182.
            __ctrl13 = this.__BuildControl__control187();
            
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl13);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the current cell and row, then opens a full-width row with colspan=2 and
            // class APISettNoLeft. The three action buttons sit in its cell.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td colspan=\"2\" class=\"APISettNoLeft\">\r\n                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRptView() {
            System.Web.UI.WebControls.Button @__ctrl;
            // The button that runs the report.
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 970 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.btnRptView = @__ctrl;
            
            #line default
            #line hidden
            // The skin is applied first, so the Text and client-click values below override
            // anything it sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRptView";
            @__ctrl.Text = "View Report";
            // The browser runs validateReport() before posting back. If the function returns
            // false, no postback happens and btnRptView_Click does not run.
            @__ctrl.OnClientClick = "return validateReport()";
            // Subscribes to the handler in the base class. The tree is rebuilt on every request,
            // so this wiring is redone each time.
            @__ctrl.Click += new System.EventHandler(this.btnRptView_Click);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the View Report and Reset buttons.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReinitialize() {
            System.Web.UI.WebControls.Button @__ctrl;
            // The Reset button. It follows the same pattern as btnRptView.
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 974 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.btnReinitialize = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnReinitialize";
            @__ctrl.Text = "Reset";
            // validateReportReset() runs in the browser first. A false result cancels the postback
            // and stops btnReinitialize_Click from running.
            @__ctrl.OnClientClick = "return validateReportReset()";
            // Wires the server-side reset handler from the base class.
            @__ctrl.Click += new System.EventHandler(this.btnReinitialize_Click);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control190() {
            System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the Reset and Clear Selection buttons.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClearReport() {
            System.Web.UI.WebControls.Button @__ctrl;
            // The Clear Selection button.
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 978 "C:\My_Files\HR_MYSQL_PO\dailyattenapisett.aspx"
            this.btnClearReport = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClearReport";
            @__ctrl.Text = "Clear Selection";
            // No OnClientClick is set, so unlike the other two buttons, this one has no
            // client-side gate of its own before btnClearReport_Click runs.
            @__ctrl.Click += new System.EventHandler(this.btnClearReport_Click);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            System.Web.UI.LiteralControl @__ctrl;
            // Closes the button cell and row, then the enclosing table. It must be the last
            // fragment after the three buttons.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
            return @__ctrl;
        }
    }
}
