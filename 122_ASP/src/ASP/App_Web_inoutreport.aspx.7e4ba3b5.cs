/*
 * Builds, in code, one stretch of a report page's control tree. It creates a run of hidden fields
 * and whitespace blocks, assembles the pnlReportForm panel, and begins a second section with a
 * header label, a red message label, a message label, a back button and a ReportViewer. Each
 * builder method follows the same steps: it creates one control, stores it in the matching page
 * field so InOutReport code can reach that instance, sets its ID and any event handler, and
 * returns it. __BuildControlpnlReportForm calls the builders in a fixed order and passes each
 * result to AddParsedSubObject. The literal blocks carry the opening and closing tags of HTML
 * tables, so that order fixes how the HTML nests around the server controls.
 */
namespace ASP {
    
    public partial class atten_inoutreport_aspx : global::InOutReport, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the HdnDivision hidden field and returns it to __BuildControlpnlReportForm,
        /// which adds it to the panel. DebuggerNonUserCodeAttribute marks the method so that a
        /// debugger running with Just My Code steps over it rather than into it. The same attribute
        /// sits on every builder here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnDivision() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // The control is stored in the HdnDivision page field before it is configured.
            // InOutReport code that reads the field during this request then works with the very
            // instance the panel renders.
            this.HdnDivision = @__ctrl;
            // The ID becomes part of the name the field renders and posts under. ASP.NET matches
            // posted form data back to the control by that name.
            @__ctrl.ID = "HdnDivision";
            // ASP.NET raises ValueChanged during postback processing only when the posted value
            // differs from the value the field rendered with. HdnDivision_ValueChanged therefore
            // never runs on the first request, and it does not run on a postback that leaves the
            // value as it was.
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnDivision_ValueChanged);
            // Passes the finished control, together with a fixed set of values, to
            // __PageInspector_SetTraceData just before returning it. Across this class the final
            // value is false for each server control and true for each literal block.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 60981, 93, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds only a line break and indentation, which render verbatim between HdnDivision and
        /// HdnUnit. It has no ID and is not kept in any field, so code can reach it only through
        /// the panel's Controls collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control161() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61074, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the HdnUnit hidden field in the same way as HdnDivision. The panel adds it right
        /// after the whitespace block from __BuildControl__control161.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnUnit() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnUnit = @__ctrl;
            @__ctrl.ID = "HdnUnit";
            // When HdnUnit's posted value changes, HdnUnit_ValueChanged runs. If several of these
            // hidden fields change in one postback, each wired handler runs for its own field.
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnUnit_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61108, 85, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a line break and indentation between HdnUnit and HdnCategory. It contributes
        /// spacing to the HTML source and no element.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control162() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61193, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the HdnCategory hidden field, stores it in the HdnCategory page field, and
        /// returns it for the panel to add after HdnUnit's whitespace block.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnCategory() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.ID = "HdnCategory";
            // HdnCategory_ValueChanged fires only for a postback whose HdnCategory value differs
            // from the one rendered.
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnCategory_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61227, 93, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a whitespace-only block between HdnCategory and HdnGroup. It carries no tags, so
        /// changing it cannot alter the table structure.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control163() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61320, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the HdnGroup hidden field and assigns it to the page field before setting its ID
        /// and handler, the same order used by every hidden field builder here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnGroup() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnGroup = @__ctrl;
            @__ctrl.ID = "HdnGroup";
            // Connects HdnGroup_ValueChanged, so a changed HdnGroup value on postback reaches
            // InOutReport code.
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnGroup_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61354, 87, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a whitespace-only block between HdnGroup and HdnEmp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control164() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61441, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the HdnEmp hidden field. The panel places it after HdnGroup and before
        /// HdnCompany.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnEmp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnEmp = @__ctrl;
            @__ctrl.ID = "HdnEmp";
            // HdnEmp_ValueChanged is raised only when the posted HdnEmp value differs from the
            // rendered one. Setting HdnEmp.Value in server code during the request does not raise
            // it.
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnEmp_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61475, 83, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a whitespace-only block between HdnEmp and HdnCompany.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control165() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61558, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the HdnCompany hidden field and stores it in the HdnCompany page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnCompany() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnCompany = @__ctrl;
            @__ctrl.ID = "HdnCompany";
            // Wires HdnCompany_ValueChanged, which follows the same changed-value rule as the
            // other hidden field handlers in this class.
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnCompany_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61592, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a whitespace-only block between HdnCompany and HdnMacName.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control166() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61683, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the HdnMacName hidden field, the last field in this run that gets a ValueChanged
        /// handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnMacName() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnMacName = @__ctrl;
            @__ctrl.ID = "HdnMacName";
            // HdnMacName_ValueChanged runs on a postback only when HdnMacName's posted value has
            // changed.
            @__ctrl.ValueChanged += new global::System.EventHandler(this.HdnMacName_ValueChanged);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61717, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike its neighbours, this block holds two line breaks before the indentation, so the
        /// HTML source shows a blank line ahead of hdnEmpStatus.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control167() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61808, 36, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnEmpStatus with an ID but no ValueChanged handler. A change in its posted value
        /// raises nothing here, so code has to read hdnEmpStatus.Value directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.ID = "hdnEmpStatus";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61844, 52, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a whitespace-only block between hdnEmpStatus and HdnchkMobile.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control168() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61896, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds HdnchkMobile, which has no change handler. Its value still posts back and can be
        /// read from the HdnchkMobile field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnchkMobile() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnchkMobile = @__ctrl;
            @__ctrl.ID = "HdnchkMobile";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61930, 52, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a whitespace-only block between HdnchkMobile and hdnCaptureTemp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control169() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 61982, 34, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnCaptureTemp, the last hidden field in the panel. Like hdnEmpStatus and
        /// HdnchkMobile, it has no change handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnCaptureTemp() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCaptureTemp = @__ctrl;
            @__ctrl.ID = "hdnCaptureTemp";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62016, 54, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the table cell and row that hold the hidden fields, adds a 20-pixel spacer row,
        /// and closes the table. It must remain the last child of pnlReportForm; moved earlier, it
        /// would close the table before the controls that follow it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control170() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr style=\"height: 20px\">\r\n                            <td></td>\r\n                        </tr>\r\n                    </table>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62070, 235, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles pnlReportForm and its 106 direct children by calling each builder and adding
        /// the result straight away. Nested panels such as Panel2 and InoutPanel are built by their
        /// own methods and arrive with their subtrees already attached. The finished panel is
        /// stored in the pnlReportForm page field and returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlReportForm() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlReportForm = @__ctrl;
            // Sets this page as the panel's template control before any skin, ID or children are
            // applied.
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            // The stylesheet skin is applied before the ID is set and before the children are
            // added. Any property this method assigns after the skin therefore overrides the
            // skin's value for that property.
            @__ctrl.ID = "pnlReportForm";
            // For a Panel, IParserAccessor.AddParsedSubObject appends each object to the panel's
            // Controls collection, so render order equals call order.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            // Each builder call is followed at once by AddParsedSubObject. Literal HTML blocks
            // alternate with server controls, and because the blocks open and close table
            // elements, swapping any pair would break the nesting the browser receives.
            @__ctrl1 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Panel @__ctrl6;
            // Panel2 is added as a single child, so every control it contains renders at this spot
            // between the lblErrMsg block and control23.
            @__ctrl6 = this.__BuildControlPanel2();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControllblCompany();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.TextBox @__ctrl11;
            @__ctrl11 = this.__BuildControltxtCompanyName();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.Label @__ctrl13;
            @__ctrl13 = this.__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl14);
            // Each company-structure label is followed by a literal and then a TextBox, for
            // example lblGrade, control27, then lGrade. Dropping a literal between a label and its
            // box would remove the table markup that separates them.
            global::System.Web.UI.WebControls.TextBox @__ctrl15;
            @__ctrl15 = this.__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.Label @__ctrl17;
            @__ctrl17 = this.__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.TextBox @__ctrl19;
            @__ctrl19 = this.__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.Label @__ctrl21;
            @__ctrl21 = this.__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.TextBox @__ctrl23;
            @__ctrl23 = this.__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.WebControls.Label @__ctrl25;
            @__ctrl25 = this.__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.TextBox @__ctrl27;
            @__ctrl27 = this.__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.WebControls.Label @__ctrl29;
            @__ctrl29 = this.__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.WebControls.TextBox @__ctrl31;
            @__ctrl31 = this.__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.WebControls.Label @__ctrl33;
            @__ctrl33 = this.__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.WebControls.TextBox @__ctrl35;
            @__ctrl35 = this.__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.WebControls.Label @__ctrl37;
            @__ctrl37 = this.__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.WebControls.TextBox @__ctrl39;
            @__ctrl39 = this.__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl39);
            global::System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.WebControls.Label @__ctrl41;
            @__ctrl41 = this.__BuildControllblEmployeeStatus();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl42);
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl43;
            // rdoEmp, a RadioButtonList, sits between lblEmployeeStatus and Label12. It is the
            // only list control added directly to this panel.
            @__ctrl43 = this.__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl44);
            global::System.Web.UI.WebControls.Label @__ctrl45;
            @__ctrl45 = this.__BuildControlLabel12();
            @__parser.AddParsedSubObject(@__ctrl45);
            global::System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl46);
            global::System.Web.UI.WebControls.TextBox @__ctrl47;
            @__ctrl47 = this.__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl47);
            global::System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.LiteralControl @__ctrl49;
            @__ctrl49 = this.__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl49);
            global::ASP.usercontrols_extragroupfilter_ascx @__ctrl50;
            // ExtraGroupFilter1 is a user control of type usercontrols_extragroupfilter_ascx. It
            // is added like any other child, wrapped by whitespace and table literals on both
            // sides.
            @__ctrl50 = this.__BuildControlExtraGroupFilter1();
            @__parser.AddParsedSubObject(@__ctrl50);
            global::System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl51);
            global::System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl52);
            global::System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl53);
            global::System.Web.UI.WebControls.Panel @__ctrl54;
            // The panels pnlGenderFltr, pnlMarkedTypefor, InoutPanel, DailyAttenPanel and
            // pnlGroupBy follow one another with a single literal between each pair. Each one
            // brings its own subtree into this position.
            @__ctrl54 = this.__BuildControlpnlGenderFltr();
            @__parser.AddParsedSubObject(@__ctrl54);
            global::System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl55);
            global::System.Web.UI.WebControls.Panel @__ctrl56;
            @__ctrl56 = this.__BuildControlpnlMarkedTypefor();
            @__parser.AddParsedSubObject(@__ctrl56);
            global::System.Web.UI.LiteralControl @__ctrl57;
            @__ctrl57 = this.__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl57);
            global::System.Web.UI.WebControls.Panel @__ctrl58;
            @__ctrl58 = this.__BuildControlInoutPanel();
            @__parser.AddParsedSubObject(@__ctrl58);
            global::System.Web.UI.LiteralControl @__ctrl59;
            @__ctrl59 = this.__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl59);
            global::System.Web.UI.WebControls.Panel @__ctrl60;
            @__ctrl60 = this.__BuildControlDailyAttenPanel();
            @__parser.AddParsedSubObject(@__ctrl60);
            global::System.Web.UI.LiteralControl @__ctrl61;
            @__ctrl61 = this.__BuildControl__control141();
            @__parser.AddParsedSubObject(@__ctrl61);
            global::System.Web.UI.WebControls.Panel @__ctrl62;
            @__ctrl62 = this.__BuildControlpnlGroupBy();
            @__parser.AddParsedSubObject(@__ctrl62);
            global::System.Web.UI.LiteralControl @__ctrl63;
            @__ctrl63 = this.__BuildControl__control146();
            @__parser.AddParsedSubObject(@__ctrl63);
            global::System.Web.UI.WebControls.CheckBox @__ctrl64;
            // chkGetReportFromArchiveData comes after the grouping panel and before the two
            // buttons, so it renders above btnViewReport and btnReset.
            @__ctrl64 = this.__BuildControlchkGetReportFromArchiveData();
            @__parser.AddParsedSubObject(@__ctrl64);
            global::System.Web.UI.LiteralControl @__ctrl65;
            @__ctrl65 = this.__BuildControl__control147();
            @__parser.AddParsedSubObject(@__ctrl65);
            global::System.Web.UI.LiteralControl @__ctrl66;
            @__ctrl66 = this.__BuildControl__control148();
            @__parser.AddParsedSubObject(@__ctrl66);
            global::System.Web.UI.WebControls.Button @__ctrl67;
            // btnViewReport and btnReset are added next to each other, separated by the control149
            // literal, in that order.
            @__ctrl67 = this.__BuildControlbtnViewReport();
            @__parser.AddParsedSubObject(@__ctrl67);
            global::System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.__BuildControl__control149();
            @__parser.AddParsedSubObject(@__ctrl68);
            global::System.Web.UI.WebControls.Button @__ctrl69;
            @__ctrl69 = this.__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl69);
            global::System.Web.UI.LiteralControl @__ctrl70;
            @__ctrl70 = this.__BuildControl__control150();
            @__parser.AddParsedSubObject(@__ctrl70);
            global::System.Web.UI.UpdateProgress @__ctrl71;
            // UpdateProgress1 is placed after the buttons and before the hidden fields.
            @__ctrl71 = this.__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl71);
            global::System.Web.UI.LiteralControl @__ctrl72;
            @__ctrl72 = this.__BuildControl__control153();
            @__parser.AddParsedSubObject(@__ctrl72);
            global::System.Web.UI.WebControls.HiddenField @__ctrl73;
            // From txtHFld to the end, the children are hidden fields and whitespace blocks, which
            // produce no visible content. They begin with txtHFld, hdnReportType and
            // hdnFilterCond, which have no handlers in this panel.
            @__ctrl73 = this.__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl73);
            global::System.Web.UI.LiteralControl @__ctrl74;
            @__ctrl74 = this.__BuildControl__control154();
            @__parser.AddParsedSubObject(@__ctrl74);
            global::System.Web.UI.WebControls.HiddenField @__ctrl75;
            @__ctrl75 = this.__BuildControlhdnReportType();
            @__parser.AddParsedSubObject(@__ctrl75);
            global::System.Web.UI.LiteralControl @__ctrl76;
            @__ctrl76 = this.__BuildControl__control155();
            @__parser.AddParsedSubObject(@__ctrl76);
            global::System.Web.UI.WebControls.HiddenField @__ctrl77;
            @__ctrl77 = this.__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl77);
            global::System.Web.UI.LiteralControl @__ctrl78;
            @__ctrl78 = this.__BuildControl__control156();
            @__parser.AddParsedSubObject(@__ctrl78);
            global::System.Web.UI.WebControls.HiddenField @__ctrl79;
            @__ctrl79 = this.__BuildControlHdnShift();
            @__parser.AddParsedSubObject(@__ctrl79);
            global::System.Web.UI.LiteralControl @__ctrl80;
            @__ctrl80 = this.__BuildControl__control157();
            @__parser.AddParsedSubObject(@__ctrl80);
            global::System.Web.UI.WebControls.HiddenField @__ctrl81;
            @__ctrl81 = this.__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl81);
            global::System.Web.UI.LiteralControl @__ctrl82;
            @__ctrl82 = this.__BuildControl__control158();
            @__parser.AddParsedSubObject(@__ctrl82);
            global::System.Web.UI.WebControls.HiddenField @__ctrl83;
            @__ctrl83 = this.__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl83);
            global::System.Web.UI.LiteralControl @__ctrl84;
            @__ctrl84 = this.__BuildControl__control159();
            @__parser.AddParsedSubObject(@__ctrl84);
            global::System.Web.UI.WebControls.HiddenField @__ctrl85;
            @__ctrl85 = this.__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl85);
            global::System.Web.UI.LiteralControl @__ctrl86;
            @__ctrl86 = this.__BuildControl__control160();
            @__parser.AddParsedSubObject(@__ctrl86);
            global::System.Web.UI.WebControls.HiddenField @__ctrl87;
            // HdnDivision is added here, between the HdnDept block and control161. Its builder and
            // those of the hidden fields after it appear above in this class.
            @__ctrl87 = this.__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl87);
            global::System.Web.UI.LiteralControl @__ctrl88;
            @__ctrl88 = this.__BuildControl__control161();
            @__parser.AddParsedSubObject(@__ctrl88);
            global::System.Web.UI.WebControls.HiddenField @__ctrl89;
            @__ctrl89 = this.__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl89);
            global::System.Web.UI.LiteralControl @__ctrl90;
            @__ctrl90 = this.__BuildControl__control162();
            @__parser.AddParsedSubObject(@__ctrl90);
            global::System.Web.UI.WebControls.HiddenField @__ctrl91;
            @__ctrl91 = this.__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl91);
            global::System.Web.UI.LiteralControl @__ctrl92;
            @__ctrl92 = this.__BuildControl__control163();
            @__parser.AddParsedSubObject(@__ctrl92);
            global::System.Web.UI.WebControls.HiddenField @__ctrl93;
            @__ctrl93 = this.__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl93);
            global::System.Web.UI.LiteralControl @__ctrl94;
            @__ctrl94 = this.__BuildControl__control164();
            @__parser.AddParsedSubObject(@__ctrl94);
            global::System.Web.UI.WebControls.HiddenField @__ctrl95;
            @__ctrl95 = this.__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl95);
            global::System.Web.UI.LiteralControl @__ctrl96;
            @__ctrl96 = this.__BuildControl__control165();
            @__parser.AddParsedSubObject(@__ctrl96);
            global::System.Web.UI.WebControls.HiddenField @__ctrl97;
            @__ctrl97 = this.__BuildControlHdnCompany();
            @__parser.AddParsedSubObject(@__ctrl97);
            global::System.Web.UI.LiteralControl @__ctrl98;
            @__ctrl98 = this.__BuildControl__control166();
            @__parser.AddParsedSubObject(@__ctrl98);
            global::System.Web.UI.WebControls.HiddenField @__ctrl99;
            @__ctrl99 = this.__BuildControlHdnMacName();
            @__parser.AddParsedSubObject(@__ctrl99);
            global::System.Web.UI.LiteralControl @__ctrl100;
            @__ctrl100 = this.__BuildControl__control167();
            @__parser.AddParsedSubObject(@__ctrl100);
            global::System.Web.UI.WebControls.HiddenField @__ctrl101;
            @__ctrl101 = this.__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl101);
            global::System.Web.UI.LiteralControl @__ctrl102;
            @__ctrl102 = this.__BuildControl__control168();
            @__parser.AddParsedSubObject(@__ctrl102);
            global::System.Web.UI.WebControls.HiddenField @__ctrl103;
            @__ctrl103 = this.__BuildControlHdnchkMobile();
            @__parser.AddParsedSubObject(@__ctrl103);
            global::System.Web.UI.LiteralControl @__ctrl104;
            @__ctrl104 = this.__BuildControl__control169();
            @__parser.AddParsedSubObject(@__ctrl104);
            global::System.Web.UI.WebControls.HiddenField @__ctrl105;
            // hdnCaptureTemp is the last server control in the panel. The control170 block after
            // it closes the surrounding table.
            @__ctrl105 = this.__BuildControlhdnCaptureTemp();
            @__parser.AddParsedSubObject(@__ctrl105);
            global::System.Web.UI.LiteralControl @__ctrl106;
            @__ctrl106 = this.__BuildControl__control170();
            @__parser.AddParsedSubObject(@__ctrl106);
            // The panel's trace call comes after all 106 children have been added, so it runs
            // after every child's own trace call.
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 12715, 49602, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds a line break and indentation and, unlike the other literal blocks here, sets this
        /// page as its template control. It is not among the children of pnlReportForm.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control171() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62317, 18, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a 98%-wide table with class SpineTabBody, plus a first row and a cell with class
        /// SpineTD into which lblReportVwHeader is placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control172() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"98%\">\r\n                        <tr>\r\n                            <td class=\"SpineTD\">\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62398, 208, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lblReportVwHeader label, applying the skin before setting its ID and text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblReportVwHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblReportVwHeader = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblReportVwHeader";
            // This Text is what renders unless other code assigns lblReportVwHeader.Text before
            // the page renders.
            @__ctrl.Text = "Leave Adjustment List Report";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62606, 97, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header cell and row and opens a 40-pixel-high row and cell for Label8.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control173() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr style=\"height: 40px\">\r\n                            <td>\r\n                                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62703, 185, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label8 with no Text, so it renders as an empty element until code gives it text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel8() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            // ForeColor and CssClass are set after ApplyStyleSheetSkin. Their values take
            // precedence over any colour or class the skin supplies.
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            @__ctrl.CssClass = "spnErrMsg";
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62888, 87, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Label8 row and opens nested tables. The innermost left cell receives lblMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control174() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table style=\"width: 100%\">\r\n                                    <tr>\r\n                                        <td style=\"height: 40px\">\r\n                                            <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 62975, 568, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblMsg, assigning it to the page field after the skin is applied.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            // Setting Bold to false explicitly, after the skin, keeps the message non-bold even if
            // a skin for Label sets bold.
            @__ctrl.Font.Bold = false;
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 63543, 68, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the lblMsg cell and opens a right-aligned cell in the same row, so btnBack
        /// renders at the right edge opposite the message.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control175() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"right\">\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 63611, 189, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a whitespace-only block directly before btnBack.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control176() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 63905, 58, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnBack, setting its Text before its ID. Both are applied after the skin, so they
        /// override it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnBack() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Back to selection";
            @__ctrl.ID = "btnBack";
            // A Button submits the form by default. On the resulting postback, ASP.NET raises
            // Click and btnBack_Click runs.
            @__ctrl.Click += new global::System.EventHandler(this.btnBack_Click);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 63963, 91, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message table, adds a horizontal rule row, and opens the cell that holds
        /// ReportViewer1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control177() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            <hr />\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64054, 622, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ReportViewer1, the report display area, and stores it in the ReportViewer1 page
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Microsoft.Reporting.WebForms.ReportViewer __BuildControlReportViewer1() {
            global::Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new global::Microsoft.Reporting.WebForms.ReportViewer();
            this.ReportViewer1 = @__ctrl;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ReportViewer1";
            // The width is 100 percent of the containing cell, while the height is fixed at 600
            // pixels. The viewer therefore stretches horizontally but not vertically.
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(100, global::System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(600, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64676, 149, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell, row and table around ReportViewer1, adds a 20-pixel row, and closes the
        /// outer SpineTabBody table opened by control172.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control178() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                                <tr style=\"height: 20px\">\r\n                                    <td></td>\r\n                                </tr>\r\n                    </table>\r\n                ");
            this.__PageInspector_SetTraceData(new object[] { @__ctrl, null, 64825, 325, true });
            return @__ctrl;
        }
    }
}
