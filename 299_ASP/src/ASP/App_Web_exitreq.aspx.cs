#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// mishr_exitreq_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class mishr_exitreq_aspx : global::ExitReq, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the paged grid, stores it in GridView1 and returns it to __BuildControlpnlGrid.
        /// DebuggerNonUserCode, which every method in this class carries, makes the debugger step
        /// over the method instead of into it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView __BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            // The field is assigned before any property is set, so GridView1 already points at
            // this instance while the rest of the method configures it and attaches handlers.
            this.GridView1 = @__ctrl;
            // The stylesheet skin is applied before the explicit values below, so any property set
            // afterwards in this method overrides the skin's value for that property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            // Paging is on and no PageSize is set here, so the grid shows pages of the default
            // size of 10 rows. PageIndexChanged, wired below, runs after the user moves to another
            // page.
            @__ctrl.AllowPaging = true;
            @__ctrl.BackColor = System.Drawing.Color.White;
            // 204 in each channel is hex CC, a light gray that draws the grid's border.
            @__ctrl.BorderColor = System.Drawing.Color.FromArgb(204, 204, 204);
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = System.Web.UI.WebControls.Unit.Pixel(1);
            @__ctrl.CellPadding = 3;
            // Each bound row's DataKeys entry holds that row's SrNo value. Handlers can read it
            // for the selected or bound row even if no visible column shows SrNo.
            @__ctrl.DataKeyNames = new string[] {
                    "SrNo"};
            // The data source is looked up by this ID string, not by reference, so it must stay
            // equal to the ID set in __BuildControlSqlDataSource1. A mismatch is only reported at
            // run time, when the grid connects to its data.
            @__ctrl.DataSourceID = "SqlDataSource1";
            // The 730 pixel width fixes the grid's outer size. The inline style applied next adds
            // a silver 1px border on all four sides and white-space nowrap, which keeps cell text
            // on one line even when that makes columns wider.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(730);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; white-space: nowrap; border-bottom: silver 1px solid");
            // CssClass tblGrid is layered on top of the inline Style attribute and the explicit
            // colors above. Where the stylesheet and the inline style set the same property, the
            // inline style takes precedence in the browser.
            @__ctrl.CssClass = "tblGrid";
            // The numbered helpers receive the grid's existing FooterStyle, RowStyle, Columns,
            // PagerStyle, SelectedRowStyle and HeaderStyle objects as arguments rather than
            // returning new ones. Whatever they set applies directly to this grid instance.
            this.__BuildControl__control24(@__ctrl.FooterStyle);
            this.__BuildControl__control25(@__ctrl.RowStyle);
            this.__BuildControl__control26(@__ctrl.Columns);
            this.__BuildControl__control37(@__ctrl.PagerStyle);
            this.__BuildControl__control38(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control39(@__ctrl.HeaderStyle);
            // Handlers are attached only after every property is set. DataBound and RowDataBound
            // run while the grid binds to SqlDataSource1, SelectedIndexChanged runs when a row is
            // selected, and PageIndexChanged runs after paging.
            @__ctrl.DataBound += new System.EventHandler(this.GridView1_DataBound);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GridView1_SelectedIndexChanged);
            @__ctrl.PageIndexChanged += new System.EventHandler(this.GridView1_PageIndexChanged);
            // The control, a null, two integers and a flag go to __PageInspector_SetTraceData.
            // Every builder that returns a control ends with this five-element call. In this class
            // the flag is true for each LiteralControl and false for every other control type.
            object[] __o = new object[5] {
                @__ctrl,
                null,
                11641,
                2973,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits three closing div tags followed by indentation, as fixed text.
        /// __BuildControlpnlGrid adds it directly after GridView1, so it balances only if three
        /// divs were opened earlier inside or around that panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            </div>
                                                        </div>
                                                    </div>
                                                ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                14614,
                242,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel that wraps the grid. Its three children are the literal from
        /// __BuildControl__control23, then GridView1, then the closing literal from
        /// __BuildControl__control40, added in exactly the order in which they render.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlGrid() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlGrid";
            // The gridwidth1 class goes on the panel's outer element, so the 730 pixel grid sits
            // inside whatever width that class gives the panel.
            @__ctrl.CssClass = "gridwidth1";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control23();
            // AddParsedSubObject puts each child into the panel's Controls as if it had been
            // parsed from markup. The cast is needed because Control implements this method as an
            // explicit IParserAccessor member.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.GridView @__ctrl2;
            // The grid is built only now, after the opening literal has been added. Moving this
            // call above __BuildControl__control23 would render the grid before its opening
            // markup.
            @__ctrl2 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] __o = new object[5] {
                @__ctrl,
                null,
                11246,
                3622,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal that holds only a newline and indentation. __BuildControlView1 places it between
        /// pnlGrid and SqlDataSource1, where it affects only the spacing of the rendered HTML.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control41() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                14868,
                50,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source control named by the grid's DataSourceID. Only its ID is set in
        /// this method, and unlike the visible controls it is not skinned, since a data source
        /// control renders no HTML of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            object[] __o = new object[5] {
                @__ctrl,
                null,
                14918,
                74,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes a td, a tr and a table. It is the last child that __BuildControlView1 adds, so it
        /// ends a table that one of the literals added earlier in the view must open.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                    </table>
                                ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                14992,
                178,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the view's 13 children in order. These are two literals, Menu1, a literal,
        /// lblMsg, a literal, lblErrMsg1, two literals, pnlGrid, a literal, SqlDataSource1 and a
        /// closing literal. The fragments between the controls supply the surrounding table markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView1() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control12();
            // One IParserAccessor reference to the view is reused for all 13 additions, so each
            // child is appended after the previous one. Inserting a new control means placing its
            // builder call at the point in this sequence where it should render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Menu @__ctrl3;
            @__ctrl3 = this.__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Label @__ctrl5;
            // lblMsg and lblErrMsg1 are placed above pnlGrid, so any message text they hold
            // renders before the grid.
            @__ctrl5 = this.__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControllblErrMsg1();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.__BuildControlpnlGrid();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl12;
            // SqlDataSource1 is added after pnlGrid, yet the grid can still reach it. DataSourceID
            // is resolved by looking up the ID among the controls of the naming container when the
            // grid connects to its data, not while the tree is being built.
            @__ctrl12 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl13);
            object[] __o = new object[5] {
                @__ctrl,
                null,
                8496,
                6685,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal made only of a newline and indentation, with no markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control43() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                15181,
                34,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a full-width table with one row and a cell of class EmpNote1td. Later fragments,
        /// such as the one from __BuildControl__control46, close that cell and row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    <table width=""100%"">
                                        <tr>
                                            <td class=""EmpNote1td"">
                                                ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                15251,
                223,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Static HTML for the note panel. The span with class EmpNote1Letter wraps only the first
        /// letter, so the stylesheet can style that letter apart from the rest of the div of class
        /// EmpNote1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control45() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    <div class=""EmpNote1"">
                                                        <span class=""EmpNote1Letter"">W</span>e believe that every employee is an asset to
                                                        our organization. We are grateful to you for your support & co-operation throughout
                                                        your stay. To continue to prosper and maintain a competitive edge we believe in
                                                        improving our performance continuously. Your inputs will be valuable to our organization.
                                                        Your suggestions can help our organization in the long run. The information given
                                                        to us will always be kept confidential and your identity will never be disclosed.
                                                    </div>
                                                ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                15517,
                1028,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel whose single child is the note literal from __BuildControl__control45. Setting
        /// pnlEmpNote1.Visible shows or hides the whole note as one unit.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlEmpNote1() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlEmpNote1 = @__ctrl;
            // The skin is applied before the ID is set, the same order as the other skinned
            // builders. Only the ID is set explicitly here, so any styling comes from the skin or
            // from the literal's own classes.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlEmpNote1";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control45();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            object[] __o = new object[5] {
                @__ctrl,
                null,
                15474,
                1083,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the note cell and its row, then opens a new row whose cell is fixed at 20px high.
        /// The closing fragment from __BuildControl__control47 ends that cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td style=""height: 20px;"">
                                                ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                16557,
                266,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label with a red foreground and no initial text. It renders an empty span until
        /// its Text is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            object[] __o = new object[5] {
                @__ctrl,
                null,
                16823,
                69,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the 20px cell and its row, then opens another row and cell for the content that
        /// follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            </td>
                                        </tr>
                                        <tr>
                                            <td>
                                                ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                16892,
                244,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                17221,
                54,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption literal. Like the one from __BuildControl__control52, it sets TemplateControl to
        /// this page, which the other literals in this class do not.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            Employee Details
                                                        ");
            @__ctrl.TemplateControl = this;
            object[] __o = new object[5] {
                @__ctrl,
                null,
                17398,
                136,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a container passed in by the caller instead of creating one. It builds the caption
        /// literal from __BuildControl__control50 and adds it through the container's
        /// IParserAccessor. It returns nothing and, unlike the other builders, makes no
        /// __PageInspector_SetTraceData call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control50();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Indentation-only literal that also sets TemplateControl to this page, matching
        /// __BuildControl__control50.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __o = new object[5] {
                @__ctrl,
                null,
                17626,
                62,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a nested table, its first row and its first cell. The fragments from
        /// __BuildControl__control54 onward close and reopen cells and rows to lay out the form as
        /// label and field pairs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                <table>
                                                                    <tr>
                                                                        <td>
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                17726,
                303,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption label for the employee field. Its text is fixed here, so it does not depend on
        /// any data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label11 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Employee";
            object[] __o = new object[5] {
                @__ctrl,
                null,
                18029,
                67,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the neighbouring cell, placing a field beside its
        /// label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                18096,
                235,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Employee box 300 pixels wide, holding at most 150 characters and styled with class
        /// input1. ReadOnly blocks typing in the browser. AutoPostBack and the
        /// txtEmployee_TextChanged handler are also wired to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtEmployee() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtEmployee";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 150;
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            @__ctrl.TextChanged += new System.EventHandler(this.txtEmployee_TextChanged);
            object[] __o = new object[5] {
                @__ctrl,
                null,
                18331,
                264,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                18595,
                78,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The button's Click event runs btnShowDetails_Click. No ValidationGroup is set, so the
        /// button uses the default group, and a click does not run RequiredFieldValidator3, which
        /// belongs to groupSave.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnShowDetails() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnShowDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnShowDetails";
            @__ctrl.Text = "Show Details";
            @__ctrl.Click += new System.EventHandler(this.btnShowDetails_Click);
            object[] __o = new object[5] {
                @__ctrl,
                null,
                18673,
                199,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row, then opens a new row and its first cell for the next label and
        /// field pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                18872,
                384,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// The asterisk in this caption marks the resignation date as required.
        /// RequiredFieldValidator3, which checks txtResigProp, enforces that requirement.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Res . Proposed Date *";
            object[] __o = new object[5] {
                @__ctrl,
                null,
                19256,
                79,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control57() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                19335,
                235,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// MaxLength 9 fits the dd-MMM-yy text the calendar extender writes: 2 day digits, a
        /// hyphen, a 3-letter month, a hyphen and 2 year digits make 2+1+3+1+2 = 9 characters.
        /// AutoPostBack sends the page back when the text changes, and txtResigProp_TextChanged
        /// handles that change on the server.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtResigProp() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtResigProp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtResigProp";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 9;
            @__ctrl.CssClass = "input100";
            @__ctrl.TextChanged += new System.EventHandler(this.txtResigProp_TextChanged);
            object[] __o = new object[5] {
                @__ctrl,
                null,
                19570,
                236,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control58() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                19806,
                78,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a popup calendar to txtResigProp that opens when imagebtn1 is clicked. Both
        /// links are ID strings, so renaming either control without updating TargetControlID or
        /// PopupButtonID breaks the popup. Enabled is set to true, and dates are written in
        /// dd-MMM-yy form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControltxtResigProp_CalendarExtender() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.txtResigProp_CalendarExtender = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtResigProp_CalendarExtender";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "imagebtn1";
            @__ctrl.TargetControlID = "txtResigProp";
            object[] __o = new object[5] {
                @__ctrl,
                null,
                19884,
                345,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control59() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                20229,
                78,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar icon that txtResigProp_CalendarExtender uses as its popup button through the ID
        /// imagebtn1. It is not skinned. The image path is relative to the page's URL and points
        /// one folder up, into Images. Fixed style and type attributes are added next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputImage __BuildControlimagebtn1() {
            global::System.Web.UI.HtmlControls.HtmlInputImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputImage();
            this.imagebtn1 = @__ctrl;
            @__ctrl.ID = "imagebtn1";
            @__ctrl.Src = "../Images/dates.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 0; height: 15px; width: 18px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                20307,
                204,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                20511,
                78,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks only that txtResigProp is not blank, and only when validation runs for the group
        /// groupSave. ErrorMessage is empty, so the tooltip is the only message text the validator
        /// carries, and its rendered box is just 1 pixel wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator3() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator3";
            @__ctrl.ControlToValidate = "txtResigProp";
            @__ctrl.ErrorMessage = "";
            @__ctrl.ToolTip = "Date can not be blank !";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(1);
            object[] __o = new object[5] {
                @__ctrl,
                null,
                20589,
                386,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                20975,
                78,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint label explaining the resignation date field. It adds no logic.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel4() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Text = "( Date on which resignation requested )";
            object[] __o = new object[5] {
                @__ctrl,
                null,
                21053,
                97,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row, then opens the row and cell for the notice period pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                21150,
                384,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the notice period. It has the same 137 pixel width as Label1, so the two
        /// captions take equal horizontal space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNoticePeriodDaysT() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNoticePeriodDaysT = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNoticePeriodDaysT";
            @__ctrl.Text = "Notice Period Days";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(137);
            object[] __o = new object[5] {
                @__ctrl,
                null,
                21534,
                104,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                21638,
                235,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label that starts with empty text in a bold font. It shows a value only after its
        /// Text is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNoticePeriodDays() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNoticePeriodDays = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNoticePeriodDays";
            @__ctrl.Text = "";
            @__ctrl.Font.Bold = true;
            object[] __o = new object[5] {
                @__ctrl,
                null,
                21873,
                88,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the notice period cell and row, then opens the row and cell for the last working
        /// date pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                21961,
                384,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the last working date. The asterisk marks it as required, and it is 137
        /// pixels wide like lblNoticePeriodDaysT.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Last Working Date *";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(137);
            object[] __o = new object[5] {
                @__ctrl,
                null,
                22345,
                91,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the cell for the date field itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td>
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                22436,
                235,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same 9-character limit and input100 class as txtResigProp, for the dd-MMM-yy
        /// text that CalendarExtender1 writes. AutoPostBack is set, but unlike txtResigProp, this
        /// builder wires no TextChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtLastWorkDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLastWorkDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLastWorkDate";
            @__ctrl.AutoPostBack = true;
            @__ctrl.MaxLength = 9;
            @__ctrl.CssClass = "input100";
            object[] __o = new object[5] {
                @__ctrl,
                null,
                22671,
                198,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                22869,
                78,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Popup calendar for txtLastWorkDate, opened by clicking image1, with the same dd-MMM-yy
        /// format as the resignation date calendar. The TargetControlID and PopupButtonID strings
        /// must match the IDs set in __BuildControltxtLastWorkDate and __BuildControlimage1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.CalendarExtender1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CalendarExtender1";
            @__ctrl.Enabled = true;
            @__ctrl.Format = "dd-MMM-yy";
            @__ctrl.PopupButtonID = "image1";
            @__ctrl.TargetControlID = "txtLastWorkDate";
            object[] __o = new object[5] {
                @__ctrl,
                null,
                22947,
                333,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                23280,
                78,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Calendar icon that serves as CalendarExtender1's popup button through the ID image1. It
        /// uses the same relative image path and inline style as imagebtn1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputImage __BuildControlimage1() {
            global::System.Web.UI.HtmlControls.HtmlInputImage @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputImage();
            this.image1 = @__ctrl;
            @__ctrl.ID = "image1";
            @__ctrl.Src = "../Images/dates.gif";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "border: 0; height: 15px; width: 18px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                23358,
                201,
                false
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
        
        /// <summary>
        /// Indentation-only literal, like those from __BuildControl__control58,
        /// __BuildControl__control59 and __BuildControl__control60. It carries no markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            ");
            object[] __o = new object[5] {
                @__ctrl,
                null,
                23559,
                78,
                true
            };
            this.__PageInspector_SetTraceData(__o);
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
