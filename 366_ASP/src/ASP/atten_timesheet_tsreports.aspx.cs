/*
 * Builds part of a timesheet report page's server control tree. Each builder creates one control,
 * sets its ID, theme skin and properties, stores it in the page field of the same name so event
 * handlers and page code can reach it, and returns it. Container builders such as the two panel
 * builders call the smaller builders in a fixed order and append each result as a child, so
 * literal HTML fragments and server controls alternate to form valid table markup. Every builder
 * passes its control to __PageInspector_SetTraceData before returning it.
 */
namespace ASP {
    
    
    public partial class atten_timesheet_tsreports_aspx : global::TSReports, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the horizontal radio list rdoEmp, placed in pnlMasterFilter after the
        /// employee-status label. Its items come from __BuildControl__control43, and every
        /// selection change posts the page back to rdoEmp_SelectedIndexChanged. DebuggerNonUserCode
        /// makes the debugger step over this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            // The field is set before any property so page code and this builder work on one
            // instance.
            this.rdoEmp = @__ctrl;
            // The theme skin is applied first, so the properties set on the following lines
            // override any skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdoEmp";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            // Zero padding and spacing keep the rendered table of radio buttons tight inside the
            // enclosing filter cell.
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            // With AutoPostBack on, changing the selected button submits the form at once instead
            // of waiting for another button.
            @__ctrl.AutoPostBack = true;
            // The Items collection is passed in so the helper can add the list entries straight to
            // this control before the handler is attached.
            this.__BuildControl__control43(@__ctrl.Items);
            // The handler is attached here, during tree construction. It therefore runs on any
            // postback where the selected value differs from the one in view state.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            // The trace call receives the control, a null and three literal values; the builder
            // returns the control unchanged afterwards.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 30586, 782, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a literal that ends the current table cell and row. In pnlMasterFilter it
        /// directly follows rdoEmp, closing the employee-status row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            // The fragment holds only closing tags and whitespace, so it must follow a fragment
            // that opened a td inside a tr, or the table markup breaks.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31368, 164, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field hdnEmpStatus. It renders as a hidden input whose value
        /// round-trips between page and server. No skin is applied and no value is set here, so it
        /// starts empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            // Stored in the page field so server code can read or write the value on postback.
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.ID = "hdnEmpStatus";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31532, 52, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that opens a new row and its first cell, placed before the Employee label
        /// in pnlMasterFilter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31584, 170, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Employee" caption label that heads the last filter row of pnlMasterFilter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployee() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmployee";
            // The caption is fixed here; a skin cannot replace it because Text is set after
            // ApplyStyleSheetSkin.
            @__ctrl.Text = "Employee";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31754, 71, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that closes the caption cell and opens the value cell on the same row, so
        /// the employee text box sits to the right of its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 31825, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the employee text box lEmp: skinned, styled with the input1 CSS class, 325 pixels
        /// wide and read-only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            // The 325-pixel width matches txtOnlyGroupFilter, so the boxes in both panels line up.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            // Read-only stops typing in the browser. ASP.NET also does not load posted text back
            // into a read-only TextBox, so server code only sees Text values it set itself or kept
            // in view state.
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32000, 100, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the search link that sits beside lEmp, closes that cell, adds an empty third
        /// cell and ends the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            // The link calls the client function openEmployeeSearch with four element names, and
            // the image's onclick returns IMG1_onclick(). These names are plain strings in markup,
            // so renaming any of those elements means editing this string too.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        <a href=\"javascript:openEmployeeSearch('HdnEmp','txtHFld','Timesheet_Employee','hdnFilterCond')\">\r\n                                                            <img id=\"Img9\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\"\r\n                                                                width=\"16\" height=\"16\" />\r\n                                                        </a>\r\n                                                    </td>\r\n                                                    <td></td>\r\n                                                </tr>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 32100, 697, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the closing tag of the inner table. It is the last child added to
        /// pnlMasterFilter, after the employee row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            </table>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33462, 96, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles pnlMasterFilter. Its 46 children are added strictly in order: an opening
        /// literal, the server table row trTS, then label, literal, input triples for company,
        /// grade, branch, department, division, unit, category and group. After those come the
        /// employee-status label with rdoEmp and hdnEmpStatus, the employee row with lEmp and its
        /// search link, and the closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlMasterFilter() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlMasterFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlMasterFilter";
            System.Web.UI.LiteralControl __ctrl1;
            // The first literal is built before the parser cast; only the order of
            // AddParsedSubObject calls decides render order.
            __ctrl1 = this.__BuildControl__control15();
            // Casting to IParserAccessor lets the builder use AddParsedSubObject, which appends
            // each child to the panel's Controls collection in call order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            // trTS is a server-side HtmlTableRow, so page code can change or hide the whole row
            // through its field.
            __ctrl2 = this.__BuildControltrTS();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            // From here each literal closes the previous cell or row and opens the next one.
            // Reordering or dropping any pair would misalign the label and value columns.
            __ctrl3 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControllblCompany();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControltxtCompanyName();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblGrade();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.TextBox __ctrl10;
            __ctrl10 = this.__BuildControllGrade();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControllblBranch();
            @__parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.TextBox __ctrl14;
            __ctrl14 = this.__BuildControllBranch();
            @__parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.Label __ctrl16;
            __ctrl16 = this.__BuildControllblDepartment();
            @__parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.TextBox __ctrl18;
            __ctrl18 = this.__BuildControllDept();
            @__parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.Label __ctrl20;
            __ctrl20 = this.__BuildControllblDivision();
            @__parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.TextBox __ctrl22;
            __ctrl22 = this.__BuildControllDivision();
            @__parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControllblUnit();
            @__parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.TextBox __ctrl26;
            __ctrl26 = this.__BuildControllUnit();
            @__parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.Label __ctrl28;
            __ctrl28 = this.__BuildControllblCategory();
            @__parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.TextBox __ctrl30;
            __ctrl30 = this.__BuildControllCategory();
            @__parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControllblGroup();
            @__parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.TextBox __ctrl34;
            __ctrl34 = this.__BuildControllGroup();
            @__parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.WebControls.Label __ctrl36;
            __ctrl36 = this.__BuildControllblEmployeeStatus();
            @__parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.WebControls.RadioButtonList __ctrl38;
            // rdoEmp is inserted inside this panel, so its postbacks happen while every other
            // filter field is still on the form and posted with it.
            __ctrl38 = this.__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control48();
            @__parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.WebControls.HiddenField __ctrl40;
            // hdnEmpStatus sits between the rdoEmp row closer and the employee row opener, outside
            // any td. It renders no visible content there.
            __ctrl40 = this.__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control49();
            @__parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.WebControls.Label __ctrl42;
            __ctrl42 = this.__BuildControllblEmployee();
            @__parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control50();
            @__parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.WebControls.TextBox __ctrl44;
            __ctrl44 = this.__BuildControllEmp();
            @__parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.LiteralControl __ctrl45;
            // The search link literal also ends the employee row, and the next literal ends the
            // table. These two must stay adjacent and in this order.
            __ctrl45 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(__ctrl45);
            System.Web.UI.LiteralControl __ctrl46;
            __ctrl46 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(__ctrl46);
            // The panel itself is traced last, after all of its children have been traced by their
            // own builders.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 19815, 13755, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that closes a cell and row, then opens a new row with one cell spanning
        /// three columns and styled tdNoLeft.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            // The colspan of 3 matches the three-cell rows used for filters, such as the employee
            // row.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan=\"3\" class=\"tdNoLeft\">\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33570, 233, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the opening of a nested table whose first row starts with a 130-pixel caption
        /// cell. It is the first child of pnlOnlyGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td style=\"width: 130px\">\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33863, 244, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Group" caption label Label1 inside pnlOnlyGroup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Group";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34107, 63, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that closes the caption cell and opens a value cell with a 2-pixel left
        /// padding marked important, so it overrides any stylesheet padding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"padding-left: 2px !important;\">\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34170, 213, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtOnlyGroupFilter, a read-only 325-pixel input1 text box. Like lEmp, posted
        /// edits to its text are not loaded back on the server, so its value must be set by server
        /// code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtOnlyGroupFilter() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOnlyGroupFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtOnlyGroupFilter";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(325D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34383, 175, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the group search link cell, then closes the row and the nested table that
        /// __BuildControl__control54 opened.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            // The link calls openSearch with three element names in markup. Renaming any of those
            // elements requires editing this string.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        <a href=\"javascript:openSearch('HdnGroupOnly','txtHFld','GroupAcc')\">\r\n                                                            <img id=\"Img1\" align=\"middle\" border=\"0\" onclick=\"return IMG1_onclick()\" src=\"../../Images/emp1.gif\"\r\n                                                                width=\"16\" height=\"16\" />\r\n                                                        </a>\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34558, 769, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles pnlOnlyGroup from five children in order: the table opener, Label1, the
        /// padded-cell literal, txtOnlyGroupFilter and the link-and-close literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlOnlyGroup() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlOnlyGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlOnlyGroup";
            // With Visible false, neither the panel nor its children render any HTML until server
            // code sets Visible to true. The controls still exist and their fields can be set
            // while hidden.
            @__ctrl.Visible = false;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control54();
            // Same IParserAccessor pattern as pnlMasterFilter; call order here is the render order
            // inside the panel.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtOnlyGroupFilter();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 33803, 1536, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns the same row-closing, colspan-3 row-opening markup as __BuildControl__control53,
        /// for the next full-width row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan=\"3\" class=\"tdNoLeft\">\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35339, 233, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that opens a nested table. Its first row has a two-column cell holding an
        /// empty span with a data-newfeature attribute. The second row then opens a 130-pixel
        /// caption cell for the group account rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            // The span has no content and no ID, so only script or CSS that selects on the data
            // attribute can find it.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td colspan=\"2\">\r\n                                                        <span data-newfeature=\"407_493_274\"></span>\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td style=\"width: 130px\">\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35623, 583, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Group Account 1" caption label lblGrpAcc1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrpAcc1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrpAcc1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrpAcc1";
            @__ctrl.Text = "Group Account 1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36206, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that closes a caption cell and opens the value cell on the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36283, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the drop-down list ddlGroupAccNo1. This builder adds no items and sets no
        /// AutoPostBack, so the list renders empty unless page code fills it. A new selection
        /// reaches the server only with some other postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlGroupAccNo1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlGroupAccNo1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlGroupAccNo1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36458, 130, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that closes a value cell and its row, then opens the next row's caption
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control60() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36588, 284, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Group Account 2" caption label lblGrpAcc2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrpAcc2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrpAcc2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrpAcc2";
            @__ctrl.Text = "Group Account 2";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36872, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same cell-switch markup as __BuildControl__control59, moving from caption to value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36949, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ddlGroupAccNo2. As with ddlGroupAccNo1, it starts with no items and does not post
        /// back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlGroupAccNo2() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlGroupAccNo2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlGroupAccNo2";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37124, 130, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Same row-advance markup as __BuildControl__control60.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37254, 284, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Group Account 3" caption label lblGrpAcc3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrpAcc3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrpAcc3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrpAcc3";
            @__ctrl.Text = "Group Account 3";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37538, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell-switch markup from caption to value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37615, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ddlGroupAccNo3, empty and without AutoPostBack, like the other group account
        /// lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlGroupAccNo3() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlGroupAccNo3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlGroupAccNo3";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37790, 130, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row-advance markup closing the third account row and opening the fourth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37920, 284, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Group Account 4" caption label lblGrpAcc4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrpAcc4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrpAcc4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrpAcc4";
            @__ctrl.Text = "Group Account 4";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38204, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell-switch markup from caption to value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38281, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ddlGroupAccNo4, empty and without AutoPostBack.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlGroupAccNo4() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlGroupAccNo4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlGroupAccNo4";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38456, 130, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row-advance markup closing the fourth account row and opening the fifth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control66() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38586, 284, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Group Account 5" caption label lblGrpAcc5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrpAcc5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrpAcc5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrpAcc5";
            @__ctrl.Text = "Group Account 5";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38870, 77, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell-switch markup from caption to value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control67() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38947, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ddlGroupAccNo5, empty and without AutoPostBack. Each of the five lists has its
        /// own field, so page code fills and reads them one by one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlGroupAccNo5() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlGroupAccNo5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlGroupAccNo5";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39122, 130, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Row-advance markup like the earlier ones, with a blank line in the whitespace. It closes
        /// the last account row and opens the Group By row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control68() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39252, 286, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Group By" caption label Label6 for the row after the five group account
        /// rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Group By";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39538, 66, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell-switch markup from the Group By caption to its value cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control69() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39604, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the drop-down drpGorupByGrpAc. It is skinned but gets no items or postback here,
        /// so page code must fill it before render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpGorupByGrpAc() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpGorupByGrpAc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpGorupByGrpAc";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39779, 131, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns markup that closes the Group By row and the nested table opened by
        /// __BuildControl__control58. It must come after drpGorupByGrpAc for the table to be well
        /// formed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control70() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n\r\n                                            </table>\r\n                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39910, 212, true });
            return @__ctrl;
        }
    }
}
