/*
 * Builds part of a training report page's server-side control tree as a fixed sequence of factory
 * methods, each creating one control, setting its properties and returning it. Static HTML between
 * inputs is held in LiteralControl instances, and named inputs such as labels, text boxes,
 * drop-down lists and calendar extenders are also stored in page fields. Two table rows are
 * assembled: trList covers visibility, type, several date ranges, batch size, duration and status,
 * and trReq covers request dates and the source of entry. Each row builder asks a cell-collection
 * builder for its single cell, and that cell calls the leaf builders in the order the markup needs
 * and then attaches the results in that same order. A further block starts the attendance filter
 * table, ending on an opened cell.
 */
namespace ASP {
    #pragma warning disable 1591

    public partial class training_trainingreport_aspx : global::Training_TrainingReport, System.Web.IHttpHandler {
        
        #pragma warning restore 1591
        
        /// <summary>
        /// DebuggerNonUserCodeAttribute on each builder lets the Visual Studio debugger step over
        /// these methods when Just My Code is on. This one returns the markup that closes the
        /// duration label's cell and opens the cell that holds txtDurationDays.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            // The text is written to the response verbatim, so its tags must pair with the
            // fragments placed before and after it in the parent cell; changing one fragment's
            // tags without its neighbours breaks the table nesting.
            @__ctrl.Text = "\r\n" +
                "                                                                        </td>\r\n" +
                "                                                                        <td>\r\n" +
                "                                                                            ";
            // Before returning, the control goes to __PageInspector_SetTraceData with a fixed set
            // of values. The last element is true for the literal markup fragments here and false
            // for the server controls, cells and rows.
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 38036, 235, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Creates the duration text box, stores it in txtDurationDays so page code can read the
        /// entered value through that field, and returns it for insertion after the duration label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDurationDays() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            // The field is set to the same instance that is returned, so properties set on the
            // field after the build act on the control that is actually in the tree.
            txtDurationDays = @__ctrl;
            // The page's stylesheet theme skin goes on first, so the ID, CssClass and attributes
            // set afterwards take precedence over any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            // This ID is the name used for the posted value and for FindControl lookups, so
            // renaming it here means changing every place that refers to it by string.
            @__ctrl.ID = "txtDurationDays";
            @__ctrl.CssClass = "input100";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "return OnlyNumber();");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 38271, 224, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Returns the markup after the duration box: it closes that cell, adds an empty cell
        /// holding a non-breaking space, ends the row and opens a new row whose first cell uses the
        /// LabelWidth class for the status label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                                        </td>\r\n" +
                "                                                                        <td>&nbsp;\r\n" +
                "                                                                        </td>\r\n" +
                "                                                                    </tr>\r\n" +
                "                                                                    <tr>\r\n" +
                "                                                                        <td class=\"LabelWidth\">\r\n" +
                "                                                                            ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 38495, 566, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Creates the status caption label and stores it in lblStatus; it is placed inside the
        /// LabelWidth cell opened by the previous fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblStatus() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStatus";
            // The caption is fixed here as Status; anything that assigns lblStatus.Text at run
            // time replaces it.
            @__ctrl.Text = "Status";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 39061, 67, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Closes the status label's cell and opens a cell spanning four columns, so the status
        /// drop-down gets the width of the remaining columns in the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                                        </td>\r\n" +
                "                                                                        <td colspan=\"4\">\r\n" +
                "                                                                            ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 39128, 247, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Creates the status drop-down and stores it in cboStatus. No items are declared here, so
        /// it renders with no options unless items are added at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlcboStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            cboStatus = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboStatus";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 39375, 145, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Closes the status cell, adds an empty trailing cell, ends the last row and closes the
        /// inner table, so the markup opened by the cell's earlier fragments is balanced before the
        /// outer cell ends.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                                        </td>\r\n" +
                "                                                                        <td></td>\r\n" +
                "                                                                    </tr>\r\n" +
                "                                                                </td>\r\n" +
                "                                                            </tr>\r\n" +
                "                                                        </table>\r\n" +
                "                                                    ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 39520, 495, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single td of the trList row. It calls the 57 builders for its contents one by
        /// one, which also fills each named control's field, then attaches all 57 results to the
        /// cell in the same sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "td" to the constructor sets the tag rendered for this cell; the cell's own
            // opening and closing tags wrap all the children added below.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Each builder call happens before any child is attached, so every named field such as
            // cboVisible, txtSrtDt or cboStatus is set once this block finishes, even though the
            // cell is not yet in the page.
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control57();
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblVisible();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control58();
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.__BuildControlcboVisible();
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control63();
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllbltype();
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control64();
            System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.__BuildControlcboType();
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control69();
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.__BuildControllblStrtDt();
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control70();
            System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.__BuildControltxtSrtDt();
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control71();
            AjaxControlToolkit.CalendarExtender @__ctrl14;
            @__ctrl14 = this.__BuildControlCalendarExtender1();
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control72();
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.__BuildControllblEndDt();
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control73();
            System.Web.UI.WebControls.TextBox @__ctrl18;
            @__ctrl18 = this.__BuildControltxtEndDt();
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control74();
            AjaxControlToolkit.CalendarExtender @__ctrl20;
            @__ctrl20 = this.__BuildControlCalendarExtender2();
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control75();
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.__BuildControllblProp();
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control76();
            System.Web.UI.WebControls.TextBox @__ctrl24;
            @__ctrl24 = this.__BuildControltxtFrmPropDt();
            System.Web.UI.LiteralControl @__ctrl25;
            @__ctrl25 = this.__BuildControl__control77();
            AjaxControlToolkit.CalendarExtender @__ctrl26;
            @__ctrl26 = this.__BuildControlCalendarExtender3();
            System.Web.UI.LiteralControl @__ctrl27;
            @__ctrl27 = this.__BuildControl__control78();
            System.Web.UI.WebControls.Label @__ctrl28;
            @__ctrl28 = this.__BuildControllblLast();
            System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.__BuildControl__control79();
            System.Web.UI.WebControls.TextBox @__ctrl30;
            @__ctrl30 = this.__BuildControltxtToPropDt();
            System.Web.UI.LiteralControl @__ctrl31;
            @__ctrl31 = this.__BuildControl__control80();
            AjaxControlToolkit.CalendarExtender @__ctrl32;
            @__ctrl32 = this.__BuildControlCalendarExtender4();
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.__BuildControl__control81();
            System.Web.UI.WebControls.Label @__ctrl34;
            @__ctrl34 = this.__BuildControlLabel1();
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.__BuildControl__control82();
            System.Web.UI.WebControls.TextBox @__ctrl36;
            @__ctrl36 = this.__BuildControltxtFrmLastDt();
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.__BuildControl__control83();
            AjaxControlToolkit.CalendarExtender @__ctrl38;
            @__ctrl38 = this.__BuildControlCalendarExtender5();
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.__BuildControl__control84();
            System.Web.UI.WebControls.Label @__ctrl40;
            @__ctrl40 = this.__BuildControlLabel3();
            System.Web.UI.LiteralControl @__ctrl41;
            @__ctrl41 = this.__BuildControl__control85();
            System.Web.UI.WebControls.TextBox @__ctrl42;
            @__ctrl42 = this.__BuildControltxtToLastDt();
            System.Web.UI.LiteralControl @__ctrl43;
            @__ctrl43 = this.__BuildControl__control86();
            AjaxControlToolkit.CalendarExtender @__ctrl44;
            @__ctrl44 = this.__BuildControlCalendarExtender6();
            System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.__BuildControl__control87();
            System.Web.UI.WebControls.Label @__ctrl46;
            @__ctrl46 = this.__BuildControllblSize();
            System.Web.UI.LiteralControl @__ctrl47;
            @__ctrl47 = this.__BuildControl__control88();
            System.Web.UI.WebControls.TextBox @__ctrl48;
            @__ctrl48 = this.__BuildControltxtBatchSize();
            System.Web.UI.LiteralControl @__ctrl49;
            @__ctrl49 = this.__BuildControl__control89();
            System.Web.UI.WebControls.Label @__ctrl50;
            @__ctrl50 = this.__BuildControllblDuration();
            System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.__BuildControl__control90();
            System.Web.UI.WebControls.TextBox @__ctrl52;
            @__ctrl52 = this.__BuildControltxtDurationDays();
            System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.__BuildControl__control91();
            System.Web.UI.WebControls.Label @__ctrl54;
            @__ctrl54 = this.__BuildControllblStatus();
            System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = this.__BuildControl__control92();
            System.Web.UI.WebControls.DropDownList @__ctrl56;
            @__ctrl56 = this.__BuildControlcboStatus();
            System.Web.UI.LiteralControl @__ctrl57;
            @__ctrl57 = this.__BuildControl__control93();
            // AddParsedSubObject is reached through the IParserAccessor interface, which the cell
            // implements explicitly; for an HtmlTableCell it appends the object to the cell's
            // child controls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 0px");
            // Children render in the order they are added, so the literal fragments and controls
            // must keep this sequence; swapping two of them would put a control outside the td or
            // table fragment that is meant to hold it.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(@__ctrl28);
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(@__ctrl32);
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(@__ctrl35);
            @__parser.AddParsedSubObject(@__ctrl36);
            @__parser.AddParsedSubObject(@__ctrl37);
            @__parser.AddParsedSubObject(@__ctrl38);
            @__parser.AddParsedSubObject(@__ctrl39);
            @__parser.AddParsedSubObject(@__ctrl40);
            @__parser.AddParsedSubObject(@__ctrl41);
            @__parser.AddParsedSubObject(@__ctrl42);
            @__parser.AddParsedSubObject(@__ctrl43);
            @__parser.AddParsedSubObject(@__ctrl44);
            @__parser.AddParsedSubObject(@__ctrl45);
            @__parser.AddParsedSubObject(@__ctrl46);
            @__parser.AddParsedSubObject(@__ctrl47);
            @__parser.AddParsedSubObject(@__ctrl48);
            @__parser.AddParsedSubObject(@__ctrl49);
            @__parser.AddParsedSubObject(@__ctrl50);
            @__parser.AddParsedSubObject(@__ctrl51);
            @__parser.AddParsedSubObject(@__ctrl52);
            @__parser.AddParsedSubObject(@__ctrl53);
            @__parser.AddParsedSubObject(@__ctrl54);
            @__parser.AddParsedSubObject(@__ctrl55);
            @__parser.AddParsedSubObject(@__ctrl56);
            @__parser.AddParsedSubObject(@__ctrl57);
            // Registers the finished cell with the same trace helper as the leaf controls, flagged
            // false as a server-side element.
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 24563, 15457, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the cell collection it receives with the one cell that holds every trList filter;
        /// it returns nothing because it changes the passed collection directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control55(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control56();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the server-side table row trList, stores it in the trList field and fills its
        /// cells, so page code can act on all of its filters together through that one row control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrList() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trList = @__ctrl;
            // The row's TemplateControl points to this page, the context used to resolve virtual
            // paths and to look up handlers for the row.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trList";
            // The row's own Cells collection is handed to the cell builder, which adds the single
            // td; without this call the row renders empty.
            this.__BuildControl__control55(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 24478, 15597, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Returns whitespace-only markup, a line break and indentation. Unlike the literals nested
        /// inside cells, it also sets TemplateControl to the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 40075, 50, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Opens the nested table for the request filters, its first row and a LabelWidth cell for
        /// the Request From Date caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                        <table>\r\n" +
                "                                                            <tr>\r\n" +
                "                                                                <td class=\"LabelWidth\">\r\n" +
                "                                                                    ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 40254, 290, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption for the request start date, stores it in Label4 and sets its text to
        /// Request From Date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "Request From Date";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 40544, 75, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens the cell that holds the request start text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                                </td>\r\n" +
                "                                                                <td>\r\n" +
                "                                                                    ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 40619, 211, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Creates the request start date box and stores it in txtReqFrmDt; CalendarExtender7 finds
        /// this box through its ID, so the ID and that extender's TargetControlID must stay equal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtReqFrmDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            txtReqFrmDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtReqFrmDt";
            @__ctrl.CssClass = "input100";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 40830, 79, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Closes the text box cell and opens a cell with no left padding, which holds the calendar
        /// extender and its popup image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control99() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                                </td>\r\n" +
                "                                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                                    ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 40909, 237, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Creates CalendarExtender7, which attaches a popup calendar to txtReqFrmDt and opens it
        /// from the image input image7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender7() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            CalendarExtender7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender7";
            @__ctrl.Enabled = true;
            // Dates picked in the calendar are written into the box as a two-digit day, an
            // abbreviated month name and a two-digit year, separated by hyphens; code that parses
            // the box must expect that pattern.
            @__ctrl.Format = "dd-MMM-yy";
            // PopupButtonID is matched against the id of the plain HTML input written by the next
            // fragment, so the two strings must stay equal or the calendar has no button that
            // opens it.
            @__ctrl.PopupButtonID = "image7";
            // TargetControlID names the server control ID given to the request start box; if that
            // ID changes, the extender no longer finds its target.
            @__ctrl.TargetControlID = "txtReqFrmDt";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 41146, 313, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Writes the image input whose id image7 is the calendar's popup button, closes that cell
        /// and opens the cell for the Request To Date caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                                    <input id=\"image7\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n" +
                "                                                                        type=\"image\" />\r\n" +
                "                                                                </td>\r\n" +
                "                                                                <td>\r\n" +
                "                                                                    ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 41459, 459, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption for the request end date, stores it in Label5 and sets its text to
        /// Request To Date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label5";
            @__ctrl.Text = "Request To Date";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 41918, 73, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens the cell for the request end date box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                                </td>\r\n" +
                "                                                                <td>\r\n" +
                "                                                                    ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 41991, 211, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Creates the request end date box and stores it in txtReqToDt; its ID is the target named
        /// by CalendarExtender8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtReqToDt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            txtReqToDt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtReqToDt";
            @__ctrl.CssClass = "input100";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 42202, 78, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Closes the end date box cell and opens a cell with no left padding for the second
        /// calendar extender and its image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                                </td>\r\n" +
                "                                                                <td style=\"padding-left: 0px\">\r\n" +
                "                                                                    ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 42280, 237, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Creates CalendarExtender8, pairing the text box with ID txtReqToDt with the popup image
        /// image8 and using the same date pattern as the start date, so both request dates share
        /// one format.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender8() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            CalendarExtender8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender8";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image8";
            @__ctrl.TargetControlID = "txtReqToDt";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 42517, 312, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Writes the image input with id image8 used as the popup button, closes the first row of
        /// the request table and opens a second row with a cell for the source-of-entry caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                                    <input id=\"image8\" src=\"../Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n" +
                "                                                                        type=\"image\" />\r\n" +
                "                                                                </td>\r\n" +
                "                                                            </tr>\r\n" +
                "                                                            <tr>\r\n" +
                "                                                                <td>\r\n" +
                "                                                                    ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 42829, 592, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption label for the source of entry drop-down, stores it in
        /// lblSorceOfTraining and sets its text to Source of entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSorceOfTraining() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblSorceOfTraining = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSorceOfTraining";
            @__ctrl.Text = "Source of entry";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 43421, 85, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens the cell holding the source drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                                </td>\r\n" +
                "                                                                <td>\r\n" +
                "                                                                    ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 43506, 211, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Builds the first option of the source drop-down: value 0 with display text of two
        /// spaces, so the list starts with a visually blank choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control106() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            // Because this option comes first and a DropDownList selects its first item when
            // nothing else is selected, a form submitted without a choice posts 0 as the source.
            @__ctrl.Text = "  ";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the option whose value and text are both Training.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control107() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Training";
            @__ctrl.Text = "Training";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the option whose value and text are both PMS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control108() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "PMS";
            @__ctrl.Text = "PMS";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the three options in order, so index 0 is the blank item with value 0, index 1 is
        /// Training and index 2 is PMS; code that selects by index depends on this order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control105(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control106();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control107();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3 = this.__BuildControl__control108();
            @__ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Creates the source-of-entry drop-down, stores it in drpSorceOfTraining and fills it with
        /// its fixed options before it is placed in the cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpSorceOfTraining() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            drpSorceOfTraining = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpSorceOfTraining";
            // The options go straight into the control's Items collection at build time, so they
            // exist before any page event code runs and appear alongside any items added later.
            this.__BuildControl__control105(@__ctrl.Items);
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 43717, 531, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Closes the source drop-down's cell, the last row and the nested table, balancing the
        /// table opened at the start of the request cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                                </td>\r\n" +
                "                                                            </tr>\r\n" +
                "                                                        </table>\r\n" +
                "                                                    ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 44248, 258, true });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single td of the trReq row: it calls the 17 builders for the request filter
        /// markup and controls, then attaches them in the same sequence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control96() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control97();
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel4();
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control98();
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.__BuildControltxtReqFrmDt();
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control99();
            AjaxControlToolkit.CalendarExtender @__ctrl6;
            @__ctrl6 = this.__BuildControlCalendarExtender7();
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control100();
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControlLabel5();
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control101();
            System.Web.UI.WebControls.TextBox @__ctrl10;
            @__ctrl10 = this.__BuildControltxtReqToDt();
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control102();
            AjaxControlToolkit.CalendarExtender @__ctrl12;
            @__ctrl12 = this.__BuildControlCalendarExtender8();
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control103();
            System.Web.UI.WebControls.Label @__ctrl14;
            @__ctrl14 = this.__BuildControllblSorceOfTraining();
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control104();
            System.Web.UI.WebControls.DropDownList @__ctrl16;
            @__ctrl16 = this.__BuildControldrpSorceOfTraining();
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control109();
            // The parser interface is used to append children to the cell in the order they were
            // built, which is the order they render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding-left: 0px");
            // The first child opens the nested table and the last closes it, so any child added
            // between them must keep its position to stay inside the right row and cell.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(@__ctrl17);
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 40209, 4302, false });
            
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single request cell to the collection it is given; it changes the passed
        /// collection and returns nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control95(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control96();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Creates the row trReq, stores it in the trReq field and fills its cells, so the request
        /// date range and source filter can be handled through one row control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrReq() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trReq";
            // The row's own Cells collection goes to the cell builder; the row holds only that one
            // cell.
            this.__BuildControl__control95(@__ctrl.Cells);
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 40125, 4441, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Returns whitespace markup, a line break and indentation, and sets TemplateControl to the
        /// page in the same way as the earlier whitespace fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 44566, 50, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Opens a new nested table with a first row and a LabelWidth cell for the attendance
        /// caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control112() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                        <table>\r\n" +
                "                                                            <tr>\r\n" +
                "                                                                <td class=\"LabelWidth\">\r\n" +
                "                                                                    ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 44762, 290, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Creates the attendance caption, stores it in Label6 and gives it text with an embedded
        /// line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            // Label writes its Text into the response without HTML-encoding it, so the br tag
            // shows the caption on two lines, Attendance above Attended.
            @__ctrl.Text = "Attendance <br/> Attended";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 45052, 83, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Closes the caption cell and opens a cell fixed at 178 pixels wide for the attendance
        /// drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control113() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                                </td>\r\n" +
                "                                                                <td style=\"width: 178px\">\r\n" +
                "                                                                    ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 45135, 232, true });
            
            return @__ctrl;
        }

        /// <summary>
        /// Creates the attendance drop-down and stores it in drpAttendanceAttended. No items are
        /// declared here, so it is empty unless items are added at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpAttendanceAttended() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            drpAttendanceAttended = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpAttendanceAttended";
            // The Unit of 150 in Pixel units renders as a 150px width, which fits inside the
            // 178-pixel cell opened just before it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 45367, 163, false });
            
            return @__ctrl;
        }

        /// <summary>
        /// Closes the attendance drop-down's cell and opens the next cell of the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control114() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            @__ctrl.Text = "\r\n" +
                "                                                                </td>\r\n" +
                "                                                                <td>\r\n" +
                "                                                                    ";
            __PageInspector_SetTraceData(new object[] { ((object)(@__ctrl)), null, 45530, 211, true });
            
            return @__ctrl;
        }
    }
}
