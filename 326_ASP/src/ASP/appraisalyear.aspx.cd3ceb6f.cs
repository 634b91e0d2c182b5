/*
 * Builds part of a Web Forms page's control tree: a grid keyed by PeriodID with its data source, a
 * modal popup that lists a second grid, two message labels, a note block and a from-date text box
 * with a pop-up calendar. Each builder method creates one control or style object, stores it in
 * the page's field, sets its properties and returns it. Container builders such as View1, pnlGrid
 * and AprNotes call the other builders in sequence and append the results, so call order is also
 * render order. Literal HTML fragments between the controls open and close tables and divs, so a
 * control's position among them decides which element it renders inside. Controls refer to one
 * another only by ID strings: GridView1 to SqlDataSource1, GridView3 to SqlDataSource2, the modal
 * extender to its hidden button and popup div, and the calendar to its text box and image button.
 */
namespace ASP {
    public partial class pms_appraisalyear_aspx : global::AppraisalYear, System.Web.IHttpHandler {
        
        /// <summary>
        /// Fills GridView1's column collection with twelve fields in display order: a template
        /// field, a command field, two bound fields, a second template field and then seven bound
        /// fields. AutoGenerateColumns is false on that grid, so these are its only columns, and
        /// the position of each Add call is that column's index (0 to 11). Any code that reads row
        /// cells or columns by index depends on this sequence, so inserting or moving a field
        /// shifts every later index. DebuggerNonUserCode makes the debugger step over this method
        /// and the other builders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control52(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            // Each field comes from its own builder and is added at once, so the Add order sets
            // the column order, whatever the builder numbers are.
            System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control53();
            // Add takes the DataControlField base type, so each template, command or bound field
            // is cast up to it; the cast always succeeds because all three derive from that type.
            __ctrl.Add(((System.Web.UI.WebControls.DataControlField)(__ctrl1)));
            // The command field is column 1. Its buttons post back through the grid's command
            // handling, unlike the bound fields, which only display values.
            System.Web.UI.WebControls.CommandField __ctrl2;
            __ctrl2 = this.__BuildControl__control63();
            __ctrl.Add(((System.Web.UI.WebControls.DataControlField)(__ctrl2)));
            System.Web.UI.WebControls.BoundField __ctrl3;
            __ctrl3 = this.__BuildControl__control64();
            __ctrl.Add(((System.Web.UI.WebControls.DataControlField)(__ctrl3)));
            System.Web.UI.WebControls.BoundField __ctrl4;
            __ctrl4 = this.__BuildControl__control65();
            __ctrl.Add(((System.Web.UI.WebControls.DataControlField)(__ctrl4)));
            // The second template field is column 4. The seven bound fields that follow take
            // columns 5 through 11.
            System.Web.UI.WebControls.TemplateField __ctrl5;
            __ctrl5 = this.__BuildControl__control66();
            __ctrl.Add(((System.Web.UI.WebControls.DataControlField)(__ctrl5)));
            System.Web.UI.WebControls.BoundField __ctrl6;
            __ctrl6 = this.__BuildControl__control73();
            __ctrl.Add(((System.Web.UI.WebControls.DataControlField)(__ctrl6)));
            System.Web.UI.WebControls.BoundField __ctrl7;
            __ctrl7 = this.__BuildControl__control74();
            __ctrl.Add(((System.Web.UI.WebControls.DataControlField)(__ctrl7)));
            System.Web.UI.WebControls.BoundField __ctrl8;
            __ctrl8 = this.__BuildControl__control75();
            __ctrl.Add(((System.Web.UI.WebControls.DataControlField)(__ctrl8)));
            System.Web.UI.WebControls.BoundField __ctrl9;
            __ctrl9 = this.__BuildControl__control76();
            __ctrl.Add(((System.Web.UI.WebControls.DataControlField)(__ctrl9)));
            System.Web.UI.WebControls.BoundField __ctrl10;
            __ctrl10 = this.__BuildControl__control77();
            __ctrl.Add(((System.Web.UI.WebControls.DataControlField)(__ctrl10)));
            System.Web.UI.WebControls.BoundField __ctrl11;
            __ctrl11 = this.__BuildControl__control78();
            __ctrl.Add(((System.Web.UI.WebControls.DataControlField)(__ctrl11)));
            System.Web.UI.WebControls.BoundField __ctrl12;
            __ctrl12 = this.__BuildControl__control79();
            __ctrl.Add(((System.Web.UI.WebControls.DataControlField)(__ctrl12)));
        }
        
        /// <summary>
        /// Styles GridView1's pager row with a white background, text colour RGB (0, 0, 102) and
        /// left-aligned content. The grid is built with AllowPaging false, and a GridView renders
        /// no pager row without paging, so these settings become visible only if paging is turned
        /// on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control80(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            // The three-argument FromArgb takes red, green and blue and sets alpha to 255, so this
            // colour is opaque (0, 0, 102). The byte casts keep each component within 0 to 255.
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Gives the selected row, the row at SelectedIndex, the CSS class SpineSelectorRowstyle.
        /// No other style property is set, so the selection's look comes entirely from the style
        /// sheet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control81(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Header style for GridView1: bold white text on whatever the SpineTDLight class supplies.
        /// GridView3's header builder repeats the same three settings in a separate method, so
        /// changing one grid's header leaves the other unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control82(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Creates GridView1, the main grid. It is bound by ID to SqlDataSource1 and keyed by
        /// PeriodID. The method then attaches the grid's styles, its twelve columns and four event
        /// handlers, and returns it to pnlGrid's builder, which places it between two literal
        /// fragments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            System.Web.UI.WebControls.GridView __ctrl = new System.Web.UI.WebControls.GridView();
            // The field is assigned before any property is set, so the page's members can reach
            // the grid through GridView1 once the tree is built.
            this.GridView1 = __ctrl;
            // The page's style sheet theme skin is applied first. Every property set after this
            // line overrides the skin's value for that property; if the call were moved below the
            // settings, the skin would overwrite them instead.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "GridView1";
            // With paging off, every row the data source returns is rendered on one page and
            // PageIndex stays 0.
            __ctrl.AllowPaging = false;
            __ctrl.BackColor = System.Drawing.Color.White;
            // Sets the border colour to RGB (204, 204, 204), a light grey, with alpha 255.
            // BorderStyle None and a 1-pixel BorderWidth are set next to it, and the inline Style
            // attribute below adds silver borders of its own.
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.CellPadding = 3;
            // DataKeyNames makes the grid keep each row's PeriodID value in its DataKeys
            // collection. Handlers can then read the key of a chosen row, for example
            // DataKeys[SelectedIndex].Value, without a visible column for it. The bound result
            // must contain a PeriodID field, or binding throws.
            __ctrl.DataKeyNames = new string[] {
                    "PeriodID"};
            // When it binds, the grid looks up its data source by this ID string among the
            // controls of its naming container. The string must match the ID set in the
            // SqlDataSource1 builder exactly; a mismatch shows up as an error at binding time, not
            // at compile time.
            __ctrl.DataSourceID = "SqlDataSource1";
            // Fixed width of 730 pixels, 10 pixels narrower than GridView3's 740.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(730D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1" +
                    "px solid; border-bottom: silver 1px solid");
            // With automatic columns off, result fields that no column binds to are not displayed.
            __ctrl.AutoGenerateColumns = false;
            __ctrl.CssClass = "tblGrid";
            // Each style builder receives the grid's existing TableItemStyle object and edits it
            // in place. Nothing is returned or replaced, so the grid keeps its own style
            // instances.
            this.__BuildControl__control50(__ctrl.FooterStyle);
            this.__BuildControl__control51(__ctrl.RowStyle);
            // The columns are filled between the style calls. Each call touches a different member
            // of the grid, so their relative order does not change the outcome.
            this.__BuildControl__control52(__ctrl.Columns);
            this.__BuildControl__control80(__ctrl.PagerStyle);
            this.__BuildControl__control81(__ctrl.SelectedRowStyle);
            this.__BuildControl__control82(__ctrl.HeaderStyle);
            // DataBound fires once after all rows are bound. RowDataBound, wired next, fires for
            // every row, including header and footer rows, which a handler can tell apart by
            // e.Row.RowType.
            __ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            // SelectedIndexChanged fires on postback after SelectedIndex has been updated, so the
            // handler sees the new selection and its DataKeys entry.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            __ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            // The trace array has five slots. Slot 0 holds the control, slots 2 and 3 hold two
            // integers and slot 4 holds a flag; slot 1 stays null. Builders that return server
            // controls pass false in slot 4, while the literal-fragment builders in this file pass
            // true.
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 23171;
            __dataBindingsCallingExpressionParameters[3] = 5633;
            __dataBindingsCallingExpressionParameters[4] = false;
            // Every builder here that returns a control makes this call after its properties are
            // set and before the control is handed to its parent.
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Returns a fixed HTML fragment that closes three nested divs. pnlGrid's builder appends
        /// it right after GridView1, so it closes divs opened by the fragment placed before the
        /// grid; editing either fragment alone leaves the tags unbalanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            // LiteralControl renders its text verbatim, including the leading line break and
            // indentation, with no HTML encoding.
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    </div>\r\n                                                ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 28804;
            __dataBindingsCallingExpressionParameters[3] = 242;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the pnlGrid panel, which renders as a div with class gridwidth1. It fills the
        /// panel with an opening literal fragment, GridView1 and a closing fragment, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            System.Web.UI.WebControls.Panel __ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlGrid = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "pnlGrid";
            __ctrl.CssClass = "gridwidth1";
            // Children are added through IParserAccessor.AddParsedSubObject, the same path that
            // markup parsing uses. For a Panel, this appends each child to its Controls collection
            // in call order, which is also render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.__BuildControlGridView1();
            // GridView1 is built at this step, so its field holds the grid only once this line has
            // run.
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control83();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 22776;
            __dataBindingsCallingExpressionParameters[3] = 6282;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment placed between pnlGrid and SqlDataSource1 in View1; it
        /// renders as whitespace only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 29058;
            __dataBindingsCallingExpressionParameters[3] = 50;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the data source that GridView1 binds to. Only its ID is set in this method, and
        /// a data source control renders no HTML of its own. GridView1 finds it by ID, so it has to
        /// stay reachable from the grid's naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            System.Web.UI.WebControls.SqlDataSource __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = __ctrl;
            // This is the string that GridView1's DataSourceID names. Renaming one without the
            // other breaks binding.
            __ctrl.ID = "SqlDataSource1";
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 29108;
            __dataBindingsCallingExpressionParameters[3] = 74;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment between the two data sources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control85() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 29182;
            __dataBindingsCallingExpressionParameters[3] = 50;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the data source for GridView3, which finds it through DataSourceID
        /// "SqlDataSource2". As with SqlDataSource1, only the ID is assigned here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource2() {
            System.Web.UI.WebControls.SqlDataSource __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource2 = __ctrl;
            __ctrl.ID = "SqlDataSource2";
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 29232;
            __dataBindingsCallingExpressionParameters[3] = 74;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table that held the grid area, after a 20-pixel-high empty row.
        /// It then opens the pnlPMSCategories div, with inline display:none, and a title table
        /// inside it. The div carries the id that ModalPopupExtender2 uses as PopupControlID.
        /// Label12, imgClose and GridView3 are appended after this fragment and before the fragment
        /// that closes the div, so they render inside the popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control86() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr style=\"height: 20px\">\r\n                                            <td></td>\r\n                                        </tr>\r\n                                    </table>\r\n                                    <div id=\"pnlPMSCategories\" style=\"display: none\">\r\n                                        <table class=\"PMSCatTable\" border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                            <tr class=\"PMSCatTitleTR\">\r\n                                                <td class=\"PMSCatTitleTD\">\r\n                                                    ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 29306;
            __dataBindingsCallingExpressionParameters[3] = 714;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the popup's title label with the fixed text "PMS Categories". It renders as a
        /// span in the title cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label12";
            __ctrl.Text = "PMS Categories";
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 30020;
            __dataBindingsCallingExpressionParameters[3] = 73;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Ends the title cell and opens a right-aligned cell (class tdAlignRight) for the close
        /// button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control87() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td class=\"tdAlignRight\">\r\n                                                    ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 30093;
            __dataBindingsCallingExpressionParameters[3] = 184;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the close button in the popup's title row: a 20 by 20 pixel image on a
        /// transparent background, with "Close" as both alternate text and tooltip. As an
        /// ImageButton, it submits the form when clicked unless client script cancels the click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimgClose() {
            System.Web.UI.WebControls.ImageButton __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imgClose = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.AlternateText = "Close";
            __ctrl.ToolTip = "Close";
            __ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.ID = "imgClose";
            __ctrl.BackColor = System.Drawing.Color.Transparent;
            // The ~ is resolved to the application root when the URL is rendered, so the path
            // works from whatever folder the page is served from.
            __ctrl.ImageUrl = "~/images/remove3.png";
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 30277;
            __dataBindingsCallingExpressionParameters[3] = 226;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the title cell and row, then opens a full-width row (colspan 2) in which
        /// GridView3 is placed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control88() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td colspan=\"2\">\r\n                                                    ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 30503;
            __dataBindingsCallingExpressionParameters[3] = 276;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Row style for GridView3: only the CSS class tablerow is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control89(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// Header style for GridView3, identical to GridView1's header settings but kept in its own
        /// method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control90(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds GridView3, the grid shown inside the popup. It binds by ID to SqlDataSource2 and
        /// sets no DataKeyNames. AutoGenerateColumns stays at its default of true, so the grid gets
        /// one bound column per bindable field of the query result, in result order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlGridView3() {
            System.Web.UI.WebControls.GridView __ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "GridView3";
            __ctrl.BackColor = System.Drawing.Color.White;
            // Width of 740 pixels.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(740D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.DataSourceID = "SqlDataSource2";
            __ctrl.CssClass = "tblGrid";
            this.__BuildControl__control89(__ctrl.RowStyle);
            this.__BuildControl__control90(__ctrl.HeaderStyle);
            // RowDataBound is the only event wired for this grid and fires once per row. Because
            // the columns are generated, a handler that reads cells by index depends on the field
            // order of SqlDataSource2's result.
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView3_RowDataBound);
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 30779;
            __dataBindingsCallingExpressionParameters[3] = 513;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the popup's content cell, row and table, and then the pnlPMSCategories div,
        /// ending the markup the popup shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </div>\r\n                                    ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 31292;
            __dataBindingsCallingExpressionParameters[3] = 238;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a Button with inline display:none, so it is never visible and cannot be clicked.
        /// It serves as ModalPopupExtender2's TargetControlID, giving the extender a control to
        /// attach to. Since the button cannot be clicked, the popup has to be opened some other
        /// way, for example from script through the BehaviorID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlhiddenTargetControlForModalPopupPMS() {
            System.Web.UI.WebControls.Button __ctrl = new System.Web.UI.WebControls.Button();
            this.hiddenTargetControlForModalPopupPMS = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            // This ID must equal the extender's TargetControlID string.
            __ctrl.ID = "hiddenTargetControlForModalPopupPMS";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "display: none");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 31530;
            __dataBindingsCallingExpressionParameters[3] = 92;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment between the hidden button and the extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 31622;
            __dataBindingsCallingExpressionParameters[3] = 38;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the AjaxControlToolkit modal popup that shows the pnlPMSCategories div over the
        /// page on a modalBackground overlay. It links three elements purely by ID string: the
        /// hidden button as target, the div as popup and pnlMove as drag handle. BehaviorID gives
        /// the client-side behaviour a fixed id, so browser script can find it and call its show
        /// and hide functions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlModalPopupExtender2() {
            AjaxControlToolkit.ModalPopupExtender __ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.ModalPopupExtender2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ModalPopupExtender2";
            __ctrl.BackgroundCssClass = "modalBackground";
            __ctrl.BehaviorID = "programmaticModalPopupBehavior";
            // Must equal the ID set on the hidden button; the extender binds its opening logic to
            // that control.
            __ctrl.TargetControlID = "hiddenTargetControlForModalPopupPMS";
            // The popup can be dragged only by the element with this id.
            __ctrl.PopupDragHandleControlID = "pnlMove";
            // The popup is repositioned whenever the window is resized or scrolled, so it stays in
            // view on a long page.
            __ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResizeAndScroll;
            // Names the plain div opened in the fragment before Label12. Its inline display:none
            // keeps it hidden until the extender shows it.
            __ctrl.PopupControlID = "pnlPMSCategories";
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 31660;
            __dataBindingsCallingExpressionParameters[3] = 505;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment that is View1's last child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 32165;
            __dataBindingsCallingExpressionParameters[3] = 34;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds View1 and appends twenty-eight children in a fixed sequence, which is also their
        /// render order. They include UpdatePanel1 and UpdateProgress1, a nested MultiView2, the
        /// labels lblMsg0 and lblErrMsg0, pnlGrid, both data sources, the popup's contents with
        /// GridView3, the hidden button and the modal extender, with literal fragments in between.
        /// A View renders its children only while it is the active view of its MultiView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView1() {
            System.Web.UI.WebControls.View __ctrl = new System.Web.UI.WebControls.View();
            this.View1 = __ctrl;
            __ctrl.ID = "View1";
            // All children go through the parser accessor, so each is appended to View1's Controls
            // in the order of these calls.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.UpdatePanel __ctrl2;
            // UpdatePanel1 comes right after the opening fragment, ahead of the grid area; its own
            // content comes from its builder.
            __ctrl2 = this.__BuildControlUpdatePanel1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.UpdateProgress __ctrl4;
            __ctrl4 = this.__BuildControlUpdateProgress1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.MultiView __ctrl7;
            // A second MultiView is nested inside this view. Its views are shown only while View1
            // is active.
            __ctrl7 = this.__BuildControlMultiView2();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControllblMsg0();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControllblErrMsg0();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Panel __ctrl13;
            // pnlGrid, which holds GridView1, follows the two message labels.
            __ctrl13 = this.__BuildControlpnlGrid();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control84();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.SqlDataSource __ctrl15;
            // The data sources are added after pnlGrid. GridView1 resolves SqlDataSource1 by ID
            // when it binds, after the whole tree exists, so coming later in the sequence does not
            // affect the lookup.
            __ctrl15 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control85();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.SqlDataSource __ctrl17;
            __ctrl17 = this.__BuildControlSqlDataSource2();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18;
            // From this fragment through the one built by control91, the children form the popup
            // div's contents.
            __ctrl18 = this.__BuildControl__control86();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.Label __ctrl19;
            __ctrl19 = this.__BuildControlLabel12();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.LiteralControl __ctrl20;
            __ctrl20 = this.__BuildControl__control87();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.WebControls.ImageButton __ctrl21;
            __ctrl21 = this.__BuildControlimgClose();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.LiteralControl __ctrl22;
            __ctrl22 = this.__BuildControl__control88();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.WebControls.GridView __ctrl23;
            // GridView3 goes into the full-width row opened by the fragment just before it.
            __ctrl23 = this.__BuildControlGridView3();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.LiteralControl __ctrl24;
            __ctrl24 = this.__BuildControl__control91();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.WebControls.Button __ctrl25;
            // The hidden button and the extender come after the popup div; the extender refers to
            // both the button and the div by ID.
            __ctrl25 = this.__BuildControlhiddenTargetControlForModalPopupPMS();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.LiteralControl __ctrl26;
            __ctrl26 = this.__BuildControl__control92();
            __parser.AddParsedSubObject(__ctrl26);
            AjaxControlToolkit.ModalPopupExtender __ctrl27;
            // The extender itself renders only script registration, not visible HTML.
            __ctrl27 = this.__BuildControlModalPopupExtender2();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.LiteralControl __ctrl28;
            __ctrl28 = this.__BuildControl__control93();
            __parser.AddParsedSubObject(__ctrl28);
            // View1's own trace entry is recorded after all of its children have been built and
            // appended.
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 10276;
            __dataBindingsCallingExpressionParameters[3] = 21934;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 32210;
            __dataBindingsCallingExpressionParameters[3] = 34;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Opens a div with classes padBotm10 and padTop10, which holds lblMsg and lblErrMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    <div class=\"padBotm10 padTop10\">\r\n                                        ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 32280;
            __dataBindingsCallingExpressionParameters[3] = 112;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a message label with text colour RGB (0, 102, 153) and alpha 255. No Text is
        /// set, so it renders an empty span until page code assigns text. It is a different control
        /// from lblMsg0 in View1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblMsg";
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 32392;
            __dataBindingsCallingExpressionParameters[3] = 70;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment between the two labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control96() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                        ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 32462;
            __dataBindingsCallingExpressionParameters[3] = 42;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the error label in plain red. It stays empty until text is assigned, and it is
        /// separate from lblErrMsg0 in View1, so code must set the label that belongs to the area
        /// being shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblErrMsg";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 32504;
            __dataBindingsCallingExpressionParameters[3] = 69;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the message div and opens a table. Its first cell spans two columns with 20
        /// pixels of bottom padding and holds the AprNotes block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td style=\"padding-bottom: 20px;\" colspan=\"2\">\r\n                                                ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 32573;
            __dataBindingsCallingExpressionParameters[3] = 277;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// The "Note *" heading of the note block, emitted as plain HTML inside AprNotes. Being
        /// literal text, it cannot be changed through a named field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control98() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <div class=\"NoteHead\">\r\n                                                        Note *\r\n                                                    </div>\r\n                                                    ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 32901;
            __dataBindingsCallingExpressionParameters[3] = 254;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// The note text inside divNotes about weightage validation, rendered exactly as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control99() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                        Validate weightage value as 100% setup is opted. Changing Appraisal Calendar status to Active For Appraisal will check weightage for active employee(s) only. \r\n                                                        This will not consider left employee(s) even if weightage value in less than 100%.\r\n                                                    ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 33206;
            __dataBindingsCallingExpressionParameters[3] = 410;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates a server-side div with class NoteBody that wraps the note text. Because it is an
        /// HtmlGenericControl held in the divNotes field, page code can hide it or change its
        /// attributes at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivNotes() {
            // HtmlGenericControl renders the tag name passed to its constructor, so this control
            // is emitted as a div element.
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divNotes = __ctrl;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "NoteBody");
            __ctrl.ID = "divNotes";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control99();
            __parser.AddParsedSubObject(__ctrl1);
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 33155;
            __dataBindingsCallingExpressionParameters[3] = 467;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment closing out AprNotes' content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control100() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 33622;
            __dataBindingsCallingExpressionParameters[3] = 50;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the outer div (class tdNoLeft) that holds the heading fragment, divNotes and
        /// trailing whitespace. Hiding AprNotes hides the heading and the note body together;
        /// hiding divNotes alone leaves the heading visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlAprNotes() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.AprNotes = __ctrl;
            __ctrl.ID = "AprNotes";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "tdNoLeft");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            // The heading goes in before divNotes, so it renders above the note body.
            __ctrl1 = this.__BuildControl__control98();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControldivNotes();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control100();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 32850;
            __dataBindingsCallingExpressionParameters[3] = 828;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Closes the note cell and row, then opens the next row's first cell for the From Date
        /// label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 33678;
            __dataBindingsCallingExpressionParameters[3] = 244;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the caption label for the date field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label3";
            // The text begins with a space and ends with an asterisk, and both are rendered as
            // part of the label.
            __ctrl.Text = " From Date *";
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 33922;
            __dataBindingsCallingExpressionParameters[3] = 70;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Ends the caption cell and opens the cell that holds the date box, the calendar button
        /// and the extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 33992;
            __dataBindingsCallingExpressionParameters[3] = 151;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the text box that receives the from-date. The calendar extender attaches to it
        /// by the ID "txtFromDate".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtFromDate() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromDate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "input100";
            __ctrl.ID = "txtFromDate";
            // Nine characters fits the calendar's dd-MMM-yy pattern: 2 for the day, 1 hyphen, 3
            // for an abbreviated month name, 1 hyphen and 2 for the year, giving 9 when the
            // culture's month abbreviation has three letters. The rendered maxlength attribute
            // stops the browser from accepting more.
            __ctrl.MaxLength = 9;
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 34143;
            __dataBindingsCallingExpressionParameters[3] = 93;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment between the text box and the calendar button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 34236;
            __dataBindingsCallingExpressionParameters[3] = 50;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the calendar icon beside the date box. The calendar extender names it as
        /// PopupButtonID, so clicking it opens the calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ImageButton __BuildControlimageBtn1() {
            System.Web.UI.WebControls.ImageButton __ctrl = new System.Web.UI.WebControls.ImageButton();
            this.imageBtn1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "imageBtn1";
            __ctrl.ImageUrl = "~/Images/dates.gif";
            __ctrl.AlternateText = "Click to show calendar";
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 34286;
            __dataBindingsCallingExpressionParameters[3] = 118;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// A whitespace-only fragment before the calendar extender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 34404;
            __dataBindingsCallingExpressionParameters[3] = 50;
            __dataBindingsCallingExpressionParameters[4] = true;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Attaches a pop-up calendar to txtFromDate. The calendar opens from imageBtn1, and a
        /// picked date is written into the text box in the dd-MMM-yy pattern. Both links are ID
        /// strings, so the IDs of the text box and the image button must keep these exact values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControltxtFromDate_CalendarExtender() {
            AjaxControlToolkit.CalendarExtender __ctrl = new AjaxControlToolkit.CalendarExtender();
            this.txtFromDate_CalendarExtender = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtFromDate_CalendarExtender";
            // With Enabled true, the extender emits its client script; with false, the text box
            // behaves as a plain input.
            __ctrl.Enabled = true;
            __ctrl.TargetControlID = "txtFromDate";
            __ctrl.PopupButtonID = "imageBtn1";
            // In this pattern, dd is the two-digit day, MMM the culture's abbreviated month name
            // and yy the two-digit year. Code that parses txtFromDate's text has to expect the
            // same pattern.
            __ctrl.Format = "dd-MMM-yy";
            object[] __dataBindingsCallingExpressionParameters = new object[5];
            __dataBindingsCallingExpressionParameters[0] = __ctrl;
            __dataBindingsCallingExpressionParameters[2] = 34454;
            __dataBindingsCallingExpressionParameters[3] = 287;
            __dataBindingsCallingExpressionParameters[4] = false;
            __PageInspector_SetTraceData(__dataBindingsCallingExpressionParameters);
            return __ctrl;
        }
    }
}
