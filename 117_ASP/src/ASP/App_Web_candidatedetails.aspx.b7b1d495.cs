/*
 * Builds a block of the candidate details page's control tree. Each private builder creates one
 * server control or literal HTML run, sets its properties, stores named controls in the page's
 * fields, and returns the control to the builder of its parent. The parent then appends its
 * children one by one through IParserAccessor.AddParsedSubObject. View1 is the largest container
 * built here: it holds Menu1, the MultiView2 search area and the pnlGrid panel around the
 * gvCanDetails grid, whose events go to handler methods inherited from Recr_CandidateDetails. The
 * remaining builders produce the message labels and the read-only candidate and company name boxes
 * with their image links. The call order inside each parent builder is the render order, and
 * literal runs open and close HTML tags separately, so moving a call breaks the markup.
 */
namespace ASP {
    public partial class recr_candidatedetails_aspx : global::Recr_CandidateDetails, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds Label4, the search-area hint about entering dates as MM/dd/yy. The new label goes
        /// into this.Label4 first, so page code can read or change it once the tree exists.
        /// DebuggerNonUserCode makes the debugger step over this method, and the same attribute
        /// sits on every builder in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            // The skin is applied before ID, colour and text are assigned, so the values set on
            // the next lines override whatever the page's style sheet theme gives a Label.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            // FromArgb(0, 64, 0) is red 0, green 64 and blue 0 on the 0–255 scale, so the hint
            // renders in a dark green.
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 64, 0);
            @__ctrl.Text = "*  To filter dates, use MM/dd/yy format to get best result.";
            // Passes the control, a null, two fixed integers and a flag to
            // __PageInspector_SetTraceData. Every builder in this class that returns a control
            // makes the same call just before returning, each with its own numbers.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        18806, 
                        137, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Last child of View4: closes the cell, row and table that the search controls sit in.
        /// Because it is added after Label4, the date hint still falls inside that table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        <td></td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        18943, 
                        293, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View4, the search area, from alternating literal runs and server controls: label
        /// lbl1, drop-down cboFields, Label25, text box txtSearch, image button ImageButton3 and
        /// Label4. Each child builder runs and its result is added at once, so the sequence of
        /// calls below is exactly the order in which the pieces render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView4() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View4 = @__ctrl;
            @__ctrl.ID = "View4";
            global::System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control20();
            // The cast reaches IParserAccessor.AddParsedSubObject, through which each child below
            // is handed to the view in turn.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parser1);
            global::System.Web.UI.WebControls.Label __parser3 = this.__BuildControllbl1();
            __parser.AddParsedSubObject(__parser3);
            global::System.Web.UI.LiteralControl __parser5 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(__parser5);
            global::System.Web.UI.WebControls.DropDownList __parser7 = this.__BuildControlcboFields();
            __parser.AddParsedSubObject(__parser7);
            global::System.Web.UI.LiteralControl __parser9 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(__parser9);
            global::System.Web.UI.WebControls.Label __parser11 = this.__BuildControlLabel25();
            __parser.AddParsedSubObject(__parser11);
            global::System.Web.UI.LiteralControl __parser13 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(__parser13);
            global::System.Web.UI.WebControls.TextBox __parser15 = this.__BuildControltxtSearch();
            __parser.AddParsedSubObject(__parser15);
            global::System.Web.UI.LiteralControl __parser17 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(__parser17);
            global::System.Web.UI.WebControls.ImageButton __parser19 = this.__BuildControlImageButton3();
            __parser.AddParsedSubObject(__parser19);
            global::System.Web.UI.LiteralControl __parser21 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(__parser21);
            // Label4 is added after the image button and before the closing literal, which places
            // the date hint after the search button inside the same table.
            global::System.Web.UI.WebControls.Label __parser23 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__parser23);
            global::System.Web.UI.LiteralControl __parser25 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(__parser25);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        16349, 
                        2898, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows View4 inside MultiView2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        19247, 
                        42, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds MultiView2 with View4 as its only View child, placed between two whitespace
        /// literals. ActiveViewIndex keeps its default of -1 here, and under that value a MultiView
        /// renders no view. The search area therefore appears only after page code activates View4.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView2() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            // Kept in this.MultiView2 so page code can switch which view is active.
            this.MultiView2 = @__ctrl;
            @__ctrl.ID = "MultiView2";
            global::System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control19();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parser1);
            global::System.Web.UI.WebControls.View __parser3 = this.__BuildControlView4();
            __parser.AddParsedSubObject(__parser3);
            global::System.Web.UI.LiteralControl __parser5 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(__parser5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        16257, 
                        3048, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row that hold MultiView2, then opens a new row whose padTop10 cell
        /// receives pnlGrid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"padTop10\">\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        19305, 
                        221, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens three nested divs with the classes container-table100, wrap-table100 and "table100
        /// ver1 m-b-110" around the grid. control46 closes all three, so these two literals must
        /// stay paired around gvCanDetails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <div class=\"container-table100\">\r\n                                                <div class=\"wrap-table100\">\r\n                                                    <div class=\"table100 ver1 m-b-110\">\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        19587, 
                        302, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's FooterStyle: it receives the style object the grid already owns and
        /// changes it in place, which is why it returns nothing. FromArgb(0, 0, 102) has blue 102
        /// and no red or green, a dark blue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control30(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 102);
        }
        
        /// <summary>
        /// Sets only a CSS class on RowStyle, so data-row appearance comes from whatever CSS rule
        /// matches tablerow rather than from inline values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control31(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "tablerow";
        }
        
        /// <summary>
        /// First child of the check column's header template: whitespace before chkAll. Setting
        /// TemplateControl to this page ties the literal to the page, and every control created
        /// inside the grid's templates does the same.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        21238, 
                        74, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the chkAll box for the check column's header. A fresh box is made each time the
        /// header template is instantiated. Its onclick attribute, set through IAttributeAccessor,
        /// renders unchanged and calls the client function CheckUnCheck with the box itself. No
        /// server event is wired to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control36() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAll";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CheckUnCheck(this)");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        21312, 
                        72, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        21384, 
                        74, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Trailing whitespace of the header template, written after control37's whitespace, so the
        /// header cell ends with two whitespace runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        21526, 
                        70, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template method for the check column. The grid calls it with the header cell's
        /// container, and it adds whitespace, chkAll and two more whitespace literals to that
        /// container. Nothing here is stored in a page field, so chkAll can be reached only through
        /// the container it was added to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control34(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control35();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parser1);
            global::System.Web.UI.WebControls.CheckBox __parser3 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(__parser3);
            global::System.Web.UI.LiteralControl __parser5 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(__parser5);
            global::System.Web.UI.LiteralControl __parser7 = this.__BuildControl__control38();
            __parser.AddParsedSubObject(__parser7);
        }
        
        /// <summary>
        /// Whitespace placed before chkItem in each row's check cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        21697, 
                        74, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkItem, one per data row, because the item template runs once for every row. The
        /// ID repeats on every row, but each GridViewRow is its own naming container, so the
        /// rendered IDs differ. The chkSelectChild class marks every row box with a common class
        /// name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control41() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            @__ctrl.CssClass = "chkSelectChild";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        21771, 
                        70, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace written after chkItem, closing out the row cell's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        21841, 
                        70, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template method for the check column. It runs once per data row with that row's
        /// cell as container and adds whitespace, chkItem and whitespace. The instance for row
        /// three, for example, gets its own chkItem, separate from every other row's.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control40();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parser1);
            global::System.Web.UI.WebControls.CheckBox __parser3 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(__parser3);
            global::System.Web.UI.LiteralControl __parser5 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(__parser5);
        }
        
        /// <summary>
        /// Builds the grid's first column, a TemplateField. The builders only wrap control34 and
        /// control39 as delegates, so no controls are created here; they are created each time the
        /// grid instantiates a template. The item builder gets null as its values-extraction
        /// method, so this column gives back no values for two-way binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control33() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control34));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control39), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second column, a CommandField that shows only a Select button, drawn as the
        /// image ~/Images/ico_edit16.gif under the header Edit. A click selects that row and raises
        /// SelectedIndexChanged, which reaches gvCanDetails_SelectedIndexChanged. With
        /// ButtonType.Image, the text " Edit " becomes the image's alternate text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField __BuildControl__control43() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CommandField();
            @__ctrl.ButtonType = global::System.Web.UI.WebControls.ButtonType.Image;
            @__ctrl.HeaderText = "Edit";
            @__ctrl.SelectImageUrl = "~/Images/ico_edit16.gif";
            @__ctrl.SelectText = " Edit ";
            @__ctrl.ShowSelectButton = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two columns to the grid's own Columns collection. Display order follows the Add
        /// order: the check column comes first and Edit second.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField __parser1 = this.__BuildControl__control33();
            @__ctrl.Add(__parser1);
            global::System.Web.UI.WebControls.CommandField __parser3 = this.__BuildControl__control43();
            @__ctrl.Add(__parser3);
        }
        
        /// <summary>
        /// Fills PagerStyle with a white background, dark blue (0, 0, 102) text and left alignment.
        /// The grid's AllowPaging is false, so no pager row shows these settings while that remains
        /// so.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control44(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 0, 102);
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        /// <summary>
        /// Fills HeaderStyle: class SpineTDLight, bold white text and a fixed row height of 25
        /// pixels, which applies to the row that holds chkAll and the Edit heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control45(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
        }
        
        /// <summary>
        /// Builds gvCanDetails, the candidate grid. It draws its rows from the data source control
        /// whose ID is SqlDataSource1 and keeps each row's CandidateID in DataKeys. Handlers can
        /// therefore read the key of the selected or checked row even though no column displays it.
        /// With paging off, every row the source returns renders on one page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlgvCanDetails() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // The field is assigned before any property is set, so this.gvCanDetails refers to the
            // finished grid once the builder returns.
            this.gvCanDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvCanDetails";
            @__ctrl.AllowPaging = false;
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            // DataKeyNames names a single field, so each row keeps exactly one key value. The data
            // source must return a column called CandidateID, or binding fails.
            string[] dataKeys1 = new string[] {
                    "CandidateID"};
            @__ctrl.DataKeyNames = dataKeys1;
            // Because DataSourceID is set, the grid binds itself from SqlDataSource1 during the
            // page life cycle without page code calling DataBind.
            @__ctrl.DataSourceID = "SqlDataSource1";
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(1, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "tblGrid";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; white-space: nowrap; border-left: silver 1px solid; border-bottom: silver 1px solid");
            // Each style builder receives the grid's own style object and fills it in place. These
            // calls therefore need the grid to exist, and they must come after the property lines
            // that precede them.
            this.__BuildControl__control30(@__ctrl.FooterStyle);        
            this.__BuildControl__control31(@__ctrl.RowStyle);        
            this.__BuildControl__control32(@__ctrl.Columns);        
            this.__BuildControl__control44(@__ctrl.PagerStyle);        
            this.__BuildControl__control45(@__ctrl.HeaderStyle);
            // DataBound fires once after all rows are bound. RowDataBound fires once per row,
            // header and footer included, so its handler sees each row's chkItem as that row is
            // built.
            @__ctrl.DataBound += new global::System.EventHandler(this.gvCanDetails_DataBound);
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.gvCanDetails_RowDataBound);
            // Raised after the Edit image selects a row; at that point the grid's SelectedIndex
            // and SelectedDataKey identify the chosen candidate.
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.gvCanDetails_SelectedIndexChanged);
            @__ctrl.PageIndexChanged += new global::System.EventHandler(this.gvCanDetails_PageIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        19889, 
                        2955, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the three divs opened by control29, ending the wrapper around the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        22844, 
                        210, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds pnlGrid, a Panel that renders as a div with class gridwidth1. Its children are
        /// the opening divs, the grid and the closing divs, added in that order. Keeping it in
        /// this.pnlGrid lets page code show or hide the whole grid area through one control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGrid";
            @__ctrl.CssClass = "gridwidth1";
            global::System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control29();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parser1);
            // The grid is built here, inside the panel's builder, so gvCanDetails and its field
            // exist only once pnlGrid has been built.
            global::System.Web.UI.WebControls.GridView __parser3 = this.__BuildControlgvCanDetails();
            __parser.AddParsedSubObject(__parser3);
            global::System.Web.UI.LiteralControl __parser5 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(__parser5);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        19526, 
                        3540, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the padTop10 cell and its row, adds an empty row, and closes the table whose rows
        /// hold MultiView2 and pnlGrid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td></td>\r\n                                </tr>\r\n                            </table>\r\n                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        23066, 
                        270, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds View1 from literals, Menu1, MultiView2, another literal, pnlGrid and a closing
        /// literal. MultiView2 and pnlGrid are built within this call, so once View1 returns, every
        /// search and grid control below it exists and its page field is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView1() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            global::System.Web.UI.LiteralControl __parser1 = this.__BuildControl__control10();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parser1);
            global::System.Web.UI.LiteralControl __parser3 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__parser3);
            global::System.Web.UI.WebControls.Menu __parser5 = this.__BuildControlMenu1();
            __parser.AddParsedSubObject(__parser5);
            global::System.Web.UI.LiteralControl __parser7 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(__parser7);
            global::System.Web.UI.LiteralControl __parser9 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__parser9);
            // MultiView2 follows Menu1 and two literals, so the search area renders below the menu
            // and above the grid panel.
            global::System.Web.UI.WebControls.MultiView __parser11 = this.__BuildControlMultiView2();
            __parser.AddParsedSubObject(__parser11);
            global::System.Web.UI.LiteralControl __parser13 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(__parser13);
            global::System.Web.UI.WebControls.Panel __parser15 = this.__BuildControlpnlGrid();
            __parser.AddParsedSubObject(__parser15);
            global::System.Web.UI.LiteralControl __parser17 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(__parser17);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        13992, 
                        9355, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        23347, 
                        26, 
                        true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        23409, 
                        30, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a div with classes padTop10 and padBotm10 around the two message labels; control52
        /// closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"padTop10 padBotm10\">\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        23565, 
                        96, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblMsg with no text. It renders as an empty span until page code assigns Text,
        /// and FromArgb(0, 102, 153) gives that text a dark teal blue.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 102, 153);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        23661, 
                        70, 
                        false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        23731, 
                        34, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblerr, red and classed spnerrmsg, also empty until page code sets its text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblerr() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblerr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblerr";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.CssClass = "spnerrmsg";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        23765, 
                        87, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message div and opens a table whose first row holds one cell spanning three
        /// columns, into which lblErrMsg goes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                            <table>\r\n                                <tr>\r\n                                    <td colspan=\"3\">\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        23852, 
                        207, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblErrMsg in red with no text, the full-width first row of the form table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        24059, 
                        69, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the error row and opens the next row and its first cell for lblCanName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        24128, 
                        204, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCanName with the fixed text "Candidate Name *"; the asterisk is part of the
        /// label text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCanName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCanName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCanName";
            @__ctrl.Text = "Candidate Name *";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        24332, 
                        78, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens a cell spanning two columns for the name box and its
        /// search link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan=\"2\">\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        24410, 
                        139, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a nested one-row table whose first cell has zero left padding, so txtCanName lines
        /// up with the cell edge.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        24901, 
                        233, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtCanName: read-only, at most 100 characters, 350 pixels wide. Because ReadOnly
        /// is true, the server does not load a posted value for this box on postback, so text
        /// placed in it by client script does not reach its Text property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCanName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCanName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCanName";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 100;
            @__ctrl.ReadOnly = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: left");
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        25134, 
                        204, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the text box cell, opens a second zero-padding cell and starts an anchor. The
        /// anchor's href calls the client function openSearch with the strings 'hdnCandidateID',
        /// 'txtHFld' and 'CanList'. Img2 is added inside this anchor, so clicking the image follows
        /// that link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    <a href=\"javascript:openSearch('hdnCandidateID','txtHFld','CanList')\">\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        25338, 
                        317, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Img2, an img tag aligned middle with no border, whose source ../Images/emp1.gif
        /// is resolved relative to the page's folder. Its onclick returns the result of
        /// IMG1_onclick(). If that result is false, the browser cancels the click, and the anchor's
        /// openSearch call does not run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlImg2() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.Img2 = @__ctrl;
            @__ctrl.ID = "Img2";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "return IMG1_onclick()");
            @__ctrl.Src = "../Images/emp1.gif";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        25655, 
                        115, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the anchor, the cells, the nested table, the outer cell and row, then opens the
        /// next row for lblCompName. The candidate row's layout repeats there for the company.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </a>\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        25770, 
                        418, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblCompName with the fixed text "Company Name *".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCompName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCompName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCompName";
            @__ctrl.Text = "Company Name *";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        26188, 
                        77, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the label cell and opens a two-column cell plus a nested table whose first,
        /// zero-padding cell holds txtCompName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td colspan=\"2\">\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        26265, 
                        330, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtCompName with the same read-only, 100-character and 350-pixel settings as
        /// txtCanName. It gets no text-align style, and its posted value is likewise ignored on
        /// postback because it is read-only.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCompName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCompName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCompName";
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 100;
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(350, global::System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        26595, 
                        180, 
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the company link cell and an anchor that calls openSearch with 'HdnCompId',
        /// 'txtHFld' and 'user_info'. The second argument matches the candidate link; the first and
        /// third differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td style=\"padding-left: 0px\">\r\n                                                    <a href=\"javascript:openSearch('HdnCompId','txtHFld','user_info')\">\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        26775, 
                        314, 
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Img6 with the same alignment, border, source and onclick as Img2, so both links
        /// share the IMG1_onclick check. Only the ID and the page field it is stored in differ.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlImg6() {
            global::System.Web.UI.HtmlControls.HtmlImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlImage();
            this.Img6 = @__ctrl;
            @__ctrl.ID = "Img6";
            @__ctrl.Align = "middle";
            @__ctrl.Border = 0;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "return IMG1_onclick()");
            @__ctrl.Src = "../Images/emp1.gif";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl, 
                        null, 
                        27089, 
                        115, 
                        false});
            return @__ctrl;
        }
    }
}
