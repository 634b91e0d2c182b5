/*
 * Builds part of the server control tree for a criteria form. It covers a "Selection Criteria" tab
 * holding read-only lookup boxes for category, group and employee, a status radio list and a clear
 * button. A further table holds an Allow/Deny radio pair and grade, branch and department lookups.
 * Each private builder creates one control, stores it in the matching page field where there is
 * one, sets its properties and event handlers, passes it to __PageInspector_SetTraceData and
 * returns it. __BuildControl__control49 adds those results to a container one after another, and
 * __BuildControlTpnlSelectionCriteria hands that method to the tab as its content template. The
 * literal controls carry raw HTML fragments that open and close table cells around the server
 * controls, so the order in which children are added is what keeps the rendered table well formed.
 */
namespace ASP {
    using System;
    
    
    public partial class adm_grbrsett_aspx : GRBRSett, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the Category caption label. The DebuggerNonUserCode attribute, repeated on every
        /// builder in this class, makes the debugger step over these methods instead of into them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Storing the instance in Label8 lets page code reach the caption through the field.
            // The field is only set when this builder runs, which for controls inside the tab's
            // content template means when that template is instantiated.
            this.Label8 = @__ctrl;
            // Ties the label to this page as its containing template control.
            @__ctrl.TemplateControl = this;
            // The theme's style sheet skin is applied before the explicit properties below, so the
            // values set afterwards win over any skin values rather than being overwritten by
            // them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Category";
            // Hands the finished control to __PageInspector_SetTraceData together with fixed
            // numbers and a flag. In every call in this class the flag is false for server
            // controls such as this label and true for literal HTML fragments.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25233,
                        66,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns fixed markup that closes the Category caption cell and opens the cell for the
        /// Category text box. It only yields valid table markup when added between those two
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        ";
            // Literal fragments get a TemplateControl like the server controls, but no skin is
            // applied to them.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25299,
                        223,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Category text box, 300 pixels wide, styled with the input1 class and
        /// read-only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllCategory1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lCategory1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lCategory1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // With ReadOnly set, the TextBox ignores the posted form value on postback. Any change
            // made to this box in the browser therefore does not reach Text on the server; only
            // values set by server code stick.
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25522,
                        106,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Category box cell and adds a cell with an image link for the lookup. It then
        /// closes the row and opens the first cell of the next row, where the Group caption goes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
// Doubled quotes in the verbatim string render as single quote characters, so the link's href
// calls the client function openSearch with 'HdnCategory1', 'txtHFld' and 'Category'.
@__ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        <a href=""javascript:openSearch('HdnCategory1','txtHFld','Category')"">
                                                                            <img id=""Img13"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                        </a>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        25628,
                        881,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Group caption label and keeps it in the Label9 field, following the same
        /// skin-then-properties order as the other labels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Group";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26509,
                        63,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Group caption cell and opens the cell that will hold the Group text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26572,
                        223,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Group text box, matching the Category box in width, class and read-only
        /// behaviour. Posted browser changes to it are likewise not loaded into Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGroup1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGroup1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lGroup1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26795,
                        103,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Group lookup link, which calls openSearch with 'HdnGroup1', 'txtHFld' and
        /// 'Group'. It then starts a 28-pixel-high row whose first cell, classed
        /// cStatusHeight_Filter, carries the plain word Status as its caption instead of a Label
        /// control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        <a href=""javascript:openSearch('HdnGroup1','txtHFld','Group')"">
                                                                            <img id=""Img14"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                        </a>
                                                                    </td>
                                                                </tr>
                                                                <tr style=""height: 28px;"">
                                                                    <td class=""cStatusHeight_Filter"">Status
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26898,
                        932,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Status caption cell and opens a cell spanning two columns. The radio list
        /// then takes the width of the box and link columns together.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                    <td colspan=""2"">
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27909,
                        235,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// First status option: text All with an empty value. The other three options carry the
        /// values 1, 2 and 3. Like the rest of the items, it gets no TemplateControl, skin or trace
        /// call, because a ListItem is a plain item rather than a control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control67() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "All";
            @__ctrl.Value = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second status option, Current, with value 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control68() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Current";
            @__ctrl.Value = "1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Third status option, Left, with value 2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control69() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Left";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fourth status option, Web Active, with value 3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control70() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Web Active";
            @__ctrl.Value = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given item collection in a fixed order: index 0 is All, 1 is Current, 2 is
        /// Left and 3 is Web Active. Inserting or reordering calls shifts the items' indexes, while
        /// each value stays with its own text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control66(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control67();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control68();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3 = this.__BuildControl__control69();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.ListItem @__ctrl4 = this.__BuildControl__control70();
            __ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Builds the status radio list and stores it in rdoEmp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrdoEmp() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rdoEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdoEmp";
            // Horizontal layout with zero padding and spacing puts the four options side by side
            // on one line inside the two-column cell.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            // AutoPostBack makes each change of selection submit the page at once. The server then
            // raises SelectedIndexChanged, which runs rdoEmp_SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;
            // The items are filled before the handler is attached. None is marked selected here,
            // so no option starts checked unless other code selects one.
            this.__BuildControl__control66(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoEmp_SelectedIndexChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        28144,
                        878,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the two-column status cell and its row, then opens the first cell of the Employee
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control71() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29022,
                        364,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Employee caption label and keeps it in the lblEmployee field so page code
        /// can reach it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmployee() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmployee = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmployee";
            @__ctrl.Text = "Employee";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29386,
                        71,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Employee caption cell and opens the cell for the employee text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control72() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29457,
                        223,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the employee text box with the same 300-pixel width, input1 class and read-only
        /// setting as the other lookup boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllEmp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lEmp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lEmp";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29680,
                        100,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the employee box cell and adds a lookup link calling openEmployeeSearch with
        /// 'HdnEmp', 'txtHFld', 'HREmployeeList' and 'hdnFilterCond1'. It then adds a 35-pixel note
        /// row saying only employees with an HR role appear. Finally it opens a two-column cell,
        /// after an empty one, so the clear button sits under the employee box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control73() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        <a href=""javascript:openEmployeeSearch('HdnEmp','txtHFld','HREmployeeList','hdnFilterCond1')"">
                                                                            <img id=""Img15"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                        </a>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td colspan=""3"" style=""height: 35px"">
                                                                        <span><b>* Note </b>: Only those employees will appear who are having HR role. </span>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>&#160;
                                                                    </td>
                                                                    <td colspan=""2"">
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        29780,
                        1556,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Clear Selection button and stores it in btnClearEmpSel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClearEmpSel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClearEmpSel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClearEmpSel";
            @__ctrl.Text = "Clear Selection";
            // A Button submits the form, and on that postback its Click event runs
            // btnClearEmpSel_Click.
            @__ctrl.Click += new System.EventHandler(this.btnClearEmpSel_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31336,
                        103,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the clear-button cell, its row and the whole table, ending the markup of the
        /// tab's content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control74() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                </tr>
                                                            </table>
                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31439,
                        274,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a template container with the tab's content. Each child is built and passed to
        /// AddParsedSubObject in the order it should render. The literals between captions and
        /// boxes supply the td and tr tags, so dropping or reordering a call leaves unbalanced
        /// table markup or puts a box under the wrong caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control49(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl50 = this.__BuildControl__control50();
            // The container is used through IParserAccessor, so children are added the same way
            // parsed markup would be and the container decides how to treat each one.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.Label @__ctrl51 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.TextBox @__ctrl53 = this.__BuildControllGrade1();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.Label @__ctrl55 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.TextBox @__ctrl57 = this.__BuildControllBranch1();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.Label @__ctrl59 = this.__BuildControlLabel5();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.TextBox @__ctrl61 = this.__BuildControllDept1();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.Label @__ctrl63 = this.__BuildControlLabel6();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.TextBox @__ctrl65 = this.__BuildControllDivision1();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.LiteralControl @__ctrl66 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.WebControls.Label @__ctrl67 = this.__BuildControlLabel7();
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.LiteralControl @__ctrl68 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl68);
            System.Web.UI.WebControls.TextBox @__ctrl69 = this.__BuildControllUnit1();
            @__parser.AddParsedSubObject(@__ctrl69);
            System.Web.UI.LiteralControl @__ctrl70 = this.__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl70);
            // From here the Category, Group, Status, Employee and clear-button parts follow, each
            // caption, literal and box in the sequence their literal fragments expect.
            System.Web.UI.WebControls.Label @__ctrl71 = this.__BuildControlLabel8();
            @__parser.AddParsedSubObject(@__ctrl71);
            System.Web.UI.LiteralControl @__ctrl72 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl72);
            System.Web.UI.WebControls.TextBox @__ctrl73 = this.__BuildControllCategory1();
            @__parser.AddParsedSubObject(@__ctrl73);
            System.Web.UI.LiteralControl @__ctrl74 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl74);
            System.Web.UI.WebControls.Label @__ctrl75 = this.__BuildControlLabel9();
            @__parser.AddParsedSubObject(@__ctrl75);
            System.Web.UI.LiteralControl @__ctrl76 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl76);
            System.Web.UI.WebControls.TextBox @__ctrl77 = this.__BuildControllGroup1();
            @__parser.AddParsedSubObject(@__ctrl77);
            System.Web.UI.LiteralControl @__ctrl78 = this.__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl78);
            // Two literals in a row. The first leaves the Status caption cell open; this second
            // one closes it and opens the two-column cell, so the radio list lands in the wide
            // cell.
            System.Web.UI.LiteralControl @__ctrl79 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl79);
            System.Web.UI.WebControls.RadioButtonList @__ctrl80 = this.__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(@__ctrl80);
            System.Web.UI.LiteralControl @__ctrl81 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl81);
            System.Web.UI.WebControls.Label @__ctrl82 = this.__BuildControllblEmployee();
            @__parser.AddParsedSubObject(@__ctrl82);
            System.Web.UI.LiteralControl @__ctrl83 = this.__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl83);
            System.Web.UI.WebControls.TextBox @__ctrl84 = this.__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl84);
            System.Web.UI.LiteralControl @__ctrl85 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl85);
            System.Web.UI.WebControls.Button @__ctrl86 = this.__BuildControlbtnClearEmpSel();
            @__parser.AddParsedSubObject(@__ctrl86);
            // The last literal closes the table, so it must stay the final child added.
            System.Web.UI.LiteralControl @__ctrl87 = this.__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl87);
        }
        
        /// <summary>
        /// Builds the tab panel headed "Selection Criteria" and stores it in TpnlSelectionCriteria.
        /// Unlike the controls inside it, no TemplateControl is assigned to the panel itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTpnlSelectionCriteria() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TpnlSelectionCriteria = @__ctrl;
            // The skin is applied before the template, ID and header text are set, so those
            // explicit values are not replaced by skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
// Wrapping __BuildControl__control49 in a CompiledTemplateBuilder defers it. The tab's children,
// and the page fields their builders assign, come into being only when the panel instantiates its
// content template, not when this method returns.
@__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control49));
            @__ctrl.ID = "TpnlSelectionCriteria";
            @__ctrl.HeaderText = "Selection Criteria";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        18026,
                        13774,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal. Unlike the other literals in this class, it sets no
        /// TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control75() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                    ";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        31800,
                        54,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts a table with id mstrRest: a first row of three cells with no content other than
        /// spaces, then a second row whose middle cell is left open for the Allow and Deny buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control77() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
// Both &#160; and &nbsp; are non-breaking spaces, which keep the otherwise empty first cells from
// collapsing.
@__ctrl.Text = @"
                                                            <table id=""mstrRest"">
                                                                <tr>
                                                                    <td>&#160;&nbsp;
                                                                    </td>
                                                                    <td align=""right""></td>
                                                                    <td></td>
                                                                </tr>
                                                                <tr>
                                                                    <td>&#160;&nbsp;
                                                                    </td>
                                                                    <td>
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32017,
                        936,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Allow radio button and stores it in rdoAllow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlrdoAllow() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rdoAllow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdoAllow";
            // Sharing the group name grpAD with rdoDeny makes the two render as one radio group,
            // so only one of them can be checked at a time.
            @__ctrl.GroupName = "grpAD";
            @__ctrl.Text = "Allow";
            // Allow starts checked, so the pair always opens with a choice made.
            @__ctrl.Checked = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        32953,
                        94,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts a non-breaking space between the Allow and Deny buttons so they do not touch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control78() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                        &nbsp;
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33047,
                        154,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Deny radio button in the grpAD group. It sets no Checked value, so it starts
        /// unchecked beside Allow. Neither button posts back or has a handler wired in this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlrdoDeny() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rdoDeny = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rdoDeny";
            @__ctrl.GroupName = "grpAD";
            @__ctrl.Text = "Deny";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33201,
                        77,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Allow/Deny cell and an empty third cell, ends that row, and opens the first
        /// cell of the Grade row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                    <td></td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33278,
                        443,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Grade caption label and keeps it in the lblGrade field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblGrade() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblGrade";
            @__ctrl.Text = "Grade";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33721,
                        65,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Grade caption cell and opens the cell for the grade text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        33786,
                        223,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the grade text box. It sets ReadOnly before Width, unlike its siblings, which
        /// makes no difference because the properties are independent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllGrade() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lGrade = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lGrade";
            @__ctrl.CssClass = "input1";
            // Read-only here too, so the browser's posted value is not loaded into Text on
            // postback.
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34009,
                        102,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the grade box cell, adds a lookup link calling openSearch with 'HdnGrade',
        /// 'txtHFld' and 'Grade', ends the row, and opens the first cell of the Branch row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        <a href=""javascript:openSearch('HdnGrade','txtHFld','Grade')"">
                                                                            <img id=""Img2"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                        </a>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34111,
                        873,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Branch caption label and keeps it in the lblBranch field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBranch() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBranch";
            @__ctrl.Text = "Branch";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        34984,
                        67,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Branch caption cell and opens the cell for the branch text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35051,
                        223,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only branch text box, 300 pixels wide with the input1 class, and stores
        /// it in lBranch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllBranch() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lBranch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lBranch";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35274,
                        103,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the branch box cell, adds a lookup link calling openSearch with 'HdnBranch',
        /// 'txtHFld' and 'Branch', ends the row, and opens the first cell of the Department row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        <a href=""javascript:openSearch('HdnBranch','txtHFld','Branch')"">
                                                                            <img id=""Img1"" align=""middle"" border=""0"" src=""../Images/emp1.gif"" />
                                                                        </a>
                                                                    </td>
                                                                </tr>
                                                                <tr>
                                                                    <td>
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        35377,
                        875,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Department caption label and keeps it in the lblDepartment field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblDepartment() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDepartment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDepartment";
            @__ctrl.Text = "Department";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36252,
                        75,
                        false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the Department caption cell and opens the cell for the department text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control84() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
@__ctrl.Text = @"
                                                                    </td>
                                                                    <td>
                                                                        ";
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36327,
                        223,
                        true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only department text box, stored in lDept. Like the other lookup boxes,
        /// it ignores browser edits on postback, so its value comes only from server code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControllDept() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.lDept = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "lDept";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        36550,
                        101,
                        false});
            return @__ctrl;
        }
    }
}
