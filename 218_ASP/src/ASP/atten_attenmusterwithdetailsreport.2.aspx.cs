/*
 * Builds part of the attendance muster report page's server control tree. This part covers the
 * contents of the "Filter Condition" tab, the tab container that holds three tab panels, the
 * orientation and date-format table rows, the option check boxes and the sort-by list items. Each
 * builder method creates one control, sets its ID, text and defaults, stores it in a page field
 * when it has one, and returns it. Parent builders call their child builders in markup order and
 * append each result, so the order of calls is the order in which the HTML renders. Literal
 * controls carry the static HTML between server controls. Content inside an UpdatePanel or
 * TabPanel is wrapped in a template delegate and is only built when that container instantiates
 * it.
 */
#pragma warning disable 1591

namespace ASP
{
    public partial class atten_attenmusterwithdetailsreport_aspx : global::Atten_AttenMusterWithDetailsReport, global::System.Web.IHttpHandler {
        /// <summary>
        /// DebuggerNonUserCodeAttribute makes the debugger treat these builder methods as non-user
        /// code, so stepping passes over them instead of entering each one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlYesNo() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // The field is assigned before any property is set, so the field and the tree always
            // refer to the same instance. Handlers that read ddlYesNo therefore see exactly the
            // control that gets rendered.
            this.ddlYesNo = @__ctrl;
            // Sets this page as the control's template control, the context it uses to resolve
            // relative paths and its owning template.
            @__ctrl.TemplateControl = this;
            // The theme's style sheet skin is applied first, so the explicit property values set
            // on the following lines override any matching values from the skin rather than being
            // overwritten by them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlYesNo";
            @__ctrl.Visible = false;


            // Hands the new control and a fixed array of values to the page inspector hook before
            // the control is returned to its parent builder.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 89526, 160, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control193() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The static HTML closes the cell that holds the value inputs, adds an empty cell and
            // then opens a new row and cell. This places btnAddFilter on its own row beneath the
            // filter inputs.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td></td>
                                                                    </tr>
                                                                    <tr>
                                                                        <td>
                                                                            ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 89686, 467, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddFilter() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAddFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddFilter";
            @__ctrl.Text = "Add";
            // The handler runs on the postback raised by this button. The button sits inside the
            // UpdatePanel's template, and by default an UpdatePanel treats its child controls as
            // triggers. With partial rendering enabled, a click therefore refreshes only that
            // panel.
            @__ctrl.Click += new global::System.EventHandler(this.btnAddFilter_Click);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 90153, 87, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control194() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // The static HTML closes the Add button's row and the whole filter table. It is the
            // last piece of the UpdatePanel's content.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                        </td>
                                                                        <td></td>
                                                                        <td></td>
                                                                    </tr>
                                                                </table>
                                                            ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 90240, 456, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control176(global::System.Web.UI.Control __ctrl) {
            // Control implements IParserAccessor, and its AddParsedSubObject appends each object
            // to the container's Controls collection. Each call below therefore adds one child at
            // the end.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control177();
            __parser.AddParsedSubObject(@__ctrl1);


            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtCustomFilterCondn();
            __parser.AddParsedSubObject(@__ctrl2);
            
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control178();
            __parser.AddParsedSubObject(@__ctrl3);


            global::System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnClearCustomFilter();
            __parser.AddParsedSubObject(@__ctrl4);
            
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control179();
            __parser.AddParsedSubObject(@__ctrl5);


            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel6();
            __parser.AddParsedSubObject(@__ctrl6);
            
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control180();
            __parser.AddParsedSubObject(@__ctrl9);


            global::System.Web.UI.WebControls.DropDownList @__ctrl10;
            @__ctrl10 = this.__BuildControlddlJon();
            __parser.AddParsedSubObject(@__ctrl10);
            
            global::System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control184();
            __parser.AddParsedSubObject(@__ctrl22);


            global::System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23 = this.__BuildControlLabel7();
            __parser.AddParsedSubObject(@__ctrl23);
            
            global::System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control185();
            __parser.AddParsedSubObject(@__ctrl26);


            global::System.Web.UI.WebControls.DropDownList @__ctrl27;
            @__ctrl27 = this.__BuildControlddlFieldName();
            __parser.AddParsedSubObject(@__ctrl27);
            
            global::System.Web.UI.LiteralControl @__ctrl29;
            @__ctrl29 = this.__BuildControl__control186();
            __parser.AddParsedSubObject(@__ctrl29);


            global::System.Web.UI.WebControls.Label @__ctrl30;
            @__ctrl30 = this.__BuildControlLabel8();
            __parser.AddParsedSubObject(@__ctrl30);
            
            global::System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.__BuildControl__control187();
            __parser.AddParsedSubObject(@__ctrl33);


            global::System.Web.UI.WebControls.DropDownList @__ctrl34;
            @__ctrl34 = this.__BuildControlddlOperator();
            __parser.AddParsedSubObject(@__ctrl34);
            
            global::System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.__BuildControl__control188();
            __parser.AddParsedSubObject(@__ctrl39);


            global::System.Web.UI.WebControls.Label @__ctrl40;
            @__ctrl40 = this.__BuildControlLabel9();
            __parser.AddParsedSubObject(@__ctrl40);
            
            global::System.Web.UI.LiteralControl @__ctrl45;
            @__ctrl45 = this.__BuildControl__control189();
            __parser.AddParsedSubObject(@__ctrl45);


            global::System.Web.UI.WebControls.TextBox @__ctrl46;
            @__ctrl46 = this.__BuildControltxtValue();
            __parser.AddParsedSubObject(@__ctrl46);
            
            global::System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.__BuildControl__control190();
            __parser.AddParsedSubObject(@__ctrl48);


            global::System.Web.UI.WebControls.TextBox @__ctrl49;
            @__ctrl49 = this.__BuildControltxtTimeValue();
            __parser.AddParsedSubObject(@__ctrl49);
            
            global::System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.__BuildControl__control191();
            __parser.AddParsedSubObject(@__ctrl51);


            // The extender is added to the same container as the text boxes. Extenders locate
            // their target control by ID at run time, so keeping it beside its inputs keeps that
            // lookup inside one naming container.
            global::AjaxControlToolkit.MaskedEditExtender @__ctrl52;
            @__ctrl52 = this.__BuildControlMaskedEditExtender1();
            __parser.AddParsedSubObject(@__ctrl52);
            
            global::System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.__BuildControl__control192();
            __parser.AddParsedSubObject(@__ctrl53);


            // ddlYesNo is appended right after the masked-edit extender, alongside the other value
            // inputs. It is the third control in that row's value area.
            global::System.Web.UI.WebControls.DropDownList @__ctrl54;
            @__ctrl54 = this.__BuildControlddlYesNo();
            __parser.AddParsedSubObject(@__ctrl54);
            
            global::System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = this.__BuildControl__control193();
            __parser.AddParsedSubObject(@__ctrl55);


            global::System.Web.UI.WebControls.Button @__ctrl56;
            @__ctrl56 = this.__BuildControlbtnAddFilter();
            __parser.AddParsedSubObject(@__ctrl56);
            
            global::System.Web.UI.LiteralControl @__ctrl57;
            @__ctrl57 = this.__BuildControl__control194();
            __parser.AddParsedSubObject(@__ctrl57);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControl__control175() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();



            @__ctrl.TemplateControl = this;
            // The content is not built here. The delegate for __BuildControl__control176 is
            // stored, and the panel runs it when it instantiates its template. Until then, fields
            // assigned inside that template, such as ddlYesNo and btnAddFilter, are still null.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control176));

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83932, 6858, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control195() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                    ");
            @__ctrl.TemplateControl = this;

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 90790, 54, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control173(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control174();
            __parser.AddParsedSubObject(@__ctrl1);


            global::System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = this.__BuildControl__control175();
            __parser.AddParsedSubObject(@__ctrl2);


            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control195();
            __parser.AddParsedSubObject(@__ctrl3);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabPanel __BuildControlTabPanel2() {
            global::AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabPanel();
            this.TabPanel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // As with the UpdatePanel, the tab's content is supplied as a template delegate to
            // __BuildControl__control173. It is built when the tab panel instantiates its
            // template, not during this call.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control173));
            @__ctrl.ID = "TabPanel2";
            @__ctrl.HeaderText = "Filter Condition";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 83729, 7198, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control196() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 90927, 46, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {
            global::AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.TabContainer();
            this.TabContainer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TabContainer1";
            // The container is cast to IParserAccessor so that the literal whitespace and the tab
            // panels are handed to it exactly as the markup lists them.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));


            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(@__ctrl1);

            global::AjaxControlToolkit.TabPanel @__ctrl2;
            @__ctrl2 = this.__BuildControlTabPanel3();
            __parser.AddParsedSubObject(@__ctrl2);

            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control138();
            __parser.AddParsedSubObject(@__ctrl3);

            global::AjaxControlToolkit.TabPanel @__ctrl4;
            @__ctrl4 = this.__BuildControlTabPanel1();
            __parser.AddParsedSubObject(@__ctrl4);

            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control172();
            __parser.AddParsedSubObject(@__ctrl5);

            global::AjaxControlToolkit.TabPanel @__ctrl6;
            @__ctrl6 = this.__BuildControlTabPanel2();
            __parser.AddParsedSubObject(@__ctrl6);

            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control196();
            __parser.AddParsedSubObject(@__ctrl7);

            // This trace call runs only after all three panels are added, so the fully populated
            // container is what gets passed.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65580, 25412, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control197() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the table cell and row that hold the tab container. The rows that follow,
            // starting with the orientation row, open their own <tr>.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 90992, 128, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control200() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Inserts a line break before the "Orientation" label inside the first cell of the
            // orientation row.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <br />
                                            ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91204, 98, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDispOrientation() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDispOrientation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDispOrientation";
            @__ctrl.Text = "Orientation";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91302, 81, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control201() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91383, 42, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control199() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control200();
            __parser.AddParsedSubObject(@__ctrl1);


            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblDispOrientation();
            __parser.AddParsedSubObject(@__ctrl2);
            
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control201();
            __parser.AddParsedSubObject(@__ctrl3);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91200, 230, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control203() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Inserts a line break before the radio buttons, matching the break in the label cell
            // so both cells start at the same height.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            <br />
                                            ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91488, 98, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbVerticalOrien() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbVerticalOrien = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbVerticalOrien";
            @__ctrl.Checked = true;
            // Both orientation buttons share the group name "grpOrientation", so they render with
            // the same name attribute. The browser then allows only one of them to be selected at
            // a time.
            @__ctrl.GroupName = "grpOrientation";
            @__ctrl.Text = "Vertical";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91586, 113, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control204() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91699, 46, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlrbHorizontalOrien() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.rbHorizontalOrien = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rbHorizontalOrien";
            @__ctrl.GroupName = "grpOrientation";
            @__ctrl.Text = "Horizontal";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91745, 102, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control205() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91847, 42, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control202() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");


            // A ColSpan of 3 lets this cell fill the rest of a four-column row. The label cell
            // spans 1 column, and 1 + 3 = 4, matching the colspan="4" cells used for the option
            // rows below.
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control203();
            __parser.AddParsedSubObject(@__ctrl1);


            global::System.Web.UI.WebControls.RadioButton @__ctrl2;
            @__ctrl2 = this.__BuildControlrbVerticalOrien();
            __parser.AddParsedSubObject(@__ctrl2);
            
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control204();
            __parser.AddParsedSubObject(@__ctrl3);


            global::System.Web.UI.WebControls.RadioButton @__ctrl4;
            @__ctrl4 = this.__BuildControlrbHorizontalOrien();
            __parser.AddParsedSubObject(@__ctrl4);

            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control205();
            __parser.AddParsedSubObject(@__ctrl5);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91472, 422, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control198(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {


            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control199();
            __ctrl.Add(@__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control202();
            __ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrOrientation() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trOrientation = @__ctrl;
            @__ctrl.ID = "trOrientation";
            // The cells are built only after the row's ID is set and its field is assigned, and
            // they are added directly to the row's Cells collection.
            this.__BuildControl__control198(@__ctrl.Cells);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91120, 817, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control206() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Whitespace between the orientation row and the date-format row.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91937, 38, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control209() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92058, 46, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDateDisplayFor() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // Creates the label "Date Display Format" and keeps it in lblDateDisplayFor.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblDateDisplayFor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDateDisplayFor";
            @__ctrl.Text = "Date Display Format";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92104, 88, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control210() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92192, 42, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control208() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control209();
            __parser.AddParsedSubObject(@__ctrl1);


            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblDateDisplayFor();
            __parser.AddParsedSubObject(@__ctrl2);
            
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control210();
            __parser.AddParsedSubObject(@__ctrl3);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92054, 185, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control212() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92297, 46, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlDateDisplay() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlDateDisplay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlDateDisplay";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92343, 118, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control213() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92461, 42, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control211() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");


            // As in the orientation row, this cell spans 3 columns. One label column plus three
            // gives the four columns the table uses.
            @__ctrl.ColSpan = 3;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control212();
            __parser.AddParsedSubObject(@__ctrl1);


            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlDateDisplay();
            __parser.AddParsedSubObject(@__ctrl2);
            
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control213();
            __parser.AddParsedSubObject(@__ctrl3);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92281, 227, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control207(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {


            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control208();
            __ctrl.Add(@__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control211();
            __ctrl.Add(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDateFromat() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDateFromat = @__ctrl;
            @__ctrl.ID = "trDateFromat";
            // As with trOrientation, the cells are added straight to the row's Cells collection
            // after the ID is set.
            this.__BuildControl__control207(@__ctrl.Cells);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 91975, 576, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control214() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Opens a new row with a single cell spanning all four columns. The chkShowHODOnly
            // check box goes into this cell.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                    <tr>
                                        <td colspan=""4"">
                                            ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92551, 146, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkShowHODOnly() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkShowHODOnly = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowHODOnly";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92697, 51, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control215() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92748, 46, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control216() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the check box's cell and row, then opens another full-width row for
            // chkRepeatRec. Each option check box therefore sits on its own line.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"</td>
                                    </tr>
                                    <tr>
                                        <td colspan=""4"">
                                            ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 92857, 194, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkRepeatRec() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkRepeatRec = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkRepeatRec";
            @__ctrl.Text = "Repeat Employee code, employee name and available masters";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 93051, 114, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control217() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the chkRepeatRec row and opens a further four-column row for the total-value
            // option.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""4"">
                                            ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 93165, 236, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkShowTotalValue() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkShowTotalValue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowTotalValue";
            @__ctrl.Text = "Show Total Row/Column";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 93401, 83, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control218() {
            global::System.Web.UI.LiteralControl @__ctrl;
            // Closes the last option row. The sort-by row follows.
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 93484, 128, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control221() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 93691, 46, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control222() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Sort by";

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 93737, 43, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control223() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                        ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 93780, 42, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control220() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control221();
            __parser.AddParsedSubObject(@__ctrl1);


            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control222();
            __parser.AddParsedSubObject(@__ctrl2);
            
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control223();
            __parser.AddParsedSubObject(@__ctrl3);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 93687, 140, false });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control225() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                            ");

            
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 93885, 46, true });
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control227() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Employee Name";
            // Values are strings. Code that reads the selected value of the sort list gets "1" for
            // this item, so any comparison must be made against the string "1" or must parse it
            // first.
            @__ctrl.Value = "1";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control228() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Employee Code";
            @__ctrl.Value = "2";
            return @__ctrl;
        }
    }
}
#pragma warning restore 1591
