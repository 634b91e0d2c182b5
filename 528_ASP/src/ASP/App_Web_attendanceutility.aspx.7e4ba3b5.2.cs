/*
 * Builds part of the control tree for an attendance utility page: a tab container with two tab
 * panels. The first panel is a form of labels paired with text boxes, plus one radio button list
 * and a nested update panel. The second panel is an update panel holding a custom filter editor.
 * Each builder creates one control, stores it in a same-named page field when the control has an
 * ID, sets its properties and returns it. Container methods then add the children in a fixed
 * order, so literal HTML fragments and controls interleave into table markup. Panel content is
 * wired as template delegates, so it is built only when each template is instantiated.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
     
    
    
    public partial class atten_attendanceutility_aspx : global::Atten_AttendanceUtility, System.Web.IHttpHandler {
        /// <summary>
        /// Content builder for TabPanel1, run through its CompiledTemplateBuilder with the template
        /// container as the argument. It adds 43 children strictly in order: a literal HTML
        /// fragment, then a control, then another literal, ending with a literal. The rendered
        /// markup depends on that alternation, because the literals carry the table tags around the
        /// controls. Inserting a control without its surrounding literals, or swapping two Add
        /// calls, shifts every later cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control59(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            // The opening fragment comes before the first label, so it must be added first to open
            // the markup that the label sits in.
            __ctrl1 = this.__BuildControl__control60();
            @__ctrl.Controls.Add(__ctrl1);
            // Each field repeats the pattern Label, literal, input, literal, here starting with
            // lblCompany and the txtCompanyName text box.
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblCompany();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control61();
            @__ctrl.Controls.Add(__ctrl3);
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtCompanyName();
            @__ctrl.Controls.Add(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control62();
            @__ctrl.Controls.Add(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblGrade();
            @__ctrl.Controls.Add(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control63();
            @__ctrl.Controls.Add(__ctrl7);
            // The input built by __BuildControllGrade is typed as a TextBox, even though its name
            // differs from the txt-prefixed company box.
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControllGrade();
            @__ctrl.Controls.Add(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control64();
            @__ctrl.Controls.Add(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControllblBranch();
            @__ctrl.Controls.Add(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control65();
            @__ctrl.Controls.Add(__ctrl11);
            System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.__BuildControllBranch();
            @__ctrl.Controls.Add(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control66();
            @__ctrl.Controls.Add(__ctrl13);
            System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControllblDepartment();
            @__ctrl.Controls.Add(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control67();
            @__ctrl.Controls.Add(__ctrl15);
            System.Web.UI.WebControls.TextBox __ctrl16;
            __ctrl16 = this.__BuildControllDept();
            @__ctrl.Controls.Add(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control68();
            @__ctrl.Controls.Add(__ctrl17);
            System.Web.UI.WebControls.Label __ctrl18;
            __ctrl18 = this.__BuildControllblDivision();
            @__ctrl.Controls.Add(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control69();
            @__ctrl.Controls.Add(__ctrl19);
            System.Web.UI.WebControls.TextBox __ctrl20;
            __ctrl20 = this.__BuildControllDivision();
            @__ctrl.Controls.Add(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control70();
            @__ctrl.Controls.Add(__ctrl21);
            System.Web.UI.WebControls.Label __ctrl22;
            __ctrl22 = this.__BuildControllblUnit();
            @__ctrl.Controls.Add(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control71();
            @__ctrl.Controls.Add(__ctrl23);
            System.Web.UI.WebControls.TextBox __ctrl24;
            __ctrl24 = this.__BuildControllUnit();
            @__ctrl.Controls.Add(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control72();
            @__ctrl.Controls.Add(__ctrl25);
            System.Web.UI.WebControls.Label __ctrl26;
            __ctrl26 = this.__BuildControllblCategory();
            @__ctrl.Controls.Add(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control73();
            @__ctrl.Controls.Add(__ctrl27);
            System.Web.UI.WebControls.TextBox __ctrl28;
            __ctrl28 = this.__BuildControllCategory();
            @__ctrl.Controls.Add(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control74();
            @__ctrl.Controls.Add(__ctrl29);
            System.Web.UI.WebControls.Label __ctrl30;
            __ctrl30 = this.__BuildControllblGroup();
            @__ctrl.Controls.Add(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control75();
            @__ctrl.Controls.Add(__ctrl31);
            System.Web.UI.WebControls.TextBox __ctrl32;
            __ctrl32 = this.__BuildControllGroup();
            @__ctrl.Controls.Add(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control76();
            @__ctrl.Controls.Add(__ctrl33);
            System.Web.UI.WebControls.Label __ctrl34;
            __ctrl34 = this.__BuildControllblStatus();
            @__ctrl.Controls.Add(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control77();
            @__ctrl.Controls.Add(__ctrl35);
            // The status row breaks the text box pattern and adds the RadioButtonList built by
            // __BuildControlrdoEmp in the input position.
            System.Web.UI.WebControls.RadioButtonList __ctrl36;
            __ctrl36 = this.__BuildControlrdoEmp();
            @__ctrl.Controls.Add(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control83();
            @__ctrl.Controls.Add(__ctrl37);
            // Label11 is followed by the lEmp text box, keeping the label-then-input pairing for
            // the last field of the form.
            System.Web.UI.WebControls.Label __ctrl38;
            __ctrl38 = this.__BuildControlLabel11();
            @__ctrl.Controls.Add(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control84();
            @__ctrl.Controls.Add(__ctrl39);
            System.Web.UI.WebControls.TextBox __ctrl40;
            __ctrl40 = this.__BuildControllEmp();
            @__ctrl.Controls.Add(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control85();
            @__ctrl.Controls.Add(__ctrl41);
            // UpdatePanel1 is nested inside this tab's content after the employee box, and its own
            // content comes from __BuildControlUpdatePanel1. Because it is added here, it exists
            // only after this template has been instantiated.
            System.Web.UI.UpdatePanel __ctrl42;
            __ctrl42 = this.__BuildControlUpdatePanel1();
            @__ctrl.Controls.Add(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;
            // The closing literal is added last so that it ends the markup opened by the earlier
            // fragments.
            __ctrl43 = this.__BuildControl__control89();
            @__ctrl.Controls.Add(__ctrl43);
        }
        
        /// <summary>
        /// Creates the first tab, "General Filters", with both a header template and a content
        /// template, and returns it to __BuildControlTabContainer1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel1() {
            AjaxControlToolkit.TabPanel @__ctrl = new AjaxControlToolkit.TabPanel();
            // The page field is assigned before configuration, so page code that reads TabPanel1
            // sees this instance as soon as the builder has run.
            this.TabPanel1 = @__ctrl;
            // The page's stylesheet theme skin is applied before the explicit property assignments
            // below. Any value also set by the skin is therefore overwritten by these lines rather
            // than the reverse.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control57);
            // Wrapping __BuildControl__control59 in a CompiledTemplateBuilder defers building the
            // form. The delegate runs when the panel instantiates its content template, and each
            // run creates fresh controls and reassigns the page fields.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control59);
            @__ctrl.ID = "TabPanel1";
            @__ctrl.HeaderText = "General Filters";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 21102, 13689, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal placed between the two tab panels in the tab container's parsed
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control90() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34791, 42, true });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control92() {
            // Indentation literal that begins TabPanel2's content, ahead of UpdatePanel3.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34970, 50, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the filter editor table. The first cell spans two columns so that the multi-line
        /// condition box can sit alone across the label and input columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control94() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        <table>
                                                            <tr>
                                                                <td colspan=""2"">
                                                                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35141, 283, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the custom filter condition box, a 400 pixel wide multi-line text area. It is
        /// placed in the two-column cell opened by __BuildControl__control94.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCustomFilterCondn() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCustomFilterCondn = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCustomFilterCondn";
            // TextMode is set to MultiLine so the box renders as a textarea, which is what makes
            // Rows = 5 take effect. A single-line box would not use the row count.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 5;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35424, 185, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the condition cell and opens a 30 pixel, top-aligned cell, so the Clear button
        /// lines up with the top of the five-row text area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td style=""width: 30px; vertical-align: top;"">
                                                                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35609, 253, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Clear" button beside the condition box. Clicking it posts back, and
        /// btnClearCustomFilter_Click runs during postback event handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClearCustomFilter() {
            System.Web.UI.WebControls.Button @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClearCustomFilter = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClearCustomFilter";
            @__ctrl.Text = "Clear";
            // The handler is attached while the control is being built, before it joins the tree,
            // so the click event is already subscribed when postback events are raised.
            @__ctrl.Click += new System.EventHandler(this.btnClearCustomFilter_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35862, 105, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control96() {
            // Ends the first table row and opens a second row whose first cell is 70 pixels wide,
            // holding the "Join" label.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                            </tr>
                                                            <tr>
                                                                <td style=""width: 70px"">
                                                                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35967, 364, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Join" caption for the ddlJon drop-down list in the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label6";
            @__ctrl.Text = "Join";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36331, 62, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control97() {
            // Closes the label cell and opens a 300 pixel cell for the join drop-down list.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td style=""width: 300px"">
                                                                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36393, 232, true });
            return @__ctrl;
        }

        /// <summary>
        /// First join choice. The displayed text is "AND" but the posted value is "And", so code
        /// comparing SelectedValue must match "And" exactly, including its case.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control99() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AND";
            @__ctrl.Value = "And";
            // Marking this item as Selected makes AND the default join on a first request, before
            // any posted value replaces the selection.
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second join choice, OR, whose text and value are both "OR"; it is not preselected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control100() {
            System.Web.UI.WebControls.ListItem @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "OR";
            @__ctrl.Value = "OR";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the item collection passed in, adding AND first and OR second, so they take
        /// indexes 0 and 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control98(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control99();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control100();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds the 163 pixel join drop-down list. Its Items collection is filled through
        /// __BuildControl__control98, so the list always starts with exactly the AND and OR
        /// entries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlJon() {
            System.Web.UI.WebControls.DropDownList @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlJon = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlJon";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(163D, System.Web.UI.WebControls.UnitType.Pixel);
            // The items are added after the ID and width are set, but before the control is
            // returned and added to the tree.
            this.__BuildControl__control98(@__ctrl.Items);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 36625, 414, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control101() {
            // Closes the join cell, leaves the third column empty, and starts the "Field Name"
            // row.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td></td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37039, 419, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Field Name" caption placed before ddlFieldName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label7";
            @__ctrl.Text = "Field Name";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37458, 68, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control102() {
            // Opens the cell that holds the field name drop-down list.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37526, 211, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the field name drop-down list. No items are added in this builder, so it starts
        /// empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlFieldName() {
            System.Web.UI.WebControls.DropDownList @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlFieldName = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlFieldName";
            // AutoPostBack makes any change of selection submit the form at once. Because this
            // list sits inside UpdatePanel3, whose children act as triggers by default, the
            // postback is a partial one.
            @__ctrl.AutoPostBack = true;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37737, 160, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control103() {
            // Closes the field name row and opens the "Operator" row, with the same three-column
            // layout as the rows above.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td></td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 37897, 419, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Operator" caption for ddlOperator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label8";
            @__ctrl.Text = "Operator";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38316, 66, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38382, 211, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the operator drop-down list at 163 pixels, the same width as ddlJon and txtValue
        /// so the inputs line up. It gets no items here, and unlike ddlFieldName it does not post
        /// back on change.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlOperator() {
            System.Web.UI.WebControls.DropDownList @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlOperator = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlOperator";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(163D, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38593, 153, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control105() {
            // Closes the operator row and opens the "Value" row.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td></td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 38746, 419, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Value" caption for txtValue.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = "Value";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39165, 63, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td>
                                                                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39228, 211, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single-line value box used together with the field and operator choices.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtValue() {
            System.Web.UI.WebControls.TextBox @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtValue = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtValue";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(163D, System.Web.UI.WebControls.UnitType.Pixel);
            // MaxLength renders as the input's maxlength attribute, so the browser stops typing
            // after 9 characters. Text submitted by other means is not limited by this property on
            // the server.
            @__ctrl.MaxLength = 9;
            // The alignRight CSS class is applied to the box; its styling rules are not defined
            // here.
            @__ctrl.CssClass = "alignRight";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39439, 106, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control107() {
            // Closes the value row and opens the row that holds the Add button in its first cell.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td></td>
                                                            </tr>
                                                            <tr>
                                                                <td>
                                                                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39545, 419, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Add" button. Clicking it posts back through UpdatePanel3, and
        /// btnAddFilter_Click runs during postback event handling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddFilter() {
            System.Web.UI.WebControls.Button @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddFilter = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddFilter";
            @__ctrl.Text = "Add";
            @__ctrl.Click += new System.EventHandler(this.btnAddFilter_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 39964, 87, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
            // Leaves the last two cells of the button row empty and closes the table opened by
            // __BuildControl__control94.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                </td>
                                                                <td></td>
                                                                <td></td>
                                                            </tr>
                                                        </table>
                                                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40051, 408, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Content builder for UpdatePanel3. It adds 23 children in order, building a table of
        /// rows: condition box with Clear, then Join, Field Name, Operator and Value, each a label
        /// and input pair, then Add. Each literal closes the previous cell or row and opens the
        /// next, so the Add calls must stay in this sequence for the table to stay well formed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control93(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control94();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtCustomFilterCondn();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control95();
            @__ctrl.Controls.Add(__ctrl3);
            System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlbtnClearCustomFilter();
            @__ctrl.Controls.Add(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control96();
            @__ctrl.Controls.Add(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel6();
            @__ctrl.Controls.Add(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control97();
            @__ctrl.Controls.Add(__ctrl7);
            System.Web.UI.WebControls.DropDownList __ctrl8;
            __ctrl8 = this.__BuildControlddlJon();
            @__ctrl.Controls.Add(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control101();
            @__ctrl.Controls.Add(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControlLabel7();
            @__ctrl.Controls.Add(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control102();
            @__ctrl.Controls.Add(__ctrl11);
            System.Web.UI.WebControls.DropDownList __ctrl12;
            __ctrl12 = this.__BuildControlddlFieldName();
            @__ctrl.Controls.Add(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control103();
            @__ctrl.Controls.Add(__ctrl13);
            System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControlLabel8();
            @__ctrl.Controls.Add(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control104();
            @__ctrl.Controls.Add(__ctrl15);
            System.Web.UI.WebControls.DropDownList __ctrl16;
            __ctrl16 = this.__BuildControlddlOperator();
            @__ctrl.Controls.Add(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control105();
            @__ctrl.Controls.Add(__ctrl17);
            System.Web.UI.WebControls.Label __ctrl18;
            __ctrl18 = this.__BuildControlLabel9();
            @__ctrl.Controls.Add(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control106();
            @__ctrl.Controls.Add(__ctrl19);
            System.Web.UI.WebControls.TextBox __ctrl20;
            __ctrl20 = this.__BuildControltxtValue();
            @__ctrl.Controls.Add(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control107();
            @__ctrl.Controls.Add(__ctrl21);
            System.Web.UI.WebControls.Button __ctrl22;
            __ctrl22 = this.__BuildControlbtnAddFilter();
            @__ctrl.Controls.Add(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control108();
            @__ctrl.Controls.Add(__ctrl23);
        }
        
        /// <summary>
        /// Creates UpdatePanel3, which wraps the whole filter editor so that its buttons and the
        /// auto-posting field list refresh only this region. Its content is attached as a template
        /// rather than as direct children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel3() {
            System.Web.UI.UpdatePanel @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel3 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            // The content is built when the update panel instantiates its template. After each
            // build the page fields for the editor controls point to the newest instances.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control93);
            @__ctrl.ID = "UpdatePanel3";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 35020, 5525, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control109() {
            // Trailing whitespace literal added after UpdatePanel3 inside TabPanel2's content.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                            ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40545, 46, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Content builder for TabPanel2. It adds a leading literal, then UpdatePanel3, then a
        /// trailing literal, so the update panel is the only control in this tab.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control91(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control92();
            @__ctrl.Controls.Add(__ctrl1);
            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlUpdatePanel3();
            @__ctrl.Controls.Add(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control109();
            @__ctrl.Controls.Add(__ctrl3);
        }
        
        /// <summary>
        /// Creates the "Filter Condition" tab. Unlike TabPanel1 it is given only HeaderText and no
        /// HeaderTemplate, and its content comes from __BuildControl__control91.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabPanel2() {
            AjaxControlToolkit.TabPanel @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabPanel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control91);
            @__ctrl.ID = "TabPanel2";
            @__ctrl.HeaderText = "Filter Condition";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 34833, 5833, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
            // Whitespace literal added as the last parsed child of the tab container, after
            // TabPanel2.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                    ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40666, 38, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the tab container that holds both panels. It is the entry point for everything in
        /// this part of the page: its children's builders run from here, while the panel contents
        /// wait for template instantiation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {
            AjaxControlToolkit.TabContainer @__ctrl = new AjaxControlToolkit.TabContainer();
            this.TabContainer1 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TabContainer1";
            // ActiveTabIndex 0 selects the first tab, "General Filters", when no other active tab
            // has been restored.
            @__ctrl.ActiveTabIndex = 0;
            // Children are passed through IParserAccessor.AddParsedSubObject instead of
            // Controls.Add, so the tab container itself decides how to store each parsed child,
            // whether a tab panel or a literal.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control56();
            // The order of these AddParsedSubObject calls sets the tab order: TabPanel1 is added
            // before TabPanel2, which gives them tab indexes 0 and 1.
            @__parser.AddParsedSubObject(__ctrl1);
            AjaxControlToolkit.TabPanel __ctrl2;
            __ctrl2 = this.__BuildControlTabPanel1();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control90();
            @__parser.AddParsedSubObject(__ctrl3);
            AjaxControlToolkit.TabPanel __ctrl4;
            __ctrl4 = this.__BuildControlTabPanel2();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control110();
            @__parser.AddParsedSubObject(__ctrl5);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 20989, 19734, false });
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control111() {
            // Closes the cell that holds the tab container, adds a 10 pixel spacer row spanning
            // four columns, and opens a new row and cell for the "Atten Type Group" label.
            System.Web.UI.LiteralControl @__ctrl = new System.Web.UI.LiteralControl(@"
                                </td>
                            </tr>
                            <tr style=""height: 10px"">
                                <td colspan=""4""></td>
                            </tr>
                            <tr>
                                <td>
                                    ");
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 40723, 329, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Atten Type Group" caption that starts the row after the tab container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = @__ctrl;
            @__ctrl.TemplateControl = ((System.Web.UI.TemplateControl)(this));
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label10";
            @__ctrl.Text = "Atten Type Group";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 41052, 75, false });
            return @__ctrl;
        }
    }
}
