/*
 * Builds part of the server control tree for a monthly attendance entry page: a tab body holding
 * month and year filters, a paged grid, save, cancel and day-lock buttons, validation summaries
 * and message labels, then the start of a second tab with chart period filters. Each builder
 * creates one control, stores it in the page field of the same name, sets its properties and
 * returns it to a parent builder. Parent builders such as the tab div and the grid panel add their
 * children to Controls one by one, and that order is the order the HTML is written out. Static
 * HTML between server controls is carried by LiteralControl instances whose text is emitted
 * exactly as written, whitespace included.
 */
using System.Diagnostics.CodeAnalysis;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ASP  {
#line hidden
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class atten_dailyattenentrymonthly_aspx : global::DailyAttenEntryMonthly {
        
        /// <summary>
        /// Creates the paged, styled grid and attaches its pager, style and column settings. The
        /// result is added as the middle child of pnlGrid by __BuildControlpnlGrid.
        /// </summary>
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
                global::System.Web.UI.WebControls.GridView @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.GridView();

#line 680 "..\..\DailyAttenEntryMonthly.aspx"
                // The field is set before any property, so page code that reaches the grid through
                // GridView1 sees the same object that is configured below.
                this.GridView1 = @__ctrl;

#line default
#line hidden
                
                #line 680 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 680 "..\..\DailyAttenEntryMonthly.aspx"
                // These property assignments come after ApplyStyleSheetSkin. Where a skin from the
                // page's style sheet theme sets the same property, the value written here replaces
                // it.
                @__ctrl.ID = "GridView1";

#line default
#line hidden

#line 680 "..\..\DailyAttenEntryMonthly.aspx"
                // With paging on, the grid shows at most PageSize rows per page and renders a
                // pager for the rest. For example, 40 source rows give two pages of 31 and 9 rows.
                @__ctrl.AllowPaging = true;

#line default
#line hidden

#line 680 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.CssClass = "tblGrid";

#line default
#line hidden

#line 680 "..\..\DailyAttenEntryMonthly.aspx"
                // With automatic columns off, the grid shows only the columns added to its Columns
                // collection by __BuildControl__control139. A field that the data source returns
                // but that collection does not name is not displayed.
                @__ctrl.AutoGenerateColumns = false;

#line default
#line hidden

#line 680 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.CellPadding = 4;

#line default
#line hidden

#line 680 "..\..\DailyAttenEntryMonthly.aspx"
                // The grid finds its data through the data source control whose ID is
                // SqlDataSource1, looked up by that ID when the grid binds. Renaming either side
                // without the other leaves the grid with no source to bind to.
                @__ctrl.DataSourceID = "SqlDataSource1";

#line default
#line hidden

#line 680 "..\..\DailyAttenEntryMonthly.aspx"
                // 31 rows per page; see the paging example above.
                @__ctrl.PageSize = 31;

#line default
#line hidden

#line 680 "..\..\DailyAttenEntryMonthly.aspx"
                // The width text is parsed with the invariant culture, so the server's regional
                // settings do not change how "97%" is read. A percentage width is relative to the
                // element that contains the grid's table, here the pnlGrid div.
                @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("97%", global::System.Globalization.CultureInfo.InvariantCulture);

#line default
#line hidden

#line 680 "..\..\DailyAttenEntryMonthly.aspx"
                // FromArgb with three arguments makes an opaque colour with red, green and blue
                // each 51, a dark grey used for the grid's text.
                @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));

#line default
#line hidden

#line 680 "..\..\DailyAttenEntryMonthly.aspx"
                // The control draws no cell grid lines of its own. The only borders set in this
                // method are the outer ones in the Style attribute below.
                @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;

#line default
#line hidden

#line 680 "..\..\DailyAttenEntryMonthly.aspx"
                // A 1px height sets only a minimum for the table; rows that need more space still
                // make it taller.
                @__ctrl.Height = System.Web.UI.WebControls.Unit.Parse("1px", global::System.Globalization.CultureInfo.InvariantCulture);

#line default
#line hidden

#line 680 "..\..\DailyAttenEntryMonthly.aspx"
                // The string is split inside the word "solid", but the two constant parts are
                // joined back into one value. The declarations draw a light grey border on all
                // four sides and set white-space: nowrap, which stops cell text from wrapping onto
                // a second line.
                @__ctrl.Attributes["Style"] = "border-right: #cccccc 1px solid; white-space: nowrap; border-top: #cccccc 1px so" +
"lid; border-left: #cccccc 1px solid; border-bottom: #cccccc 1px solid";

#line default
#line hidden
                // Each helper receives the grid's own settings or style object rather than a new
                // one, so whatever it sets applies directly to this grid.
                this.__BuildControl__control134(@__ctrl.PagerSettings);
                this.__BuildControl__control135(@__ctrl.FooterStyle);
                this.__BuildControl__control136(@__ctrl.RowStyle);
                // RowStyle is passed to two helpers in turn. Where both set the same property, the
                // value from __BuildControl__control227, which runs second, is the one that
                // remains.
                this.__BuildControl__control227(@__ctrl.RowStyle);
                this.__BuildControl__control137(@__ctrl.PagerStyle);
                this.__BuildControl__control138(@__ctrl.HeaderStyle);
                // The column list is filled here. Because automatic columns are off, this call
                // alone decides what the grid shows.
                this.__BuildControl__control139(@__ctrl.Columns);
                this.__BuildControl__control226(@__ctrl.EditRowStyle);
                // In this class the last argument to __PageInspector_SetTraceData is true for
                // every LiteralControl and false for every other control.
                this.__PageInspector_SetTraceData(@__ctrl, null, 49785, 16024, false);
                return @__ctrl;
            }
        
        /// <summary>
        /// Static markup that closes three div elements after the grid. Those elements are opened
        /// in literal text emitted earlier, so this literal must stay after the grid in pnlGrid's
        /// child list to keep the HTML balanced.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control228() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </div>
                                                            </div>
                                                        </div>
                                                    ");

#line 862 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 65809, 258, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// Wraps the grid in a Panel, which renders as a div. The panel is the 41st child of
        /// divTab1, so moving or hiding it moves or hides the grid together with its surrounding
        /// literal markup.
        /// </summary>
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlGrid() {
                global::System.Web.UI.WebControls.Panel @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.Panel();

#line 661 "..\..\DailyAttenEntryMonthly.aspx"
                this.pnlGrid = @__ctrl;

#line default
#line hidden
                
                #line 661 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 661 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "pnlGrid";

#line default
#line hidden

#line 661 "..\..\DailyAttenEntryMonthly.aspx"
                // CssClass is written to the div's class attribute. The gridwidth1 rule it refers
                // to lives in a style sheet outside this class.
                @__ctrl.CssClass = "gridwidth1";

#line default
#line hidden
                // Children are added in render order: opening literal markup, then the grid, then
                // the literal that closes the divs. Reordering these three adds would break the
                // nesting of the HTML.
                System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control133();

#line 661 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl1);

#line default
#line hidden
                System.Web.UI.WebControls.GridView __ctrl2 = this.__BuildControlGridView1();

#line 661 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl2);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control228();

#line 661 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl3);

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 49374, 16705, false);
                return @__ctrl;
            }
        
        /// <summary>
        /// Closes the table cell and row that hold the grid panel, then opens a 10px-high row whose
        /// cell receives the hidden field that follows it in divTab1.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control229() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr style=""height: 10px"">
                                                <td>
                                                    ");

#line 876 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 66079, 285, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// A HiddenField renders as a hidden input, so its value travels with every postback and
        /// scripts on the page can also change it. No Value is set here.
        /// </summary>
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnDoNotAllowAprToMarkFutureAtten() {
                global::System.Web.UI.WebControls.HiddenField @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.HiddenField();

#line 877 "..\..\DailyAttenEntryMonthly.aspx"
                this.hdnDoNotAllowAprToMarkFutureAtten = @__ctrl;

#line default
#line hidden

#line 877 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "hdnDoNotAllowAprToMarkFutureAtten";

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 66364, 73, false);
                return @__ctrl;
            }
        
        /// <summary>
        /// Closes the hidden field's row and opens the row that holds ValidationSummary1 and the
        /// bottom buttons.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control230() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");

#line 890 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 66437, 264, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// Lists validator error messages in one place. No ValidationGroup is set here, so it shows
        /// messages only from validators that also have no group set.
        /// </summary>
        private global::System.Web.UI.WebControls.ValidationSummary @__BuildControlValidationSummary1() {
                global::System.Web.UI.WebControls.ValidationSummary @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.ValidationSummary();

#line 897 "..\..\DailyAttenEntryMonthly.aspx"
                this.ValidationSummary1 = @__ctrl;

#line default
#line hidden
                
                #line 897 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 897 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "ValidationSummary1";

#line default
#line hidden

#line 897 "..\..\DailyAttenEntryMonthly.aspx"
                // A fixed 650px width, parsed with the invariant culture, unlike the grid's
                // percentage width.
                @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("650px", global::System.Globalization.CultureInfo.InvariantCulture);

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 66701, 78, false);
                return @__ctrl;
            }
        
        /// <summary>
        /// Whitespace literal placed between the summary and btnSave. Whitespace between inline
        /// elements renders as a single space, which is what separates them on screen.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control231() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");

#line 898 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 66779, 54, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// The bottom Save button, the 47th child of divTab1. A second save button, btnSaveTop, is
        /// built by __BuildControlbtnSaveTop and placed above the grid.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
                global::System.Web.UI.WebControls.Button @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.Button();

#line 899 "..\..\DailyAttenEntryMonthly.aspx"
                this.btnSave = @__ctrl;

#line default
#line hidden
                
                #line 899 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 899 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.CssClass = "input1";

#line default
#line hidden

#line 899 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "btnSave";

#line default
#line hidden

#line 899 "..\..\DailyAttenEntryMonthly.aspx"
                // The script's result is not returned, so SaveClick cannot cancel the postback by
                // returning false. The button still submits after SaveClick runs.
                @__ctrl.OnClientClick = "SaveClick();";

#line default
#line hidden

#line 899 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Text = "Save";

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 66833, 101, false);
                return @__ctrl;
            }
        
        private System.Web.UI.LiteralControl @__BuildControl__control232() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");

#line 900 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 66934, 54, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// The bottom Cancel button. It mirrors btnCancelTop, which sits above the grid.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
                global::System.Web.UI.WebControls.Button @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.Button();

#line 901 "..\..\DailyAttenEntryMonthly.aspx"
                this.btnCancel = @__ctrl;

#line default
#line hidden
                
                #line 901 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 901 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "btnCancel";

#line default
#line hidden

#line 901 "..\..\DailyAttenEntryMonthly.aspx"
                // A control with Visible false is not rendered at all, so the browser never
                // receives this button. Only server code that sets Visible to true can make it
                // appear.
                @__ctrl.Visible = false;

#line default
#line hidden

#line 901 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Text = "Cancel";

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 66988, 74, false);
                return @__ctrl;
            }
        
        private System.Web.UI.LiteralControl @__BuildControl__control233() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    ");

#line 902 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 67062, 54, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// The bottom day-lock button, placed after btnCancel with a whitespace literal between
        /// them.
        /// </summary>
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnDayLock() {
                global::System.Web.UI.WebControls.Button @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.Button();

#line 903 "..\..\DailyAttenEntryMonthly.aspx"
                this.btnDayLock = @__ctrl;

#line default
#line hidden
                
                #line 903 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 903 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "btnDayLock";

#line default
#line hidden

#line 903 "..\..\DailyAttenEntryMonthly.aspx"
                // Because the handler returns the script's result, a false value from checkDayLock
                // stops the postback. Any other value lets the form submit as usual.
                @__ctrl.OnClientClick = "return checkDayLock()";

#line default
#line hidden

#line 903 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Text = "Set day lock";

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 67116, 160, false);
                return @__ctrl;
            }
        
        private System.Web.UI.LiteralControl @__BuildControl__control234() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                            <tr>
                                                <td>
                                                    ");

#line 912 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 67276, 264, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// Error message label below the buttons. It starts with no text, so it shows nothing until
        /// page code gives it some.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
                global::System.Web.UI.WebControls.Label @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.Label();

#line 913 "..\..\DailyAttenEntryMonthly.aspx"
                this.lblErrMsg = @__ctrl;

#line default
#line hidden
                
                #line 913 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 913 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "lblErrMsg";

#line default
#line hidden

#line 913 "..\..\DailyAttenEntryMonthly.aspx"
                // Color.Red is rendered as an inline text colour, so it overrides colour rules
                // from style sheets for this label.
                @__ctrl.ForeColor = System.Drawing.Color.Red;

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 67540, 69, false);
                return @__ctrl;
            }
        
        /// <summary>
        /// Closes the last cell and row, then the table and its enclosing div, ending the layout
        /// that the earlier literals opened.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control235() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                            </tr>
                                        </table>
                                    </div>
                                ");

#line 916 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 67609, 234, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// Builds the whole first tab body: 54 children added in a fixed sequence that alternates
        /// literal markup with server controls. That sequence is the order of the rendered page, so
        /// a control's position here is its position on screen.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivTab1() {
                global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

                // An HtmlGenericControl built with the tag name "div" renders a plain div element
                // that server code can still reach through the divTab1 field.
                @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                this.divTab1 = @__ctrl;

#line default
#line hidden

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "divTab1";

#line default
#line hidden

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                // HTML controls have no CssClass property, so the class is set through the
                // Attributes collection and is written out as given.
                @__ctrl.Attributes["class"] = "panel-body custBody";

#line default
#line hidden
                // First come the list error label, the month and year drop-downs, the attendance
                // type checkbox list, the archive checkbox and the refresh button. Each is
                // separated by literal markup.
                System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control86();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl1);

#line default
#line hidden
                System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblErrMsgList();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl2);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control87();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl3);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control88();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl4);

#line default
#line hidden
                System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControlLabel3();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl5);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control89();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl6);

#line default
#line hidden
                System.Web.UI.WebControls.DropDownList __ctrl7 = this.__BuildControldrpMonth();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl7);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control90();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl8);

#line default
#line hidden
                System.Web.UI.WebControls.DropDownList __ctrl9 = this.__BuildControldrpYear();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl9);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control91();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl10);

#line default
#line hidden
                System.Web.UI.WebControls.CheckBoxList __ctrl11 = this.__BuildControlchkAttenTypes();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl11);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control92();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl12);

#line default
#line hidden
                System.Web.UI.WebControls.CheckBox __ctrl13 = this.__BuildControlchkGetReportFromArchiveDataList();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl13);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control93();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl14);

#line default
#line hidden
                System.Web.UI.WebControls.Button __ctrl15 = this.__BuildControlbtnRefresh();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl15);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl16 = this.__BuildControl__control94();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl16);

#line default
#line hidden
                System.Web.UI.UpdateProgress __ctrl17 = this.__BuildControlUpdateProgress1();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl17);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl18 = this.__BuildControl__control97();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl18);

#line default
#line hidden
                System.Web.UI.WebControls.Label __ctrl19 = this.__BuildControllblHeader();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl19);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl20 = this.__BuildControl__control98();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl20);

#line default
#line hidden
                System.Web.UI.WebControls.Label __ctrl21 = this.__BuildControllblTitleHeaderList();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl21);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl22 = this.__BuildControl__control99();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl22);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control100();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl23);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl24 = this.__BuildControl__control101();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl24);

#line default
#line hidden
                System.Web.UI.WebControls.Button __ctrl25 = this.__BuildControlbtnExportList();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl25);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl26 = this.__BuildControl__control102();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl26);

#line default
#line hidden
                System.Web.UI.WebControls.Label __ctrl27 = this.__BuildControllblHeader1();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl27);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl28 = this.__BuildControl__control103();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl28);

#line default
#line hidden
                System.Web.UI.WebControls.Literal __ctrl29 = this.__BuildControlLiteral1();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl29);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl30 = this.__BuildControl__control104();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl30);

#line default
#line hidden
                // The locked-rows table is inserted between the header labels and the top
                // validation summary and buttons.
                System.Web.UI.HtmlControls.HtmlTable __ctrl31 = this.__BuildControltblRowLocked();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl31);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl32 = this.__BuildControl__control128();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl32);

#line default
#line hidden
                System.Web.UI.WebControls.ValidationSummary __ctrl33 = this.__BuildControlValidationSummary2();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl33);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl34 = this.__BuildControl__control129();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl34);

#line default
#line hidden
                // The top Save, Cancel and Day-lock buttons come before the grid panel. Their
                // bottom counterparts are added after it, so each action appears both above and
                // below the grid.
                System.Web.UI.WebControls.Button __ctrl35 = this.__BuildControlbtnSaveTop();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl35);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl36 = this.__BuildControl__control130();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl36);

#line default
#line hidden
                System.Web.UI.WebControls.Button __ctrl37 = this.__BuildControlbtnCancelTop();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl37);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl38 = this.__BuildControl__control131();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl38);

#line default
#line hidden
                System.Web.UI.WebControls.Button __ctrl39 = this.__BuildControlbtnDayLockTop();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl39);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl40 = this.__BuildControl__control132();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl40);

#line default
#line hidden
                // The grid panel sits between the top and bottom button sets. See
                // __BuildControlpnlGrid for its own children.
                System.Web.UI.WebControls.Panel __ctrl41 = this.__BuildControlpnlGrid();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl41);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl42 = this.__BuildControl__control229();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl42);

#line default
#line hidden
                // The hidden field goes into the spacer row that __BuildControl__control229 opens.
                // That literal must therefore be added just before this field.
                System.Web.UI.WebControls.HiddenField __ctrl43 = this.__BuildControlhdnDoNotAllowAprToMarkFutureAtten();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl43);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl44 = this.__BuildControl__control230();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl44);

#line default
#line hidden
                System.Web.UI.WebControls.ValidationSummary __ctrl45 = this.__BuildControlValidationSummary1();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl45);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl46 = this.__BuildControl__control231();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl46);

#line default
#line hidden
                System.Web.UI.WebControls.Button __ctrl47 = this.__BuildControlbtnSave();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl47);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl48 = this.__BuildControl__control232();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl48);

#line default
#line hidden
                System.Web.UI.WebControls.Button __ctrl49 = this.__BuildControlbtnCancel();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl49);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl50 = this.__BuildControl__control233();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl50);

#line default
#line hidden
                System.Web.UI.WebControls.Button __ctrl51 = this.__BuildControlbtnDayLock();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl51);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl52 = this.__BuildControl__control234();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl52);

#line default
#line hidden
                System.Web.UI.WebControls.Label __ctrl53 = this.__BuildControllblErrMsg();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl53);

#line default
#line hidden
                System.Web.UI.LiteralControl __ctrl54 = this.__BuildControl__control235();

#line 838 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Controls.Add(__ctrl54);

#line default
#line hidden
                // The tab div is returned to its own parent builder, which adds it to the page
                // tree.
                this.__PageInspector_SetTraceData(@__ctrl, null, 38238, 29611, false);
                return @__ctrl;
            }
        
        /// <summary>
        /// Closes the first tab's div and opens the second tab panel, with id tab2. That panel is
        /// raw markup with role tabpanel, not a server control, so no field refers to it.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control236() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                            </div>
                            <div role=""tabpanel"" class=""tab-pane fade"" id=""tab2"">
                                ");

#line 918 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 67849, 153, true);
                return @__ctrl;
            }
        
        private System.Web.UI.LiteralControl @__BuildControl__control237() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

#line 920 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 68063, 38, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// Checkbox labelled "Show Chart Of Attendance" at the top of the second tab.
        /// </summary>
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkChart() {
                global::System.Web.UI.WebControls.CheckBox @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

#line 921 "..\..\DailyAttenEntryMonthly.aspx"
                this.chkChart = @__ctrl;

#line default
#line hidden
                
                #line 921 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 921 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "chkChart";

#line default
#line hidden

#line 921 "..\..\DailyAttenEntryMonthly.aspx"
                // Hidden from rendering, like btnCancel. Unless server code sets Visible to true,
                // neither the checkbox nor its label is sent to the browser.
                @__ctrl.Visible = false;

#line default
#line hidden

#line 921 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Text = "Show Chart Of Attendance";

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 68101, 93, false);
                return @__ctrl;
            }
        
        private System.Web.UI.LiteralControl @__BuildControl__control238() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");

#line 922 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 68194, 38, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// Message label for the second tab. It is empty until page code sets its text.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg3() {
                global::System.Web.UI.WebControls.Label @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.Label();

#line 923 "..\..\DailyAttenEntryMonthly.aspx"
                this.lblErrMsg3 = @__ctrl;

#line default
#line hidden
                
                #line 923 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 923 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "lblErrMsg3";

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 68232, 54, false);
                return @__ctrl;
            }
        
        private System.Web.UI.LiteralControl @__BuildControl__control239() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <br />
                                    ");

#line 924 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 68286, 82, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// Second message label. A br tag from the literal before it places it on its own line.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg1() {
                global::System.Web.UI.WebControls.Label @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.Label();

#line 925 "..\..\DailyAttenEntryMonthly.aspx"
                this.lblMsg1 = @__ctrl;

#line default
#line hidden
                
                #line 925 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 925 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "lblMsg1";

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 68368, 51, false);
                return @__ctrl;
            }
        
        private System.Web.UI.LiteralControl @__BuildControl__control240() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"

                                    ");

#line 928 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 68419, 40, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// Opens divChartFilter as raw HTML. It has an id for scripts and style rules but is not a
        /// server control, so server code cannot reach it.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control241() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                    <div id=""divChartFilter"">
                                        <table>
                                            <tr>
                                                <td>
                                                    ");

#line 930 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 68603, 270, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// Caption for the starting period. The "From Period" period is made of the month and year
        /// drop-downs that follow it.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblChartFrom() {
                global::System.Web.UI.WebControls.Label @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.Label();

#line 931 "..\..\DailyAttenEntryMonthly.aspx"
                this.lblChartFrom = @__ctrl;

#line default
#line hidden
                
                #line 931 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 931 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "lblChartFrom";

#line default
#line hidden

#line 931 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Text = "From Period *";

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 68873, 77, false);
                return @__ctrl;
            }
        
        private System.Web.UI.LiteralControl @__BuildControl__control242() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");

#line 932 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 68950, 163, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// Start month drop-down. No items are added here, so it renders empty unless page code
        /// fills it.
        /// </summary>
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlChartFromMonth() {
                global::System.Web.UI.WebControls.DropDownList @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.DropDownList();

#line 935 "..\..\DailyAttenEntryMonthly.aspx"
                this.ddlChartFromMonth = @__ctrl;

#line default
#line hidden
                
                #line 935 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 935 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "ddlChartFromMonth";

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 69113, 129, false);
                return @__ctrl;
            }
        
        /// <summary>
        /// A literal hyphen placed between the month and year drop-downs, so the period reads as
        /// month - year.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control243() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    -
                                                ");

#line 936 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 69242, 105, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// Start year drop-down, paired with ddlChartFromMonth. No items are added here either.
        /// </summary>
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlChartFromYear() {
                global::System.Web.UI.WebControls.DropDownList @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.DropDownList();

#line 937 "..\..\DailyAttenEntryMonthly.aspx"
                this.ddlChartFromYear = @__ctrl;

#line default
#line hidden
                
                #line 937 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 937 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "ddlChartFromYear";

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 69347, 124, false);
                return @__ctrl;
            }
        
        /// <summary>
        /// Closes the start-period cell and opens the next one, with four non-breaking spaces that
        /// keep a visible gap before the "To Period" caption.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control244() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>&nbsp;&nbsp;&nbsp;&nbsp;
                                                ");

#line 939 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 69471, 183, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// Caption for the ending period, built the same way as lblChartFrom.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblChartTo() {
                global::System.Web.UI.WebControls.Label @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.Label();

#line 941 "..\..\DailyAttenEntryMonthly.aspx"
                this.lblChartTo = @__ctrl;

#line default
#line hidden
                
                #line 941 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 941 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "lblChartTo";

#line default
#line hidden

#line 941 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.Text = "To Period *";

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 69654, 73, false);
                return @__ctrl;
            }
        
        private System.Web.UI.LiteralControl @__BuildControl__control245() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                </td>
                                                <td>
                                                    ");

#line 942 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 69727, 163, true);
                return @__ctrl;
            }
        
        /// <summary>
        /// End month drop-down. Like the start drop-downs, it has no items set here.
        /// </summary>
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlChartToMonth() {
                global::System.Web.UI.WebControls.DropDownList @__ctrl;

                @__ctrl = new global::System.Web.UI.WebControls.DropDownList();

#line 945 "..\..\DailyAttenEntryMonthly.aspx"
                this.ddlChartToMonth = @__ctrl;

#line default
#line hidden
                
                #line 945 "..\..\DailyAttenEntryMonthly.aspx"
                ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
                
                #line default
                #line hidden

#line 945 "..\..\DailyAttenEntryMonthly.aspx"
                @__ctrl.ID = "ddlChartToMonth";

#line default
#line hidden
                this.__PageInspector_SetTraceData(@__ctrl, null, 69890, 127, false);
                return @__ctrl;
            }
        
        /// <summary>
        /// The hyphen literal between the end month and end year drop-downs, matching
        /// __BuildControl__control243 for the start period.
        /// </summary>
        private System.Web.UI.LiteralControl @__BuildControl__control246() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    -
                                                ");

#line 946 "..\..\DailyAttenEntryMonthly.aspx"
                this.__PageInspector_SetTraceData(@__ctrl, null, 70017, 105, true);
                return @__ctrl;
            }
    }
}
