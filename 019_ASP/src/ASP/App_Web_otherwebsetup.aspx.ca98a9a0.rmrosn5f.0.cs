/*
 * Builds the server controls for one screen of a page. A MultiView shows View4 first. Its second
 * view, View3, holds summary labels, export, save and back buttons, a scrolling panel with a grid
 * and two SQL data sources, message labels and a second save/back pair. A run of hidden fields
 * follows inside table markup. Each private builder creates one control, sets its ID and
 * properties, stores it in the page field of the same name where there is one, and wires any
 * server events. It then passes the control to __PageInspector_SetTraceData and returns it.
 * Container builders for Panel1, View3 and MultiView1 call their child builders in markup order
 * and add each result through IParserAccessor.AddParsedSubObject, so call order is render order,
 * with LiteralControl builders supplying the HTML between controls.
 */
namespace ASP {
    
    
    public partial class adm_otherwebsetup_aspx : global::ADM_OtherWebSetup, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the data source kept in grvSqlDataSourceAttenGrp. Only its ID is set here, so
        /// this builder gives it no connection, query or parameters; anything bound to it gets its
        /// data settings from other page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlgrvSqlDataSourceAttenGrp() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.grvSqlDataSourceAttenGrp = @__ctrl;
            @__ctrl.ID = "grvSqlDataSourceAttenGrp";
            // Every builder makes this trace call last, after all properties are set, passing the
            // finished control with fixed values, and then returns that same instance to its
            // caller.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 80713, 66, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal that follows grvSqlDataSourceAttenGrp inside Panel1.
        /// DebuggerNonUserCode on this and the other builders lets the debugger step over them
        /// rather than into them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control281() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 80779, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the scrolling box for the grid area: a fixed 1100 by 500 pixel panel whose
        /// contents scroll rather than stretch the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanel1() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.Panel1 = @__ctrl;
            // The stylesheet skin is applied before the size and scrollbar settings, so the values
            // assigned below take precedence over any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel1";
            // Unit(500D, Pixel) renders as a height of 500px. With ScrollBars.Auto, a grid of 40
            // rows at 20 pixels each (800 pixels) would get a vertical scrollbar, while a 10-row
            // grid (200 pixels) would not.
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(500D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ScrollBars = global::System.Web.UI.WebControls.ScrollBars.Auto;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(1100D, global::System.Web.UI.WebControls.UnitType.Pixel);
            global::System.Web.UI.LiteralControl leftctrl2;
            leftctrl2 = this.__BuildControl__control112();
            System.Web.UI.IParserAccessor @__parser;
            // Children go in through IParserAccessor, the same path declarative markup uses. The
            // order of the AddParsedSubObject calls below is the order in which they render.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(leftctrl2);
            global::System.Web.UI.WebControls.GridView rightctrl3;
            // GridView1 is the only visible control in the panel. SqlDataSource1 and
            // grvSqlDataSourceAttenGrp follow it but render no HTML of their own, so only the grid
            // and the literal text appear.
            rightctrl3 = this.__BuildControlGridView1();
            @__parser.AddParsedSubObject(rightctrl3);
            global::System.Web.UI.LiteralControl leftctrl4;
            leftctrl4 = this.__BuildControl__control279();
            @__parser.AddParsedSubObject(leftctrl4);
            global::System.Web.UI.WebControls.SqlDataSource rightctrl5;
            rightctrl5 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(rightctrl5);
            global::System.Web.UI.LiteralControl leftctrl6;
            leftctrl6 = this.__BuildControl__control280();
            @__parser.AddParsedSubObject(leftctrl6);
            global::System.Web.UI.WebControls.SqlDataSource rightctrl7;
            rightctrl7 = this.__BuildControlgrvSqlDataSourceAttenGrp();
            @__parser.AddParsedSubObject(rightctrl7);
            global::System.Web.UI.LiteralControl leftctrl8;
            leftctrl8 = this.__BuildControl__control281();
            @__parser.AddParsedSubObject(leftctrl8);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 53728, 27113, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal HTML that ends the cell and row holding Panel1 and opens a new row and cell for
        /// the error label. Its tags must stay balanced with the literals on either side, or the
        /// surrounding table layout breaks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control282() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n    " +
                    "                                    <tr>\r\n                                            <td>\r\n                   " +
                    "                             ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 80841, 244, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label drawn in red. No Text is set here, so it shows nothing until page code
        /// assigns a message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblErrMsg1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErrMsg1 = @__ctrl;
            // Skin first, then ForeColor, so the red set here overrides any colour the skin gives
            // labels.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsg1";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81085, 70, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between lblErrMsg1 and lblMsg1, which share one table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control283() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81155, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Status-message label with CSS class spnMsg and an explicit colour of RGB 0, 102, 153,
        /// i.e. hex 006699. ForeColor is written as an inline style, so it applies alongside
        /// whatever the class defines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg1";
            @__ctrl.CssClass = "spnMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(0, 102, 153);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81205, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same close-row, open-row markup as __BuildControl__control282, here moving from the
        /// message labels to the row holding btnSave and btnBack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control284() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n    " +
                    "                                    <tr>\r\n                                            <td>\r\n                   " +
                    "                             ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81294, 244, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button for the lower button row, placed below the messages.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            // The browser runs lockbutton() before submitting. If that function returns false, the
            // submit is cancelled and no server Click event fires.
            @__ctrl.OnClientClick = "return lockbutton()";
            // A postback from this button runs btnSave1_Click. The handler is chosen by this line,
            // not by the button's ID, so renaming either the button or the handler means updating
            // this wiring.
            @__ctrl.Click += new global::System.EventHandler(this.btnSave1_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81538, 115, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace between the lower Save and Back buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control285() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81653, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Back button with no client-side script. A click posts back and runs btnBack1_Click
        /// through the wiring below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnBack() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnBack";
            @__ctrl.Text = "Back";
            @__ctrl.Click += new global::System.EventHandler(this.btnBack1_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81703, 79, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the last cell, row and table of View3's markup. It must stay the final child added
        /// to View3 so that the view's HTML closes where the view ends.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control286() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n    " +
                    "                                </table>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81782, 178, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles View3 by alternating literal markup with server controls: total and
        /// employee-name labels, then export, save and back buttons, then Panel1, the two message
        /// labels and a second save/back pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView3() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View3 = @__ctrl;
            @__ctrl.ID = "View3";
            global::System.Web.UI.LiteralControl leftctrl2;
            leftctrl2 = this.__BuildControl__control106();
            System.Web.UI.IParserAccessor @__parser;
            // View3 and all of its children are rendered only while View3 is MultiView1's active
            // view. While View4 is active, none of this output reaches the browser.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(leftctrl2);
            global::System.Web.UI.WebControls.Label rightctrl3;
            rightctrl3 = this.__BuildControllblTotal();
            @__parser.AddParsedSubObject(rightctrl3);
            global::System.Web.UI.LiteralControl leftctrl4;
            leftctrl4 = this.__BuildControl__control107();
            @__parser.AddParsedSubObject(leftctrl4);
            global::System.Web.UI.WebControls.Label rightctrl5;
            rightctrl5 = this.__BuildControllblEmpName();
            @__parser.AddParsedSubObject(rightctrl5);
            global::System.Web.UI.LiteralControl leftctrl6;
            leftctrl6 = this.__BuildControl__control108();
            @__parser.AddParsedSubObject(leftctrl6);
            global::System.Web.UI.WebControls.Button rightctrl7;
            rightctrl7 = this.__BuildControlbtnExportExcel();
            @__parser.AddParsedSubObject(rightctrl7);
            global::System.Web.UI.LiteralControl leftctrl8;
            leftctrl8 = this.__BuildControl__control109();
            @__parser.AddParsedSubObject(leftctrl8);
            global::System.Web.UI.WebControls.Button rightctrl9;
            rightctrl9 = this.__BuildControlbtnSave1();
            @__parser.AddParsedSubObject(rightctrl9);
            global::System.Web.UI.LiteralControl leftctrl10;
            leftctrl10 = this.__BuildControl__control110();
            @__parser.AddParsedSubObject(leftctrl10);
            global::System.Web.UI.WebControls.Button rightctrl11;
            rightctrl11 = this.__BuildControlbtnBack1();
            @__parser.AddParsedSubObject(rightctrl11);
            global::System.Web.UI.LiteralControl leftctrl12;
            leftctrl12 = this.__BuildControl__control111();
            @__parser.AddParsedSubObject(leftctrl12);
            global::System.Web.UI.WebControls.Panel rightctrl13;
            // Panel1, with its grid and data sources, sits between the upper button row
            // (btnExportExcel, btnSave1, btnBack1) and the message labels.
            rightctrl13 = this.__BuildControlPanel1();
            @__parser.AddParsedSubObject(rightctrl13);
            global::System.Web.UI.LiteralControl leftctrl14;
            leftctrl14 = this.__BuildControl__control282();
            @__parser.AddParsedSubObject(leftctrl14);
            global::System.Web.UI.WebControls.Label rightctrl15;
            rightctrl15 = this.__BuildControllblErrMsg1();
            @__parser.AddParsedSubObject(rightctrl15);
            global::System.Web.UI.LiteralControl leftctrl16;
            leftctrl16 = this.__BuildControl__control283();
            @__parser.AddParsedSubObject(leftctrl16);
            global::System.Web.UI.WebControls.Label rightctrl17;
            rightctrl17 = this.__BuildControllblMsg1();
            @__parser.AddParsedSubObject(rightctrl17);
            global::System.Web.UI.LiteralControl leftctrl18;
            leftctrl18 = this.__BuildControl__control284();
            @__parser.AddParsedSubObject(leftctrl18);
            global::System.Web.UI.WebControls.Button rightctrl19;
            // btnSave and btnBack come after the message labels. The view therefore has one
            // save/back pair above the panel and another below it.
            rightctrl19 = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(rightctrl19);
            global::System.Web.UI.LiteralControl leftctrl20;
            leftctrl20 = this.__BuildControl__control285();
            @__parser.AddParsedSubObject(leftctrl20);
            global::System.Web.UI.WebControls.Button rightctrl21;
            rightctrl21 = this.__BuildControlbtnBack();
            @__parser.AddParsedSubObject(rightctrl21);
            global::System.Web.UI.LiteralControl leftctrl22;
            leftctrl22 = this.__BuildControl__control286();
            @__parser.AddParsedSubObject(leftctrl22);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 51877, 30094, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace after View3 inside MultiView1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control287() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 81971, 30, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds MultiView1, which renders exactly one of its views per request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            // TemplateControl is set to the page here and on the page-level controls built below.
            // The controls nested in View3 and Panel1 above do not set it in their builders.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            // ActiveViewIndex counts only View children. Index 0 therefore selects View4, the
            // first view added below, and 1 selects View3. Showing View3 means setting this index
            // to 1 or calling SetActiveView(View3).
            @__ctrl.ActiveViewIndex = 0;
            global::System.Web.UI.LiteralControl leftctrl2;
            leftctrl2 = this.__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser;
            // MultiView takes only View controls as children and drops the whitespace literals
            // passed to it. Those literals never shift the view indexes, so View4 stays 0 and
            // View3 stays 1.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(leftctrl2);
            global::System.Web.UI.WebControls.View rightctrl3;
            rightctrl3 = this.__BuildControlView4();
            @__parser.AddParsedSubObject(rightctrl3);
            global::System.Web.UI.LiteralControl leftctrl4;
            leftctrl4 = this.__BuildControl__control105();
            @__parser.AddParsedSubObject(leftctrl4);
            global::System.Web.UI.WebControls.View rightctrl5;
            rightctrl5 = this.__BuildControlView3();
            @__parser.AddParsedSubObject(rightctrl5);
            global::System.Web.UI.LiteralControl leftctrl6;
            leftctrl6 = this.__BuildControl__control287();
            @__parser.AddParsedSubObject(leftctrl6);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 20207, 61810, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Markup that ends a table cell and row. It comes straight after MultiView1 and before the
        /// first hidden field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control288() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82017, 80, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field txtHFld. It has no server event, so a value posted from the browser is
        /// noticed only when page code reads its Value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82097, 47, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control289() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82144, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnFilterCond, also without a server event, so its posted value is read
        /// rather than reacted to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82166, 53, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control290() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82219, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// On a postback, HdnGrade_ValueChanged runs when the posted value differs from the value
        /// rendered on the previous request. ASP.NET raises these change events before the Click
        /// event of the button that submitted the form, so this handler runs before btnSave1_Click
        /// or btnBack1_Click in the same request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnGrade() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGrade";
            // No event is raised if script sets the field to a new value and then back to the
            // original before submitting; only the value finally posted is compared.
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnGrade_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82241, 87, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control291() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82328, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field HdnBranch. It raises HdnBranch_ValueChanged under the same rule as
        /// HdnGrade: the posted value must differ from the one last rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnBranch() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnBranch";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnBranch_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82350, 89, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control292() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82439, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field HdnDept, wired to HdnDept_ValueChanged. If several of these fields change
        /// in one postback, each raises its own handler during that request.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnDept() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDept";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnDept_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82461, 85, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control293() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82546, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field HdnDivision, wired to HdnDivision_ValueChanged. A value set in the browser
        /// with no submit raises nothing until the next postback carries it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnDivision() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnDivision = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnDivision";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnDivision_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82568, 93, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control294() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82661, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field HdnUnit, wired to HdnUnit_ValueChanged on a postback where its value has
        /// changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnUnit() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnUnit";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnUnit_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82683, 85, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control295() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82768, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field HdnCategory, wired to HdnCategory_ValueChanged on a postback where its
        /// value has changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnCategory() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCategory";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnCategory_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82790, 93, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control296() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82883, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field HdnGroup, wired to HdnGroup_ValueChanged on a postback where its value has
        /// changed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnGroup() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnGroup";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnGroup_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82905, 87, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control297() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 82992, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field HdnEmp, wired to HdnEmp_ValueChanged. For example, if the page last
        /// rendered "12" and script sets "15" before the form posts, the handler runs during that
        /// postback; if "12" is posted again, it does not.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnEmp";
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnEmp_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83014, 83, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control298() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83097, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnCallFrm with no server event, so it is only read from, not reacted to.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCallFrm() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrm = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnCallFrm";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83119, 50, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control299() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83169, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnEmpStatus, which has no server event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpStatus";
            // The value is set explicitly to the empty string, so the first render sends an empty
            // value attribute for script to read or overwrite.
            @__ctrl.Value = "";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83191, 61, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control300() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83252, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnShowTeam, the first of three neighbouring hidden fields with no server
        /// events.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowTeam() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowTeam = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnShowTeam";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83274, 51, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control301() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83325, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnShowShift, which has no server event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowShift() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowShift = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnShowShift";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83347, 52, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control302() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83399, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field hdnShowDisc, the last hidden field; no server event is wired to it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnShowDisc() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnShowDisc = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnShowDisc";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83421, 51, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Ends the table after the last hidden field. It must stay the final literal in this
        /// sequence so that the table markup opened before the hidden fields is closed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control303() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                </table>\r\n            ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 83472, 40, true });
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
