/*
 * Builds one branch of the page's server control tree. A view holds status labels, a two-view
 * MultiView and two SQL data sources. The second view holds a tab container whose "Request sent"
 * tab holds a menu, link buttons, a reminder button, a search area and a grid with a checkbox
 * column. Each builder creates one control, stores it in the page field of the same name where
 * there is one, sets its ID and properties, reports it through __PageInspector_SetTraceData and
 * returns it. Parent builders then add the children in markup order, so the order of those calls
 * is the order in which the controls render.
 */
#pragma warning disable 1591

namespace ASP {
    public partial class reim_flexibasketlist_aspx : global::Reim_FlexiBasketList, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the image button that sits beside the search box in View4. Its border, image,
        /// tooltip and click handler are all set here, and the finished button is handed back to
        /// View4's builder to be added as a child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton ctrl = new global::System.Web.UI.WebControls.ImageButton();
            // Storing the control in the page field before configuring it makes this.ImageButton1
            // in page code refer to this exact instance.
            this.ImageButton1 = ctrl;
            // The skin is applied before any property is assigned, so the values set below
            // override whatever the style sheet theme supplies rather than being overwritten by
            // it.
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "ImageButton1";
            // The border colour comes from the RGB components 58, 99 and 194. Together with the
            // solid style and 1-pixel width set next, it draws a thin frame around the image.
            ctrl.BorderColor = System.Drawing.Color.FromArgb(58, 99, 194);
            ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            // The leading "~" resolves against the application root, so the image path stays
            // correct whatever folder the page is served from.
            ctrl.ImageUrl = "~/Images/go.png";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left; width: 18px;");
            ctrl.ToolTip = "Refresh";
            // A click posts the page back and runs ImageButton1_Click on this page. The button's
            // tooltip text is "Refresh".
            ctrl.Click += new global::System.Web.UI.ImageClickEventHandler(this.ImageButton1_Click);
            // The trace array has five slots. Slot 0 holds the control and slot 1 is left null.
            // Slots 2 and 3 hold two integers, and slot 4 is false for server controls and true
            // for the plain literal controls in this file.
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 56902;
            __traceData[3] = 483;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
        
        /// <summary>
        /// Emits fixed HTML that closes the search cell and row, then opens a new row with three
        /// empty cells. It leaves a fourth cell open, which Label12 fills because View4 adds
        /// Label12 immediately after this literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control120() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                            </td>
                                                                                                        </tr>
                                                                                                        <tr>
                                                                                                            <td></td>
                                                                                                            <td></td>
                                                                                                            <td></td>
                                                                                                            <td>
                                                                                                                ");
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 57385;
            __traceData[3] = 921;
            // Literal markup is flagged true here, unlike the server controls built in this file,
            // which pass false in the same slot.
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the hint label shown under the search row. Its green text tells users to enter
        /// dates as MM/dd/yy when filtering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label12 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "Label12";
            // The text colour is built from RGB components 0, 64 and 0.
            ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 64, 0);
            ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 58306;
            __traceData[3] = 138;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
        
        /// <summary>
        /// Closes the cell left open by the previous literal, adds a trailing empty cell and ends
        /// both the row and the search table. This keeps the markup balanced around Label12.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control121() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                            </td>
                                                                                                            <td></td>
                                                                                                        </tr>
                                                                                                    </table>
                                                                                                ");
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 58444;
            __traceData[3] = 553;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds View4 and fills it with thirteen children. Literal HTML fragments alternate with
        /// labels, a drop-down list, a search text box, the refresh button and the date hint. Each
        /// child's builder is called and its result added before the next one, so reordering these
        /// pairs reorders the rendered search form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlView4() {
            global::System.Web.UI.WebControls.View ctrl = new global::System.Web.UI.WebControls.View();
            this.View4 = ctrl;
            ctrl.ID = "View4";
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.WebControls.DropDownList __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::System.Web.UI.WebControls.Label __ctrl6;
            global::System.Web.UI.LiteralControl __ctrl7;
            global::System.Web.UI.WebControls.TextBox __ctrl8;
            global::System.Web.UI.LiteralControl __ctrl9;
            global::System.Web.UI.WebControls.ImageButton __ctrl10;
            global::System.Web.UI.LiteralControl __ctrl11;
            global::System.Web.UI.WebControls.Label __ctrl12;
            global::System.Web.UI.LiteralControl __ctrl13;
            // Going through IParserAccessor adds each child the same way the markup parser would,
            // so the View receives its children exactly as if they had been declared in the page.
            global::System.Web.UI.IParserAccessor __parser = ctrl;
            __ctrl1 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlLabel10();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control116();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlcboHRFields1();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control117();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlLabel11();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control118();
            __parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControltxtHRSearch1();
            __parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control119();
            __parser.AddParsedSubObject(__ctrl9);
            // The refresh button is added right after the search text box and the literal that
            // follows it, which places it next to the input in the rendered row.
            __ctrl10 = this.__BuildControlImageButton1();
            __parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control120();
            __parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControlLabel12();
            __parser.AddParsedSubObject(__ctrl12);
            __ctrl13 = this.__BuildControl__control121();
            __parser.AddParsedSubObject(__ctrl13);
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 54250;
            __traceData[3] = 4758;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
        
        /// <summary>
        /// Supplies only the whitespace that follows View4 inside MultiView6.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control122() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                            ");
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 59008;
            __traceData[3] = 94;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates MultiView6, which wraps the search view View4. The literal children added around
        /// View4 are only whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView6() {
            global::System.Web.UI.WebControls.MultiView ctrl = new global::System.Web.UI.WebControls.MultiView();
            // This MultiView is built inside the tab panel's content template, so it is told that
            // the page is its template control.
            ctrl.TemplateControl = this;
            this.MultiView6 = ctrl;
            ctrl.ID = "MultiView6";
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.View __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            // MultiView's parsed-child handling keeps only View objects and drops literal
            // whitespace, so View4 becomes view index 0. ActiveViewIndex is not set in this
            // method, and while it stays at the MultiView default of -1 no view renders at all.
            global::System.Web.UI.IParserAccessor __parser = ctrl;
            __ctrl1 = this.__BuildControl__control114();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlView4();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__ctrl3);
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 54106;
            __traceData[3] = 5012;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
        
        /// <summary>
        /// Closes the search row and opens a new row holding three nested divs with layout CSS
        /// classes. GridView4 is added next inside these divs, and the literal built by
        /// __BuildControl__control139 closes them, so any edit to one must be mirrored in the
        /// other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control123() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                    <tr>
                                                                                        <td>
                                                                                            <div class=""container-table100"">
                                                                                                <div class=""wrap-table100"">
                                                                                                    <div class=""table100 ver1 m-b-110"">
                                                                                                        ");
            // Set because this literal is created while the tab panel's content template is being
            // instantiated.
            __ctrl.TemplateControl = this;
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 59118;
            __traceData[3] = 864;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Leading whitespace inside the checkbox column's header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control127() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                                        ");
            __ctrl.TemplateControl = this;
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 61297;
            __traceData[3] = 122;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the header checkbox chkAll, which has no page field of its own. It is rebuilt
        /// each time the header template is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control128() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "chkAll";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("onclick", "chkAll(this, \'TabContainer1_pnlRequestSend_GridView4\')");
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 61419;
            __traceData[3] = 108;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside the header template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control129() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                                    ");
            __ctrl.TemplateControl = this;
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 61527;
            __traceData[3] = 118;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Body of the checkbox column's header template. The grid passes in the header cell as
        /// __ctrl, and this method adds whitespace, the chkAll checkbox and more whitespace to it
        /// in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control126(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.IParserAccessor __parser = __ctrl;
            __ctrl1 = this.__BuildControl__control127();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control128();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control129();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Leading whitespace inside each data row's checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control131() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                                        ");
            __ctrl.TemplateControl = this;
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 61794;
            __traceData[3] = 122;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates one chkItem checkbox. The item template calls this once per data row, so the
        /// grid holds as many chkItem boxes as it has rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control132() {
            global::System.Web.UI.WebControls.CheckBox ctrl = new global::System.Web.UI.WebControls.CheckBox();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            // Every row reuses the ID "chkItem". This does not clash, because each GridView row is
            // its own naming container and gives the box a distinct client ID.
            ctrl.ID = "chkItem";
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("onclick", "hdrUnchk(this, \'TabContainer1_pnlRequestSend_GridView4\')");
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 61916;
            __traceData[3] = 111;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace inside each data row's checkbox cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control133() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                                    ");
            __ctrl.TemplateControl = this;
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 62027;
            __traceData[3] = 118;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Body of the checkbox column's item template. It runs once for each data row and fills
        /// that row's cell with whitespace, a chkItem checkbox and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control130(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.CheckBox __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.IParserAccessor __parser = __ctrl;
            __ctrl1 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control133();
            __parser.AddParsedSubObject(__ctrl3);
        }
        
        /// <summary>
        /// Creates the grid's only column, a TemplateField. It renders chkAll in the header and a
        /// chkItem box in every data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control125() {
            global::System.Web.UI.WebControls.TemplateField ctrl = new global::System.Web.UI.WebControls.TemplateField();
            // A plain compiled template builder is enough for the header, because nothing in it is
            // data-bound.
            ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control126));
            // The item template uses the bindable builder, but the extract method is null. The
            // column therefore returns no two-way bound values when the grid collects row values.
            ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control130), null);
            return ctrl;
        }
        
        /// <summary>
        /// Fills the grid's column collection with the single template column. Because only this
        /// one column is added, any other cells a row shows must come from the grid's own column
        /// generation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control124(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField __ctrl1;
            __ctrl1 = this.__BuildControl__control125();
            __ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Footer cells get a white background and dark blue text, built from RGB 0, 0, 102.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control134(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Header cells use the SpineTDLight CSS class with bold white text and a fixed 25-pixel
        /// height. The white text relies on the CSS class supplying a darker background.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control135(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineTDLight";
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.White;
            __ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(25);
        }
        
        /// <summary>
        /// Pager styling has white background and borders, no border width, dark blue left-aligned
        /// text and wrapping enabled. It only shows up if the grid renders a pager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control136(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.BackColor = System.Drawing.Color.White;
            __ctrl.BorderColor = System.Drawing.Color.White;
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(0);
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 0, 102);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.Wrap = true;
        }
        
        /// <summary>
        /// Ordinary data rows take their look from the tablerow CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control137(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// A row that becomes the selected row is rendered with the SpineSelectorRowstyle CSS
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control138(global::System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "SpineSelectorRowstyle";
        }
        
        /// <summary>
        /// Creates GridView4, the list shown on the "Request sent" tab. It binds to SqlDataSource4
        /// by ID, adds the checkbox column, applies the five styles and wires three event handlers
        /// on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView4() {
            global::System.Web.UI.WebControls.GridView ctrl = new global::System.Web.UI.WebControls.GridView();
            ctrl.TemplateControl = this;
            ctrl.ApplyStyleSheetSkin(this);
            this.GridView4 = ctrl;
            ctrl.ID = "GridView4";
            // With paging turned off, every row from the data source renders at once. The PageSize
            // of 20 set below only takes effect if AllowPaging is switched on.
            ctrl.AllowPaging = false;
            ctrl.BackColor = System.Drawing.Color.White;
            ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            ctrl.CellPadding = 3;
            // The data source is found by its ID when the grid binds, not when it is built here.
            // SqlDataSource4 can therefore be created later in HRView, but renaming either ID
            // breaks the binding.
            ctrl.DataSourceID = "SqlDataSource4";
            ctrl.PageSize = 20;
            ((System.Web.UI.IAttributeAccessor)(ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc" +
                    " 1px solid; border-bottom: #cccccc 1px solid");
            ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            ctrl.CssClass = "tblGrid4";
            // The column is added first, and then each style helper configures the matching style
            // object that the grid itself owns.
            this.__BuildControl__control124(ctrl.Columns);
            this.__BuildControl__control134(ctrl.FooterStyle);
            this.__BuildControl__control135(ctrl.HeaderStyle);
            this.__BuildControl__control136(ctrl.PagerStyle);
            this.__BuildControl__control137(ctrl.RowStyle);
            this.__BuildControl__control138(ctrl.SelectedRowStyle);
            // DataBound fires once after all rows are bound. RowDataBound fires for every row,
            // header and footer rows included, as each one is bound.
            ctrl.DataBound += new global::System.EventHandler(this.GridView4_DataBound);
            ctrl.PageIndexChanged += new global::System.EventHandler(this.GridView4_PageIndexChanged);
            ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView4_RowDataBound);
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 59982;
            __traceData[3] = 3586;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
        
        /// <summary>
        /// Closes the three divs, the cell, the row and the table opened by the literal built in
        /// __BuildControl__control123.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control139() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                                    </div>
                                                                                                </div>
                                                                                            </div>
                                                                                        </td>
                                                                                    </tr>
                                                                                </table>
                                                                            ");
            __ctrl.TemplateControl = this;
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 63568;
            __traceData[3] = 666;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Body of the "Request sent" tab's content template. It adds 25 children in order: a menu,
        /// the lbtnIn, lbtnApr, lbtnRej and lbtnLap link buttons each followed by its matching
        /// td...Val element, btnSendReminder, MultiView6 and GridView4, with literal HTML between
        /// them. This runs only when the tab panel instantiates its template, so page fields such
        /// as GridView4 and MultiView6 stay unset until then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control93(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.Menu __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.WebControls.LinkButton __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl6;
            global::System.Web.UI.LiteralControl __ctrl7;
            global::System.Web.UI.WebControls.LinkButton __ctrl8;
            global::System.Web.UI.LiteralControl __ctrl9;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl10;
            global::System.Web.UI.LiteralControl __ctrl11;
            global::System.Web.UI.WebControls.LinkButton __ctrl12;
            global::System.Web.UI.LiteralControl __ctrl13;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl14;
            global::System.Web.UI.LiteralControl __ctrl15;
            global::System.Web.UI.WebControls.LinkButton __ctrl16;
            global::System.Web.UI.LiteralControl __ctrl17;
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl18;
            global::System.Web.UI.LiteralControl __ctrl19;
            global::System.Web.UI.WebControls.Button __ctrl20;
            global::System.Web.UI.LiteralControl __ctrl21;
            global::System.Web.UI.WebControls.MultiView __ctrl22;
            global::System.Web.UI.LiteralControl __ctrl23;
            global::System.Web.UI.WebControls.GridView __ctrl24;
            global::System.Web.UI.LiteralControl __ctrl25;
            global::System.Web.UI.IParserAccessor __parser = __ctrl;
            __ctrl1 = this.__BuildControl__control94();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlMenu4();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control97();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControllbtnIn();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control99();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControltdInVal();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control100();
            __parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControllbtnApr();
            __parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control102();
            __parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControltdAprVal();
            __parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(__ctrl11);
            __ctrl12 = this.__BuildControllbtnRej();
            __parser.AddParsedSubObject(__ctrl12);
            __ctrl13 = this.__BuildControl__control106();
            __parser.AddParsedSubObject(__ctrl13);
            __ctrl14 = this.__BuildControltdRejVal();
            __parser.AddParsedSubObject(__ctrl14);
            __ctrl15 = this.__BuildControl__control108();
            __parser.AddParsedSubObject(__ctrl15);
            __ctrl16 = this.__BuildControllbtnLap();
            __parser.AddParsedSubObject(__ctrl16);
            __ctrl17 = this.__BuildControl__control110();
            __parser.AddParsedSubObject(__ctrl17);
            __ctrl18 = this.__BuildControltdLapVal();
            __parser.AddParsedSubObject(__ctrl18);
            __ctrl19 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(__ctrl19);
            __ctrl20 = this.__BuildControlbtnSendReminder();
            __parser.AddParsedSubObject(__ctrl20);
            __ctrl21 = this.__BuildControl__control113();
            __parser.AddParsedSubObject(__ctrl21);
            __ctrl22 = this.__BuildControlMultiView6();
            __parser.AddParsedSubObject(__ctrl22);
            __ctrl23 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(__ctrl23);
            __ctrl24 = this.__BuildControlGridView4();
            __parser.AddParsedSubObject(__ctrl24);
            __ctrl25 = this.__BuildControl__control139();
            __parser.AddParsedSubObject(__ctrl25);
        }
        
        /// <summary>
        /// Creates the second tab panel, which will hold the reminder controls, the search view and
        /// the request grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.TabPanel __BuildControlpnlRequestSend() {
            global::AjaxControlToolkit.TabPanel ctrl = new global::AjaxControlToolkit.TabPanel();
            this.pnlRequestSend = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            // The template builder does not run __BuildControl__control93 at this point. It keeps
            // a delegate that the panel calls later to create its content.
            ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control93));
            ctrl.ID = "pnlRequestSend";
            // This is the caption shown on the tab itself.
            ctrl.HeaderText = "Request sent";
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 45571;
            __traceData[3] = 18770;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control140() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    ");
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 64341;
            __traceData[3] = 70;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the tab container that holds the two tab panels inside EntryView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {
            global::AjaxControlToolkit.TabContainer ctrl = new global::AjaxControlToolkit.TabContainer();
            this.TabContainer1 = ctrl;
            ctrl.ApplyStyleSheetSkin(this);
            ctrl.ID = "TabContainer1";
            ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(100);
            // ActiveTabIndex counts the TabPanels from 0, and pnlAvailable is added first. Index 1
            // therefore opens the page on pnlRequestSend, the "Request sent" tab.
            ctrl.ActiveTabIndex = 1;
            global::System.Web.UI.LiteralControl __ctrl1;
            global::AjaxControlToolkit.TabPanel __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::AjaxControlToolkit.TabPanel __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            // Only the two TabPanels become tabs. The literals added between them carry the
            // surrounding whitespace.
            global::System.Web.UI.IParserAccessor __parser = ctrl;
            __ctrl1 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlpnlAvailable();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control92();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlpnlRequestSend();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control140();
            __parser.AddParsedSubObject(__ctrl5);
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 31097;
            __traceData[3] = 33333;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control141() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                        </table>
                                                    ");
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 64430;
            __traceData[3] = 258;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds EntryView, the second view of MultiView5. It holds the lblView2Msg label, the
        /// btnSendRequest and lnkBack buttons (both built as Buttons), and TabContainer1, with
        /// literal HTML around them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlEntryView() {
            global::System.Web.UI.WebControls.View ctrl = new global::System.Web.UI.WebControls.View();
            this.EntryView = ctrl;
            ctrl.ID = "EntryView";
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.LiteralControl __ctrl4;
            global::System.Web.UI.WebControls.Button __ctrl5;
            global::System.Web.UI.LiteralControl __ctrl6;
            global::System.Web.UI.WebControls.Button __ctrl7;
            global::System.Web.UI.LiteralControl __ctrl8;
            global::System.Web.UI.LiteralControl __ctrl9;
            global::AjaxControlToolkit.TabContainer __ctrl10;
            global::System.Web.UI.LiteralControl __ctrl11;
            global::System.Web.UI.IParserAccessor __parser = ctrl;
            __ctrl1 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblView2Msg();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControl__control45();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControlbtnSendRequest();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControllnkBack();
            __parser.AddParsedSubObject(__ctrl7);
            __ctrl8 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(__ctrl9);
            // The tab container is added near the end, so it renders after the message label and
            // the two buttons.
            __ctrl10 = this.__BuildControlTabContainer1();
            __parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control141();
            __parser.AddParsedSubObject(__ctrl11);
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 27384;
            __traceData[3] = 37315;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
        
        /// <summary>
        /// Supplies only the whitespace that follows EntryView inside MultiView5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control142() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 64699;
            __traceData[3] = 50;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds MultiView5 with SelectionView as view index 0 and EntryView as index 1; for
        /// example, setting ActiveViewIndex to 1 shows EntryView and hides SelectionView. As with
        /// MultiView6, only View children are kept, and no view renders until ActiveViewIndex is
        /// given a value of 0 or more.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView5() {
            global::System.Web.UI.WebControls.MultiView ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView5 = ctrl;
            ctrl.ID = "MultiView5";
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.View __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.WebControls.View __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::System.Web.UI.IParserAccessor __parser = ctrl;
            __ctrl1 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControlSelectionView();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControlEntryView();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(__ctrl5);
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 13705;
            __traceData[3] = 51060;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
        
        /// <summary>
        /// Supplies the whitespace that follows MultiView5 inside HRView.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control143() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 64765;
            __traceData[3] = 50;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource1. Only its ID is assigned in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = ctrl;
            ctrl.ID = "SqlDataSource1";
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 64815;
            __traceData[3] = 74;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
        
        /// <summary>
        /// Supplies the whitespace between the two data sources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control144() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 64889;
            __traceData[3] = 50;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Creates SqlDataSource4, whose ID is the value GridView4 names in its DataSourceID, so
        /// the two strings must stay identical.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource4() {
            global::System.Web.UI.WebControls.SqlDataSource ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource4 = ctrl;
            ctrl.ID = "SqlDataSource4";
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 64939;
            __traceData[3] = 74;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table that enclose the HRView content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.LiteralControl __BuildControl__control145() {
            global::System.Web.UI.LiteralControl __ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                ");
            object[] __traceData = new object[5];
            __traceData[0] = __ctrl;
            __traceData[2] = 65013;
            __traceData[3] = 178;
            __traceData[4] = true;
            this.__PageInspector_SetTraceData(__traceData);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds HRView, the outermost control in this branch. It holds the lblMsgHR and
        /// lblErrMsgHR labels, then MultiView5, then the two SQL data sources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.View __BuildControlHRView() {
            global::System.Web.UI.WebControls.View ctrl = new global::System.Web.UI.WebControls.View();
            this.HRView = ctrl;
            ctrl.ID = "HRView";
            global::System.Web.UI.LiteralControl __ctrl1;
            global::System.Web.UI.WebControls.Label __ctrl2;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.WebControls.Label __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl5;
            global::System.Web.UI.WebControls.MultiView __ctrl6;
            global::System.Web.UI.LiteralControl __ctrl7;
            global::System.Web.UI.WebControls.SqlDataSource __ctrl8;
            global::System.Web.UI.LiteralControl __ctrl9;
            global::System.Web.UI.WebControls.SqlDataSource __ctrl10;
            global::System.Web.UI.LiteralControl __ctrl11;
            global::System.Web.UI.IParserAccessor __parser = ctrl;
            __ctrl1 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl2 = this.__BuildControllblMsgHR();
            __parser.AddParsedSubObject(__ctrl2);
            __ctrl3 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl3);
            __ctrl4 = this.__BuildControllblErrMsgHR();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl5 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(__ctrl5);
            __ctrl6 = this.__BuildControlMultiView5();
            __parser.AddParsedSubObject(__ctrl6);
            __ctrl7 = this.__BuildControl__control143();
            __parser.AddParsedSubObject(__ctrl7);
            // The data sources are added as siblings after MultiView5 inside the same View. They
            // emit no HTML of their own, so their position in this list only affects the
            // surrounding whitespace literals.
            __ctrl8 = this.__BuildControlSqlDataSource1();
            __parser.AddParsedSubObject(__ctrl8);
            __ctrl9 = this.__BuildControl__control144();
            __parser.AddParsedSubObject(__ctrl9);
            __ctrl10 = this.__BuildControlSqlDataSource4();
            __parser.AddParsedSubObject(__ctrl10);
            __ctrl11 = this.__BuildControl__control145();
            __parser.AddParsedSubObject(__ctrl11);
            object[] __traceData = new object[5];
            __traceData[0] = ctrl;
            __traceData[2] = 12910;
            __traceData[3] = 52292;
            __traceData[4] = false;
            this.__PageInspector_SetTraceData(__traceData);
            return ctrl;
        }
    }
}

#pragma warning restore 1591
