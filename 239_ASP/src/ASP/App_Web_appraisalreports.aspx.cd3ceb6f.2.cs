/*
 * Builds part of a report page's server control tree: a fieldset of eight checkboxes, a filter
 * panel that nests labels, textboxes, a radio list, hidden fields, table rows and that fieldset,
 * the View Report and Reset buttons, a delayed loading indicator, and a run of hidden fields. Each
 * builder creates one control, stores it in the page field of the same name where one is assigned,
 * sets skin, ID, text and event handlers, passes it to __PageInspector_SetTraceData and returns
 * it. Container builders call their child builders in render order and append each child through
 * IParserAccessor. Literal builders supply the raw HTML that sits between controls.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Security.Permissions;
    using System.Text.RegularExpressions;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using Microsoft.Reporting.WebForms;

    
    /// <summary>
    /// pms_appraisalreports_aspx
    /// </summary>
    public partial class pms_appraisalreports_aspx : global::AppraisalReports, System.Web.IHttpHandler {


        /// <summary>
        /// Creates the Branch checkbox for the fieldset assembled by
        /// __BuildControlDisMastersFields. It starts unchecked, so its checked state comes from
        /// posted form data or from later page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkBranch() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // The field is set to the same instance that goes into the tree, so page code reading
            // chkBranch after this builder has run sees the rendered checkbox and its posted
            // state.
            this.chkBranch = @__ctrl;
            // The stylesheet-theme skin is applied before ID and Text are set, so these explicit
            // values override any skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkBranch";
            @__ctrl.Text = "Branch";
            // Registers the control with the page-inspector hook. In this file every server
            // control passes false as the last element and every literal passes true, and a new
            // builder should keep that pattern.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        42602,
                        60,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the cell holding the Branch checkbox and opens the next one, so the Department
        /// checkbox renders in its own cell of the same row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control170() {
            System.Web.UI.LiteralControl @__ctrl;
            // The string is emitted verbatim. Its closing tag only balances against the cell
            // opened before chkBranch, so editing or moving this fragment on its own breaks the
            // table.
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        42662,
                        137,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Department checkbox, built the same way as Branch. In the fieldset it sits between
        /// control170 and control171.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDepartment() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            // Page code reads this checkbox through the chkDepartment field. Once the fieldset
            // builder has called this method, the field holds the instance that is in the tree.
            this.chkDepartment = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDepartment";
            @__ctrl.Text = "Department";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        42799,
                        68,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Cell break between Department and Division. The text matches the other separators, but
        /// each separator is a separate instance because a control can belong to only one parent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control171() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        42867,
                        137,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Division checkbox, placed between the separators control171 and control172.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDivision() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDivision = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDivision";
            @__ctrl.Text = "Division";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        43004,
                        64,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Cell break after Division. It ends that checkbox's cell and opens the one for Unit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control172() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        43068,
                        137,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Unit checkbox. Like the others it is skinned first and then given its ID and caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkUnit() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkUnit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkUnit";
            @__ctrl.Text = "Unit";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        43205,
                        56,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Cell break between Unit and Category.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control173() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        43261,
                        137,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Category checkbox. It is a different control from the lCategory textbox in the filter
        /// panel and the HdnCategory hidden field built later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCategory() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkCategory";
            @__ctrl.Text = "Category";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        43398,
                        64,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Cell break between Category and Group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control174() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        43462,
                        137,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Group checkbox, the seventh of the eight built for the fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkGroup() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkGroup";
            @__ctrl.Text = "Group";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        43599,
                        58,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Cell break between Group and Designation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control175() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                                            <td>\r\n                                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        43657,
                        137,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Designation checkbox, the last one in the row. Only control176 follows it, and that
        /// fragment closes the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDesignation() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDesignation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDesignation";
            @__ctrl.Text = "Designation";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        43794,
                        70,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the Designation cell, the single row and the whole checkbox table. A new checkbox
        /// added after Designation must be appended before this fragment, or it will render outside
        /// the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control176() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("</td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        43864,
                        180,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the fieldset that wraps the checkbox table. As an HTML generic control it gets no
        /// skin. Its inline style is set as a raw attribute, so it renders exactly as written: full
        /// width with a 10px top margin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlDisMastersFields() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            // The field is set before the children are built, so DisMastersFields refers to the
            // fieldset even while its child builders run.
            this.DisMastersFields = @__ctrl;
            @__ctrl.ID = "DisMastersFields";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%; margin-top: 10px;");
        System.Web.UI.LiteralControl __ctrl1;
        // Children are built and appended in strict alternation, starting with the literal
        // control168 and then chkGrade. This alternation keeps each checkbox between its cell
        // tags.
        __ctrl1 = this.__BuildControl__control168();
            // A single IParserAccessor cast is reused for every child. AddParsedSubObject appends
            // to the fieldset's Controls collection in call order, so call order equals render
            // order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        System.Web.UI.WebControls.CheckBox __ctrl2;
        __ctrl2 = this.__BuildControlchkGrade();
            __parser.AddParsedSubObject(__ctrl2);
        System.Web.UI.LiteralControl __ctrl3;
        __ctrl3 = this.__BuildControl__control169();
            __parser.AddParsedSubObject(__ctrl3);
        System.Web.UI.WebControls.CheckBox __ctrl4;
        // Branch follows Grade. The order of these literal and checkbox pairs is the left-to-right
        // order of the checkboxes on screen.
        __ctrl4 = this.__BuildControlchkBranch();
            __parser.AddParsedSubObject(__ctrl4);
        System.Web.UI.LiteralControl __ctrl5;
        __ctrl5 = this.__BuildControl__control170();
            __parser.AddParsedSubObject(__ctrl5);
        System.Web.UI.WebControls.CheckBox __ctrl6;
        __ctrl6 = this.__BuildControlchkDepartment();
            __parser.AddParsedSubObject(__ctrl6);
        System.Web.UI.LiteralControl __ctrl7;
        __ctrl7 = this.__BuildControl__control171();
            __parser.AddParsedSubObject(__ctrl7);
        System.Web.UI.WebControls.CheckBox __ctrl8;
        __ctrl8 = this.__BuildControlchkDivision();
            // Each checkbox builder also assigns its page field as a side effect, so skipping a
            // call here would leave that field unset.
            __parser.AddParsedSubObject(__ctrl8);
        System.Web.UI.LiteralControl __ctrl9;
        __ctrl9 = this.__BuildControl__control172();
            __parser.AddParsedSubObject(__ctrl9);
        System.Web.UI.WebControls.CheckBox __ctrl10;
        __ctrl10 = this.__BuildControlchkUnit();
            __parser.AddParsedSubObject(__ctrl10);
        System.Web.UI.LiteralControl __ctrl11;
        __ctrl11 = this.__BuildControl__control173();
            __parser.AddParsedSubObject(__ctrl11);
        System.Web.UI.WebControls.CheckBox __ctrl12;
        __ctrl12 = this.__BuildControlchkCategory();
            __parser.AddParsedSubObject(__ctrl12);
        System.Web.UI.LiteralControl __ctrl13;
        __ctrl13 = this.__BuildControl__control174();
            __parser.AddParsedSubObject(__ctrl13);
        System.Web.UI.WebControls.CheckBox __ctrl14;
        __ctrl14 = this.__BuildControlchkGroup();
            __parser.AddParsedSubObject(__ctrl14);
        System.Web.UI.LiteralControl __ctrl15;
        __ctrl15 = this.__BuildControl__control175();
            __parser.AddParsedSubObject(__ctrl15);
        System.Web.UI.WebControls.CheckBox __ctrl16;
        __ctrl16 = this.__BuildControlchkDesignation();
            // Designation is the eighth and final checkbox appended. Only the table-closing
            // fragment comes after it.
            __parser.AddParsedSubObject(__ctrl16);
        System.Web.UI.LiteralControl __ctrl17;
        __ctrl17 = this.__BuildControl__control176();
            // The closing fragment must be appended last. Appending anything after it would place
            // that content outside the checkbox table but still inside the fieldset.
            __parser.AddParsedSubObject(__ctrl17);
            // The fieldset is registered with the inspector only after all seventeen children have
            // been appended.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        41976,
                        2079,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace that follows the checkbox fieldset inside the filter panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control177() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        44055,
                        46,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the standard filter panel. Its children are appended in page order: the company
        /// label and textbox; label and textbox pairs for grade, branch, department, division,
        /// unit, category and group; the employee-status label with rdoEmp and hdnEmpStatus; the
        /// employee label and textbox; four table-row controls; and finally the checkbox fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlStdFilter() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Stored before the children are built, so pnlStdFilter is already set while its child
            // builders run.
            this.pnlStdFilter = @__ctrl;
            // The panel is skinned before its ID is set, in the same order as the checkboxes.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlStdFilter";
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control107();
            // The panel's parser accessor is reused for all of its children. Each child therefore
            // becomes a direct child of the panel, in the order of these calls.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        System.Web.UI.WebControls.Label __ctrl2;
        __ctrl2 = this.__BuildControllblCompany();
            __parser.AddParsedSubObject(__ctrl2);
        System.Web.UI.LiteralControl __ctrl3;
        __ctrl3 = this.__BuildControl__control108();
            __parser.AddParsedSubObject(__ctrl3);
        System.Web.UI.WebControls.TextBox __ctrl4;
        __ctrl4 = this.__BuildControltxtCompanyName();
            __parser.AddParsedSubObject(__ctrl4);
        System.Web.UI.LiteralControl __ctrl5;
        __ctrl5 = this.__BuildControl__control109();
            __parser.AddParsedSubObject(__ctrl5);
        // Two literals appended back to back render one after the other with nothing between them.
        System.Web.UI.LiteralControl __ctrl6;
        __ctrl6 = this.__BuildControl__control110();
            __parser.AddParsedSubObject(__ctrl6);
        System.Web.UI.WebControls.Label __ctrl7;
        __ctrl7 = this.__BuildControllblGrade();
            __parser.AddParsedSubObject(__ctrl7);
        System.Web.UI.LiteralControl __ctrl8;
        __ctrl8 = this.__BuildControl__control111();
            __parser.AddParsedSubObject(__ctrl8);
        System.Web.UI.WebControls.TextBox __ctrl9;
        // The grade filter textbox comes from __BuildControllGrade. It is a separate control from
        // the lblGrade label appended just before it.
        __ctrl9 = this.__BuildControllGrade();
            __parser.AddParsedSubObject(__ctrl9);
        System.Web.UI.LiteralControl __ctrl10;
        __ctrl10 = this.__BuildControl__control112();
            __parser.AddParsedSubObject(__ctrl10);
        System.Web.UI.WebControls.Label __ctrl11;
        __ctrl11 = this.__BuildControllblBranch();
            __parser.AddParsedSubObject(__ctrl11);
        System.Web.UI.LiteralControl __ctrl12;
        __ctrl12 = this.__BuildControl__control113();
            __parser.AddParsedSubObject(__ctrl12);
        System.Web.UI.WebControls.TextBox __ctrl13;
        __ctrl13 = this.__BuildControllBranch();
            __parser.AddParsedSubObject(__ctrl13);
        System.Web.UI.LiteralControl __ctrl14;
        __ctrl14 = this.__BuildControl__control114();
            __parser.AddParsedSubObject(__ctrl14);
        System.Web.UI.WebControls.Label __ctrl15;
        __ctrl15 = this.__BuildControllblDepartment();
            __parser.AddParsedSubObject(__ctrl15);
        System.Web.UI.LiteralControl __ctrl16;
        __ctrl16 = this.__BuildControl__control115();
            __parser.AddParsedSubObject(__ctrl16);
        System.Web.UI.WebControls.TextBox __ctrl17;
        __ctrl17 = this.__BuildControllDept();
            __parser.AddParsedSubObject(__ctrl17);
        System.Web.UI.LiteralControl __ctrl18;
        __ctrl18 = this.__BuildControl__control116();
            __parser.AddParsedSubObject(__ctrl18);
        System.Web.UI.WebControls.Label __ctrl19;
        __ctrl19 = this.__BuildControllblDivision();
            __parser.AddParsedSubObject(__ctrl19);
        System.Web.UI.LiteralControl __ctrl20;
        __ctrl20 = this.__BuildControl__control117();
            __parser.AddParsedSubObject(__ctrl20);
        System.Web.UI.WebControls.TextBox __ctrl21;
        __ctrl21 = this.__BuildControllDivision();
            __parser.AddParsedSubObject(__ctrl21);
        System.Web.UI.LiteralControl __ctrl22;
        __ctrl22 = this.__BuildControl__control118();
            __parser.AddParsedSubObject(__ctrl22);
        System.Web.UI.WebControls.Label __ctrl23;
        __ctrl23 = this.__BuildControllblUnit();
            __parser.AddParsedSubObject(__ctrl23);
        System.Web.UI.LiteralControl __ctrl24;
        __ctrl24 = this.__BuildControl__control119();
            __parser.AddParsedSubObject(__ctrl24);
        System.Web.UI.WebControls.TextBox __ctrl25;
        __ctrl25 = this.__BuildControllUnit();
            __parser.AddParsedSubObject(__ctrl25);
        System.Web.UI.LiteralControl __ctrl26;
        __ctrl26 = this.__BuildControl__control120();
            __parser.AddParsedSubObject(__ctrl26);
        System.Web.UI.WebControls.Label __ctrl27;
        __ctrl27 = this.__BuildControllblCategory();
            __parser.AddParsedSubObject(__ctrl27);
        System.Web.UI.LiteralControl __ctrl28;
        __ctrl28 = this.__BuildControl__control121();
            __parser.AddParsedSubObject(__ctrl28);
        System.Web.UI.WebControls.TextBox __ctrl29;
        __ctrl29 = this.__BuildControllCategory();
            __parser.AddParsedSubObject(__ctrl29);
        System.Web.UI.LiteralControl __ctrl30;
        __ctrl30 = this.__BuildControl__control122();
            __parser.AddParsedSubObject(__ctrl30);
        System.Web.UI.WebControls.Label __ctrl31;
        __ctrl31 = this.__BuildControllblGroup();
            __parser.AddParsedSubObject(__ctrl31);
        System.Web.UI.LiteralControl __ctrl32;
        __ctrl32 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(__ctrl32);
        System.Web.UI.WebControls.TextBox __ctrl33;
        __ctrl33 = this.__BuildControllGroup();
            __parser.AddParsedSubObject(__ctrl33);
        System.Web.UI.LiteralControl __ctrl34;
        __ctrl34 = this.__BuildControl__control124();
            __parser.AddParsedSubObject(__ctrl34);
        System.Web.UI.WebControls.Label __ctrl35;
        __ctrl35 = this.__BuildControllblEmployeeStatus();
            __parser.AddParsedSubObject(__ctrl35);
        System.Web.UI.LiteralControl __ctrl36;
        __ctrl36 = this.__BuildControl__control125();
            __parser.AddParsedSubObject(__ctrl36);
        System.Web.UI.WebControls.RadioButtonList __ctrl37;
        // The employee-status label is followed by the rdoEmp radio list and, one literal later,
        // by the hdnEmpStatus hidden field, all inside this panel.
        __ctrl37 = this.__BuildControlrdoEmp();
            __parser.AddParsedSubObject(__ctrl37);
        System.Web.UI.LiteralControl __ctrl38;
        __ctrl38 = this.__BuildControl__control131();
            __parser.AddParsedSubObject(__ctrl38);
        System.Web.UI.WebControls.HiddenField __ctrl39;
        __ctrl39 = this.__BuildControlhdnEmpStatus();
            __parser.AddParsedSubObject(__ctrl39);
        System.Web.UI.LiteralControl __ctrl40;
        __ctrl40 = this.__BuildControl__control132();
            __parser.AddParsedSubObject(__ctrl40);
        System.Web.UI.WebControls.Label __ctrl41;
        __ctrl41 = this.__BuildControllblEmployee();
            __parser.AddParsedSubObject(__ctrl41);
        System.Web.UI.LiteralControl __ctrl42;
        __ctrl42 = this.__BuildControl__control133();
            __parser.AddParsedSubObject(__ctrl42);
        System.Web.UI.WebControls.TextBox __ctrl43;
        __ctrl43 = this.__BuildControllEmp();
            __parser.AddParsedSubObject(__ctrl43);
        System.Web.UI.LiteralControl __ctrl44;
        __ctrl44 = this.__BuildControl__control134();
            __parser.AddParsedSubObject(__ctrl44);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl45;
        // Each table-row control is appended as a direct child of the panel, between literal
        // fragments, in the same way as the labels and textboxes.
        __ctrl45 = this.__BuildControltrAchievementDrp();
            __parser.AddParsedSubObject(__ctrl45);
        System.Web.UI.LiteralControl __ctrl46;
        __ctrl46 = this.__BuildControl__control145();
            __parser.AddParsedSubObject(__ctrl46);
        System.Web.UI.LiteralControl __ctrl47;
        __ctrl47 = this.__BuildControl__control146();
            __parser.AddParsedSubObject(__ctrl47);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl48;
        __ctrl48 = this.__BuildControltrgoalheadcategory();
            __parser.AddParsedSubObject(__ctrl48);
        System.Web.UI.LiteralControl __ctrl49;
        __ctrl49 = this.__BuildControl__control154();
            __parser.AddParsedSubObject(__ctrl49);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl50;
        __ctrl50 = this.__BuildControltrgoalcategory();
            __parser.AddParsedSubObject(__ctrl50);
        System.Web.UI.LiteralControl __ctrl51;
        __ctrl51 = this.__BuildControl__control162();
            __parser.AddParsedSubObject(__ctrl51);
        System.Web.UI.HtmlControls.HtmlTableRow __ctrl52;
        __ctrl52 = this.__BuildControltrExtraGroupFilter();
            __parser.AddParsedSubObject(__ctrl52);
        System.Web.UI.LiteralControl __ctrl53;
        __ctrl53 = this.__BuildControl__control167();
            __parser.AddParsedSubObject(__ctrl53);
        System.Web.UI.HtmlControls.HtmlGenericControl __ctrl54;
        // The checkbox fieldset is built last inside the panel. The chk* fields are therefore
        // assigned only when this panel builder runs, and the fieldset renders after every filter
        // row.
        __ctrl54 = this.__BuildControlDisMastersFields();
            __parser.AddParsedSubObject(__ctrl54);
        System.Web.UI.LiteralControl __ctrl55;
        __ctrl55 = this.__BuildControl__control177();
            __parser.AddParsedSubObject(__ctrl55);
            // Registered only after all fifty-five children have been appended.
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        26233,
                        17880,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the filter's enclosing cells, rows and tables. It then opens a new row, a nested
        /// table and the first cell for the buttons. That cell is closed later by control180.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control178() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td style=\"padding-left: 0px\">\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        44113,
                        463,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the View Report button. Like the checkboxes, it is skinned first and then given
        /// its class, ID and caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnViewReport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnViewReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnViewReport";
            @__ctrl.Text = "View Report";
            // The browser runs ValidateForm before submitting. If that function returns false, the
            // submit is cancelled and btnViewReport_Click does not run for that click.
            @__ctrl.OnClientClick = "return ValidateForm();";
            // The server handler is wired at build time. It runs on a postback raised by this
            // button, after change events such as the hidden-field ValueChanged handlers.
            @__ctrl.Click += new System.EventHandler(this.btnViewReport_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        44576,
                        203,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between the View Report and Reset buttons, inside the same table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control179() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        44779,
                        46,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Reset button. It has no client-side check, so every click posts back and runs
        /// btnReset_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnReset() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnReset = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnReset";
            @__ctrl.Text = "Reset";
            @__ctrl.Click += new System.EventHandler(this.btnReset_Click);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        44825,
                        99,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the cell holding both buttons and opens the next cell, where the update-progress
        /// indicator renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control180() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        44924,
                        139,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Markup shown while the indicator is visible: a loader image and a wait message, each
        /// with its own CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control182() {
            System.Web.UI.LiteralControl @__ctrl;
            // The image path is plain HTML relative to the page's folder. It is not rewritten on
            // the server, so moving the page changes which file the browser requests.
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <img src=\"../images/ajax-loader.gif\" class=\"repVwLoadIcon\" alt=\"Loading \" />\r\n                                                    <span class=\"repVwLoadMsg\">Please wait..........</span>\r\n                                                ");
            // Unlike the other literals, this one sets TemplateControl to the page because it is
            // created inside the progress template rather than directly in the page tree.
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        45294,
                        289,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Template build method. It receives the container the template is instantiated into and
        /// appends the loading markup to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control181(System.Web.UI.Control @__ctrl) {
        System.Web.UI.LiteralControl __ctrl1;
        // Each instantiation calls control182 again, so every container gets its own literal
        // instance.
        __ctrl1 = this.__BuildControl__control182();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }

        /// <summary>
        /// Builds the progress indicator. Its content comes from the template and appears only
        /// during asynchronous postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress __BuildControlUpdateProgress1() {
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.UpdateProgress1 = @__ctrl;
            // The template wraps __BuildControl__control181, so the loading markup is created only
            // when the template is instantiated, not while this builder runs.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control181));
            @__ctrl.ID = "UpdateProgress1";
            // Ties the indicator to UpdatePanel1, so it shows for asynchronous postbacks that
            // originate from that panel.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel1";
            // DisplayAfter is in milliseconds. A request that finishes in 300 ms never shows the
            // loader, while a 2-second request shows it from the 500 ms mark until the response
            // arrives.
            @__ctrl.DisplayAfter = 500;
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        45063,
                        606,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Closes the button table and its row, adds an empty 20px-high spacer row, and opens the
        /// cell that holds the hidden fields that follow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control183() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                        <tr style=\"height: 20px\">\r\n                            <td></td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        45669,
                        417,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Despite its txt prefix, this is a HiddenField. It renders a hidden input, takes no skin
        /// and has no change handler, so its value only round-trips between requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.ID = "txtHFld";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46086,
                        47,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace between hidden fields. The literals in this run carry only line breaks and
        /// indentation, so they can be reordered together with their fields without affecting
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control184() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46133,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Plain hidden field with no handler. Its value is carried across each postback without
        /// raising any server event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnMaxwStage() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnMaxwStage = @__ctrl;
            @__ctrl.ID = "hdnMaxwStage";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46167,
                        52,
                        false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control185() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46219,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// ValueChanged fires on a postback when the posted value differs from the value kept from
        /// the previous request. A HiddenField cannot post back on its own, so this handler runs
        /// only when something else submits the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnPeriod() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnPeriod = @__ctrl;
            @__ctrl.ID = "HdnPeriod";
            // Change events are raised before the click event of the button that caused the
            // postback. HdnPeriod_ValueChanged therefore runs ahead of btnViewReport_Click in the
            // same request.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnPeriod_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46253,
                        89,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Separator whitespace after HdnPeriod.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control186() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46342,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field whose change raises HdnCategory_ValueChanged. For example, if the stored
        /// value is 3 and the form posts 5, the handler runs; if the form posts 3 again, nothing is
        /// raised.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnCategory = @__ctrl;
            @__ctrl.ID = "HdnCategory";
            // When several of these hidden fields change in one postback, each handler runs in
            // that request, and all of them run before the button's click handler.
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnCategory_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46376,
                        93,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Separator whitespace after HdnCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control187() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46469,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field whose change raises HdnPMSCategory_ValueChanged. It follows the same rule:
        /// the handler runs only when the posted value differs from the previous one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnPMSCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnPMSCategory = @__ctrl;
            @__ctrl.ID = "HdnPMSCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnPMSCategory_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46503,
                        99,
                        false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control188() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46602,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field whose change raises HdnGoalCategory_ValueChanged. Client script that writes
        /// to it takes effect on the server only at the next form submit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGoalCategory() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGoalCategory = @__ctrl;
            @__ctrl.ID = "HdnGoalCategory";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGoalCategory_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46636,
                        101,
                        false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control189() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46737,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field with no change handler. Its value is read or written by page code without
        /// any event.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRepType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRepType = @__ctrl;
            @__ctrl.ID = "hdnRepType";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46771,
                        50,
                        false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control190() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46821,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Another hidden field with no handler. Its value simply round-trips on each postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond = @__ctrl;
            @__ctrl.ID = "hdnFilterCond";
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46855,
                        53,
                        false});
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control191() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46908,
                        34,
                        true});
            return @__ctrl;
        }

        /// <summary>
        /// Hidden field whose change raises HdnGrade_ValueChanged. Like HdnPeriod, it fires only
        /// when a postback carries a value different from the previous one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnGrade() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.HdnGrade = @__ctrl;
            @__ctrl.ID = "HdnGrade";
            @__ctrl.ValueChanged += new System.EventHandler(this.HdnGrade_ValueChanged);
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        46942,
                        87,
                        false});
            return @__ctrl;
        }

        /// <summary>
        /// Trailing whitespace after HdnGrade, the last fragment built by this part of the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control192() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        47029,
                        34,
                        true});
            return @__ctrl;
        }
    }
}
