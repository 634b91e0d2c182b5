/*
 * Builds the controls for part of a monthly attendance page and wires them into its tree: a tab
 * panel holding filters, a report viewer and a summary grid; a hidden print panel holding a second
 * summary grid; and a hidden chart-print panel holding header labels and two literal slots. Each
 * builder creates one control, stores it in the page field of the same name, sets its ID and fixed
 * properties, and returns it. Container builders call their child builders first, then attach the
 * results through IParserAccessor.AddParsedSubObject, so the order of those calls is the order of
 * the rendered HTML. The raw HTML in the LiteralControl fragments opens tags in one sibling and
 * closes them in a later one.
 */
namespace ASP {
    using System.Web;
    
    
    using System.Web.Caching;
    
    
    using System.Web.DynamicData;
    
    
    using System.Web.Profile;
    
    
    using System.Web.Security;
    
    
    using System.Web.SessionState;
    
    
    using System.Web.UI;
    
    
    using System.Web.UI.HtmlControls;
    
    
    using System.Web.UI.WebControls;
    
    
    using System.Web.UI.WebControls.WebParts;
    
    
    
    
    using System.Drawing;

    
    public partial class atten_dailyattenentrymonthly_aspx : global::DailyAttenEntryMonthly {
        
        /// <summary>
        /// Builds the month-wise summary grid shown inside divTab3; divTab3's builder attaches it
        /// as its 34th child, after the export button block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView5() {
            global::System.Web.UI.WebControls.GridView __ctrl;
            // A fresh grid is created on every call, so each page instance gets its own object and
            // its own style and column objects.
            __ctrl = new global::System.Web.UI.WebControls.GridView();
            
            // The field is set before any property, and it holds this same object, so page code
            // reading GridView5 sees every setting made below.
            this.GridView5 = __ctrl;
            
            // The stylesheet skin goes on first, so the CssClass, AutoGenerateColumns and colours
            // set after this line replace any value the skin gave.
            __ctrl.ApplyStyleSheetSkin(this);
            
            // Page code and FindControl reach the grid by this ID, which must stay unique among
            // the controls of its naming container.
            __ctrl.ID = "GridView5";
            
            __ctrl.CssClass = "tblGridMonthWiseSummary";
            
            // With auto-generation off, only the fields that __BuildControl__control296 adds to
            // Columns are rendered, so a data source column with no matching field is simply not
            // shown.
            __ctrl.AutoGenerateColumns = false;
            
            // FromArgb with three arguments reads them as red, green and blue with full opacity,
            // here 0, 153, 153; __BuildControl__control295 runs later on the same HeaderStyle, so
            // any back colour it assigns replaces this one.
            __ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            
            // Each helper gets a style object the grid already owns and sets properties on it in
            // place instead of returning a new one, so these calls must come after the grid
            // exists.
            this.__BuildControl__control291(__ctrl.FooterStyle);
            this.__BuildControl__control292(__ctrl.RowStyle);
            this.__BuildControl__control293(__ctrl.SelectedRowStyle);
            this.__BuildControl__control294(__ctrl.PagerStyle);
            this.__BuildControl__control295(__ctrl.HeaderStyle);
            // Columns is filled last, after every style has been set; the columns themselves come
            // from __BuildControl__control296.
            this.__BuildControl__control296(__ctrl.Columns);
            // The new grid and a fixed set of values are passed to __PageInspector_SetTraceData
            // before the grid goes back to the caller.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 86866, 2924, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Returns the closing markup that follows GridView5 and ends divTab3's content, so it must
        /// be the last child added there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control305() {
            global::System.Web.UI.LiteralControl __ctrl;
            // The fragment closes three divs, a cell, a row, a table and one more div in that
            // order; these must match tags opened by earlier fragments in divTab3, and removing or
            // reordering any of these siblings would leave the HTML unbalanced.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n                " +
                    "                                        </div>\r\n                                                    </div>\r\n            " +
                    "                                    </td>\r\n                                            </tr>\r\n                      " +
                    "                  </table>\r\n                                    </div>\r\n                                ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 89790, 426, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the tab panel div: a message area with two labels, the report-from and report-to
        /// drop-downs, a refresh button, an update progress, the head and note divs, a report
        /// viewer, two summary header labels, the export block and GridView5, each surrounded by
        /// literal markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivTab3() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            // HtmlGenericControl("div") renders a div tag whose attributes come only from what is
            // set on it below.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            // Stored in the field divTab3 so page code can toggle or change the panel after the
            // tree is built.
            this.divTab3 = __ctrl;
            
            __ctrl.ID = "divTab3";
            
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "panel-body custBody");
            
            // The first literal is built where it is declared; the other 34 children are declared
            // first and built below, yet all 35 exist before any is attached.
            global::System.Web.UI.LiteralControl __parsedPart__control = this.__BuildControl__control265();
            
            global::System.Web.UI.WebControls.Label __parsedPart__control2;
            
            global::System.Web.UI.LiteralControl __parsedPart__control3;
            
            global::System.Web.UI.WebControls.Label __parsedPart__control4;
            
            global::System.Web.UI.LiteralControl __parsedPart__control5;
            
            global::System.Web.UI.LiteralControl __parsedPart__control6;
            
            global::System.Web.UI.WebControls.Label __parsedPart__control7;
            
            global::System.Web.UI.LiteralControl __parsedPart__control8;
            
            global::System.Web.UI.WebControls.DropDownList __parsedPart__control9;
            
            global::System.Web.UI.LiteralControl __parsedPart__control10;
            
            global::System.Web.UI.LiteralControl __parsedPart__control11;
            
            global::System.Web.UI.WebControls.Label __parsedPart__control12;
            
            global::System.Web.UI.LiteralControl __parsedPart__control13;
            
            global::System.Web.UI.WebControls.DropDownList __parsedPart__control14;
            
            global::System.Web.UI.LiteralControl __parsedPart__control15;
            
            global::System.Web.UI.LiteralControl __parsedPart__control16;
            
            global::System.Web.UI.WebControls.Button __parsedPart__control17;
            
            global::System.Web.UI.LiteralControl __parsedPart__control18;
            
            global::System.Web.UI.UpdateProgress __parsedPart__control19;
            
            global::System.Web.UI.LiteralControl __parsedPart__control20;
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl __parsedPart__control21;
            
            global::System.Web.UI.LiteralControl __parsedPart__control22;
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl __parsedPart__control23;
            
            global::System.Web.UI.LiteralControl __parsedPart__control24;
            
            Microsoft.Reporting.WebForms.ReportViewer __parsedPart__control25;
            
            global::System.Web.UI.LiteralControl __parsedPart__control26;
            
            global::System.Web.UI.WebControls.Label __parsedPart__control27;
            
            global::System.Web.UI.LiteralControl __parsedPart__control28;
            
            global::System.Web.UI.WebControls.Label __parsedPart__control29;
            
            global::System.Web.UI.LiteralControl __parsedPart__control30;
            
            global::System.Web.UI.LiteralControl __parsedPart__control31;
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl __parsedPart__control32;
            
            global::System.Web.UI.LiteralControl __parsedPart__control33;
            
            global::System.Web.UI.WebControls.GridView __parsedPart__control34;
            
            global::System.Web.UI.LiteralControl __parsedPart__control35;
            
            // Each child builder also fills its own page field, so lblErrMsg2, ddlReportFrom,
            // btnRefreshReoprt and the rest are already reachable through fields before they join
            // this div.
            __parsedPart__control2 = this.__BuildControllblErrMsg2();
            
            __parsedPart__control3 = this.__BuildControl__control266();
            
            __parsedPart__control4 = this.__BuildControllblMsg();
            
            __parsedPart__control5 = this.__BuildControl__control267();
            
            __parsedPart__control6 = this.__BuildControl__control268();
            
            __parsedPart__control7 = this.__BuildControllblReportFrom();
            
            __parsedPart__control8 = this.__BuildControl__control269();
            
            // Text fragments from __control269 and __control270 sit on either side of this
            // drop-down, so the three must stay adjacent when children are rearranged.
            __parsedPart__control9 = this.__BuildControlddlReportFrom();
            
            __parsedPart__control10 = this.__BuildControl__control270();
            
            __parsedPart__control11 = this.__BuildControl__control271();
            
            __parsedPart__control12 = this.__BuildControllblRepotTo();
            
            __parsedPart__control13 = this.__BuildControl__control272();
            
            __parsedPart__control14 = this.__BuildControlddlReportTo();
            
            __parsedPart__control15 = this.__BuildControl__control273();
            
            __parsedPart__control16 = this.__BuildControl__control274();
            
            __parsedPart__control17 = this.__BuildControlbtnRefreshReoprt();
            
            __parsedPart__control18 = this.__BuildControl__control275();
            
            __parsedPart__control19 = this.__BuildControlUpdateProgress3();
            
            __parsedPart__control20 = this.__BuildControl__control278();
            
            __parsedPart__control21 = this.__BuildControldivHead();
            
            __parsedPart__control22 = this.__BuildControl__control280();
            
            __parsedPart__control23 = this.__BuildControldivNote();
            
            __parsedPart__control24 = this.__BuildControl__control282();
            
            // The report viewer sits between the note div and the summary header labels; its place
            // among the children fixes where it appears in the panel.
            __parsedPart__control25 = this.__BuildControlReportViewer1();
            
            __parsedPart__control26 = this.__BuildControl__control283();
            
            __parsedPart__control27 = this.__BuildControllblHeaderSummary();
            
            __parsedPart__control28 = this.__BuildControl__control284();
            
            __parsedPart__control29 = this.__BuildControllblTitleHeaderSummary();
            
            __parsedPart__control30 = this.__BuildControl__control285();
            
            __parsedPart__control31 = this.__BuildControl__control286();
            
            __parsedPart__control32 = this.__BuildControlbtnExportMain();
            
            __parsedPart__control33 = this.__BuildControl__control290();
            
            // GridView5 is built after the export control; its trailing markup comes from
            // __control305, built next.
            __parsedPart__control34 = this.__BuildControlGridView5();
            
            __parsedPart__control35 = this.__BuildControl__control305();
            
            // IParserAccessor is the interface through which parsed children are handed to a
            // container; for a div it appends each one to the Controls collection.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            // Children are added in the same order they were built, 1 to 35, and that order is the
            // render order, so a new control must be added at the right place in this sequence and
            // not just appended.
            __parser.AddParsedSubObject(__parsedPart__control);
            
            __parser.AddParsedSubObject(__parsedPart__control2);
            
            __parser.AddParsedSubObject(__parsedPart__control3);
            
            __parser.AddParsedSubObject(__parsedPart__control4);
            
            __parser.AddParsedSubObject(__parsedPart__control5);
            
            __parser.AddParsedSubObject(__parsedPart__control6);
            
            __parser.AddParsedSubObject(__parsedPart__control7);
            
            __parser.AddParsedSubObject(__parsedPart__control8);
            
            __parser.AddParsedSubObject(__parsedPart__control9);
            
            __parser.AddParsedSubObject(__parsedPart__control10);
            
            __parser.AddParsedSubObject(__parsedPart__control11);
            
            __parser.AddParsedSubObject(__parsedPart__control12);
            
            __parser.AddParsedSubObject(__parsedPart__control13);
            
            __parser.AddParsedSubObject(__parsedPart__control14);
            
            __parser.AddParsedSubObject(__parsedPart__control15);
            
            __parser.AddParsedSubObject(__parsedPart__control16);
            
            __parser.AddParsedSubObject(__parsedPart__control17);
            
            __parser.AddParsedSubObject(__parsedPart__control18);
            
            __parser.AddParsedSubObject(__parsedPart__control19);
            
            __parser.AddParsedSubObject(__parsedPart__control20);
            
            __parser.AddParsedSubObject(__parsedPart__control21);
            
            __parser.AddParsedSubObject(__parsedPart__control22);
            
            __parser.AddParsedSubObject(__parsedPart__control23);
            
            __parser.AddParsedSubObject(__parsedPart__control24);
            
            __parser.AddParsedSubObject(__parsedPart__control25);
            
            __parser.AddParsedSubObject(__parsedPart__control26);
            
            __parser.AddParsedSubObject(__parsedPart__control27);
            
            __parser.AddParsedSubObject(__parsedPart__control28);
            
            __parser.AddParsedSubObject(__parsedPart__control29);
            
            __parser.AddParsedSubObject(__parsedPart__control30);
            
            __parser.AddParsedSubObject(__parsedPart__control31);
            
            __parser.AddParsedSubObject(__parsedPart__control32);
            
            __parser.AddParsedSubObject(__parsedPart__control33);
            
            __parser.AddParsedSubObject(__parsedPart__control34);
            
            // The last child holds the closing tags for the whole panel, so no control may be
            // added after it inside this div.
            __parser.AddParsedSubObject(__parsedPart__control35);
            // Records the finished panel with __PageInspector_SetTraceData only after every child
            // has been attached.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 76903, 13319, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closing markup for three nested divs, placed after divTab3 by a parent builder not in
        /// this file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control306() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </div>\r\n        " +
                    "            </div>\r\n\r\n                    ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 90222, 120, true });
            return __ctrl;
        }
        
        /// <summary>
        /// A whitespace-only literal; it keeps the spacing of the page markup between two sibling
        /// controls and renders nothing visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control307() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 90379, 22, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Opening markup for divPDFPrint: an outer table, row and cell, then an inner table at 82
        /// percent width with its own row and cell, all left open.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control308() {
            global::System.Web.UI.LiteralControl __ctrl;
            // Of these tags, __control309 closes and reopens the inner cell, __control310 closes
            // the inner table and the outer row, and __control324 closes the rest, so the four
            // fragments must stay in this order.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            <tr>\r\n  " +
                    "                              <td>\r\n                                    <table style=\"width: 82" +
                    "%;\">\r\n                                        <tr>\r\n                                 " +
                    "           <td>\r\n                                                ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 90500, 316, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the left header label of the print panel, placed inside the first cell of the
        /// inner table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSummaryHeaderPrint() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            // Stored in lblSummaryHeaderPrint so page code can set the header text before the
            // print panel is shown.
            this.lblSummaryHeaderPrint = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this);
            
            __ctrl.ID = "lblSummaryHeaderPrint";
            
            __ctrl.CssClass = "lblCommonHeader ";
            
            // The text starts empty; whatever appears in the printed header has to be assigned to
            // this label later.
            __ctrl.Text = "";
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 90816, 101, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Ends the first inner cell and opens the second, so the two header labels land side by
        /// side in one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control309() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                     " +
                    "                       <td>\r\n                                                ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 90917, 151, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second header label of the print panel, centred by its CSS classes and empty
        /// until page code sets its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTitleSummaryHeaderPrint() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            this.lblTitleSummaryHeaderPrint = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this);
            
            __ctrl.ID = "lblTitleSummaryHeaderPrint";
            
            __ctrl.CssClass = "lblCommonHeader text-center";
            
            __ctrl.Text = "";
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 91068, 117, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the inner header table and its outer row, adds a row holding only a line break as
        /// a spacer, then opens a row, a cell and three nested divs that will hold GridView6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control310() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                            " +
                    "            </tr>\r\n                                    </table>\r\n                                " +
                    "</td>\r\n                            </tr>\r\n                            <tr>\r\n                   " +
                    "             <td>\r\n                                    <br />\r\n                                </t" +
                    "d>\r\n                            </tr>\r\n                            <tr>\r\n                     " +
                    "           <td>\r\n                                    <div class=\"container-table100\">\r\n       " +
                    "                                 <div class=\"wrap-table100\">\r\n                                    " +
                    "        <div class=\"table100 ver1 m-b-110\">\r\n                                                ");
            
            // The three divs opened here are closed by __control324, which comes right after
            // GridView6 in divPDFPrint's children.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 91185, 750, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Footer style for GridView6: light blue from red 186, green 213 and blue 237, with bold
        /// white text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control311(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(213)))), ((int)(((byte)(237)))));
            
            __ctrl.ForeColor = global::System.Drawing.Color.White;
            
            __ctrl.Font.Bold = true;
        }
        
        /// <summary>
        /// Only a CSS class is set for selected rows; colours and fonts for them come from the
        /// stylesheet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control312(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Pager style for GridView6: dark blue from red 40, green 71 and blue 117, white text,
        /// centred.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control313(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(71)))), ((int)(((byte)(117)))));
            
            __ctrl.ForeColor = global::System.Drawing.Color.White;
            
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
        }
        
        /// <summary>
        /// Header style for GridView6; it sets no back colour, so the teal value set in
        /// __BuildControlGridView6 before this call stays in force.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control314(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            
            __ctrl.Font.Bold = true;
            
            __ctrl.ForeColor = global::System.Drawing.Color.White;
            
            // Parsing with the invariant culture makes "25px" mean 25 pixels on any server culture
            // setting; the width below works the same way with 150 pixels.
            __ctrl.Height = ((global::System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Parse("25px", global::System.Globalization.CultureInfo.InvariantCulture)));
            
            __ctrl.Width = ((global::System.Web.UI.WebControls.Unit)(System.Web.UI.WebControls.Unit.Parse("150px", global::System.Globalization.CultureInfo.InvariantCulture)));
        }
        
        /// <summary>
        /// First column, Period; it has no format string, so each value is shown as the plain text
        /// of the bound field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control316() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            __ctrl.HeaderText = "Period";
            
            // A DataField must name a field or property of each bound row exactly; if it is
            // missing, data binding fails with an exception instead of showing an empty column.
            __ctrl.DataField = "Period";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Total Days column, right-aligned in both header and cells; with no format string, its
        /// values appear as they come from the data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control317() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            // The same class goes on ItemStyle and HeaderStyle so the header text lines up with
            // the numbers below it.
            __ctrl.ItemStyle.CssClass = "text-right";
            
            __ctrl.HeaderStyle.CssClass = "text-right";
            
            __ctrl.HeaderText = "Total Days";
            
            __ctrl.DataField = "TotalDays";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Day Present column; "{0:n2}" gives two decimals and group separators in the current
        /// culture, so 21.5 shows as "21.50" and 1234 as "1,234.00" under English formatting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control318() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            __ctrl.ItemStyle.CssClass = "text-right";
            
            __ctrl.HeaderStyle.CssClass = "text-right";
            
            __ctrl.DataFormatString = "{0:n2}";
            
            __ctrl.HeaderText = "Day Present";
            
            __ctrl.DataField = "DayPresent";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Absent column, bound to day_absent; the bound field names here mix two spelling styles,
        /// and each must match the data source as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control319() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            __ctrl.ItemStyle.CssClass = "text-right";
            
            __ctrl.HeaderStyle.CssClass = "text-right";
            
            __ctrl.DataFormatString = "{0:n2}";
            
            __ctrl.HeaderText = "Absent";
            
            __ctrl.DataField = "day_absent";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Column headed LWP, bound to leave_wo_pay and shown with two decimals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control320() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            __ctrl.ItemStyle.CssClass = "text-right";
            
            __ctrl.HeaderStyle.CssClass = "text-right";
            
            __ctrl.DataFormatString = "{0:n2}";
            
            __ctrl.HeaderText = "LWP";
            
            __ctrl.DataField = "leave_wo_pay";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Total Leaves column, two decimals, right-aligned like the other numeric columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control321() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            __ctrl.ItemStyle.CssClass = "text-right";
            
            __ctrl.HeaderStyle.CssClass = "text-right";
            
            __ctrl.DataFormatString = "{0:n2}";
            
            __ctrl.HeaderText = "Total Leaves";
            
            __ctrl.DataField = "TotalLeaves";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Paid Holidays column, bound to paid_holiday with two decimals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control322() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            __ctrl.ItemStyle.CssClass = "text-right";
            
            __ctrl.HeaderStyle.CssClass = "text-right";
            
            __ctrl.DataFormatString = "{0:n2}";
            
            __ctrl.HeaderText = "Paid Holidays";
            
            __ctrl.DataField = "paid_holiday";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Weekly Off column, bound to Wkly_Off; the last of the eight columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField __BuildControl__control323() {
            global::System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            __ctrl.ItemStyle.CssClass = "text-right";
            
            __ctrl.HeaderStyle.CssClass = "text-right";
            
            __ctrl.DataFormatString = "{0:n2}";
            
            __ctrl.HeaderText = "Weekly Off";
            
            __ctrl.DataField = "Wkly_Off";
            
            return __ctrl;
        }
        
        /// <summary>
        /// Fills GridView6's column collection; the order of the Add calls is the left-to-right
        /// column order: Period, Total Days, Day Present, Absent, LWP, Total Leaves, Paid Holidays,
        /// Weekly Off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control315(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            // All eight fields are built before any is added; each builder returns a new
            // BoundField, so the two grids never share a field object.
            global::System.Web.UI.WebControls.BoundField __parsedPart__control36 = this.__BuildControl__control316();
            
            global::System.Web.UI.WebControls.BoundField __parsedPart__control37 = this.__BuildControl__control317();
            
            global::System.Web.UI.WebControls.BoundField __parsedPart__control38 = this.__BuildControl__control318();
            
            global::System.Web.UI.WebControls.BoundField __parsedPart__control39 = this.__BuildControl__control319();
            
            global::System.Web.UI.WebControls.BoundField __parsedPart__control40 = this.__BuildControl__control320();
            
            global::System.Web.UI.WebControls.BoundField __parsedPart__control41 = this.__BuildControl__control321();
            
            global::System.Web.UI.WebControls.BoundField __parsedPart__control42 = this.__BuildControl__control322();
            
            global::System.Web.UI.WebControls.BoundField __parsedPart__control43 = this.__BuildControl__control323();
            
            __ctrl.Add(__parsedPart__control36);
            
            __ctrl.Add(__parsedPart__control37);
            
            __ctrl.Add(__parsedPart__control38);
            
            __ctrl.Add(__parsedPart__control39);
            
            __ctrl.Add(__parsedPart__control40);
            
            __ctrl.Add(__parsedPart__control41);
            
            __ctrl.Add(__parsedPart__control42);
            
            __ctrl.Add(__parsedPart__control43);
        }
        
        /// <summary>
        /// Builds the summary grid inside the print panel; it matches GridView5 in CSS class and
        /// header colour, but no row style helper is called for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView6() {
            global::System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.GridView();
            
            this.GridView6 = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this);
            
            __ctrl.ID = "GridView6";
            
            __ctrl.CssClass = "tblGridMonthWiseSummary";
            
            // Auto-generation is off here too, so only the eight fields from
            // __BuildControl__control315 appear.
            __ctrl.AutoGenerateColumns = false;
            
            // Teal header background, red 0, green 153, blue 153; __BuildControl__control314 runs
            // next on the same HeaderStyle and adds text colour and size without replacing this
            // colour.
            __ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            
            // The four style helpers take the grid's footer, selected row, pager and header
            // styles, in that order, and change them in place.
            this.__BuildControl__control311(__ctrl.FooterStyle);
            this.__BuildControl__control312(__ctrl.SelectedRowStyle);
            this.__BuildControl__control313(__ctrl.PagerStyle);
            this.__BuildControl__control314(__ctrl.HeaderStyle);
            // Columns are added last, after all styles have been set.
            this.__BuildControl__control315(__ctrl.Columns);
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 91935, 2550, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the three divs, the cell, the row and the outer table opened by __control308 and
        /// __control310, which ends the print panel's markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control324() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                       " +
                    "                 </div>\r\n                                    </div>\r\n                      " +
                    "          </td>\r\n                            </tr>\r\n                        </table>\r\n     " +
                    "               ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 94485, 274, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the print panel, hidden at first, that holds two header labels and GridView6
        /// inside nested tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivPDFPrint() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            this.divPDFPrint = __ctrl;
            
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "divPDFPrint");
            
            __ctrl.ID = "divPDFPrint";
            
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "margin-left: 20%;");
            
            // With Visible false, neither the div nor any of its children is rendered into the
            // response until page code sets it to true, though all of them are still built and
            // reachable through their fields.
            __ctrl.Visible = false;
            
            // These local names repeat numbers used in divTab3's builder, but each method has its
            // own scope, so they refer to different objects.
            global::System.Web.UI.LiteralControl __parsedPart__control29 = this.__BuildControl__control308();
            
            global::System.Web.UI.WebControls.Label __parsedPart__control30;
            
            global::System.Web.UI.LiteralControl __parsedPart__control31;
            
            global::System.Web.UI.WebControls.Label __parsedPart__control32;
            
            global::System.Web.UI.LiteralControl __parsedPart__control33;
            
            global::System.Web.UI.WebControls.GridView __parsedPart__control34;
            
            global::System.Web.UI.LiteralControl __parsedPart__control35;
            
            __parsedPart__control30 = this.__BuildControllblSummaryHeaderPrint();
            
            __parsedPart__control31 = this.__BuildControl__control309();
            
            __parsedPart__control32 = this.__BuildControllblTitleSummaryHeaderPrint();
            
            __parsedPart__control33 = this.__BuildControl__control310();
            
            __parsedPart__control34 = this.__BuildControlGridView6();
            
            __parsedPart__control35 = this.__BuildControl__control324();
            
            // Seven children are attached in build order: opening markup, left label, cell break,
            // right label, grid opening markup, GridView6, closing markup.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__parsedPart__control29);
            
            __parser.AddParsedSubObject(__parsedPart__control30);
            
            __parser.AddParsedSubObject(__parsedPart__control31);
            
            __parser.AddParsedSubObject(__parsedPart__control32);
            
            __parser.AddParsedSubObject(__parsedPart__control33);
            
            __parser.AddParsedSubObject(__parsedPart__control34);
            
            __parser.AddParsedSubObject(__parsedPart__control35);
            // The finished panel and its fixed values go to __PageInspector_SetTraceData once
            // every child is attached.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 90401, 4364, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes one div and leaves indentation for the next sibling; its parent is not built in
        /// this file.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control325() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 94765, 50, true });
            return __ctrl;
        }
        
        /// <summary>
        /// A whitespace-only literal holding two line breaks and indentation between sibling
        /// controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control326() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                    ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 94850, 24, true });
            return __ctrl;
        }
        
        /// <summary>
        /// A whitespace-only literal between sibling controls; it renders as plain spacing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control327() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 94916, 22, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Opens the chart-print table at 70 percent width and its first row and first cell, fixed
        /// at 460 pixels, for the chart header label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control328() {
            global::System.Web.UI.LiteralControl __ctrl;
            // The table, row and cell opened here stay open; __control329 moves to the second cell
            // and __control332 closes the table.
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <table class=\"divchartPrint\" style=\"width: 70%\">" +
                    "\r\n                            <tr>\r\n                                <td style=\"wi" +
                    "dth: 460px\">\r\n                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 94993, 205, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the header label for the chart-print panel; it starts empty and is shown only
        /// when divchartPrint is made visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeaderChartPrint() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            // Stored in lblHeaderChartPrint so page code can fill the header before the chart
            // panel is shown.
            this.lblHeaderChartPrint = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this);
            
            __ctrl.ID = "lblHeaderChartPrint";
            
            __ctrl.CssClass = "lblCommonHeader";
            
            __ctrl.Text = "";
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 95198, 98, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Ends the first header cell and opens the second, so the two chart header labels share
        /// one row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control329() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                </td>\r\n                                <td" +
                    ">\r\n                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 95296, 117, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the centred title label beside the chart header; like the other header labels, it
        /// has no text until page code sets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblTitleHeaderGraphChartPrint() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            
            this.lblTitleHeaderGraphChartPrint = __ctrl;
            
            __ctrl.ApplyStyleSheetSkin(this);
            
            __ctrl.ID = "lblTitleHeaderGraphChartPrint";
            
            __ctrl.CssClass = "lblCommonHeader text-center";
            
            __ctrl.Text = "";
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 95413, 120, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the header row, adds a spacer row whose single cell spans two columns and holds a
        /// non-breaking space, then opens a two-column cell for SpineLiteralChartPrint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control330() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr" +
                    ">\r\n                            <tr>\r\n                                <td col" +
                    "span=\"2\">&nbsp;\r\n                                </td>\r\n                       " +
                    "     </tr>\r\n                            <tr>\r\n                                <td" +
                    " colspan=\"2\">\r\n                                    ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 95533, 360, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds an empty Literal slot inside the chart-print table; no text is set here, so it
        /// renders nothing until page code assigns its Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlSpineLiteralChartPrint() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            
            // Unlike the labels, no stylesheet skin is applied to this control; only its field and
            // ID are set.
            this.SpineLiteralChartPrint = __ctrl;
            
            __ctrl.ID = "SpineLiteralChartPrint";
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 95893, 70, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the cell holding SpineLiteralChartPrint, then opens a new two-column row that
        /// starts with a line break, ahead of LiteralChartPrint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control331() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                </td>\r\n                            </tr" +
                    ">\r\n                            <tr>\r\n                                <td col" +
                    "span=\"2\">\r\n                                    <br />\r\n                       " +
                    "             ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 95963, 242, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the second empty Literal slot, placed below the first in its own table row; page
        /// code reaches it through LiteralChartPrint.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlLiteralChartPrint() {
            global::System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Literal();
            
            this.LiteralChartPrint = __ctrl;
            
            __ctrl.ID = "LiteralChartPrint";
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 96205, 65, false });
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the last cell, row and the chart-print table, which balances the tags opened by
        /// __control328.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control332() {
            global::System.Web.UI.LiteralControl __ctrl;
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr" +
                    ">\r\n                        </table>\r\n                    ");
            
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 96270, 130, true });
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the chart-print panel, hidden at first; it holds the two header labels and the
        /// two Literal slots inside one table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivchartPrint() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            this.divchartPrint = __ctrl;
            
            __ctrl.ID = "divchartPrint";
            
            // Hidden at build time, so none of its nine children reach the output until page code
            // sets Visible to true.
            __ctrl.Visible = false;
            
            // The opening table markup is built where it is declared; the remaining eight children
            // are built below, before any is attached.
            global::System.Web.UI.LiteralControl __parsedPart__control36 = this.__BuildControl__control328();
            
            global::System.Web.UI.WebControls.Label __parsedPart__control37;
            
            global::System.Web.UI.LiteralControl __parsedPart__control38;
            
            global::System.Web.UI.WebControls.Label __parsedPart__control39;
            
            global::System.Web.UI.LiteralControl __parsedPart__control40;
            
            global::System.Web.UI.WebControls.Literal __parsedPart__control41;
            
            global::System.Web.UI.LiteralControl __parsedPart__control42;
            
            global::System.Web.UI.WebControls.Literal __parsedPart__control43;
            
            global::System.Web.UI.LiteralControl __parsedPart__control44;
            
            __parsedPart__control37 = this.__BuildControllblHeaderChartPrint();
            
            __parsedPart__control38 = this.__BuildControl__control329();
            
            __parsedPart__control39 = this.__BuildControllblTitleHeaderGraphChartPrint();
            
            __parsedPart__control40 = this.__BuildControl__control330();
            
            __parsedPart__control41 = this.__BuildControlSpineLiteralChartPrint();
            
            __parsedPart__control42 = this.__BuildControl__control331();
            
            __parsedPart__control43 = this.__BuildControlLiteralChartPrint();
            
            __parsedPart__control44 = this.__BuildControl__control332();
            
            // Children are attached in build order: table opening, header label, cell break, title
            // label, spacer row, first literal slot, row break, second literal slot, table
            // closing.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(__parsedPart__control36);
            
            __parser.AddParsedSubObject(__parsedPart__control37);
            
            __parser.AddParsedSubObject(__parsedPart__control38);
            
            __parser.AddParsedSubObject(__parsedPart__control39);
            
            __parser.AddParsedSubObject(__parsedPart__control40);
            
            __parser.AddParsedSubObject(__parsedPart__control41);
            
            __parser.AddParsedSubObject(__parsedPart__control42);
            
            __parser.AddParsedSubObject(__parsedPart__control43);
            
            // The closing fragment goes last, because it ends the table that the first fragment
            // opened.
            __parser.AddParsedSubObject(__parsedPart__control44);
            // The finished panel and its fixed values go to __PageInspector_SetTraceData once all
            // nine children are attached.
            this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 94938, 1468, false });
            return __ctrl;
        }
    }
}
