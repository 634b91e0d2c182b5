/*
 * Builds part of the control tree for an exit-request page. Each private builder creates one
 * control, which is a literal HTML fragment, label, button, dropdown, panel or tab panel. It
 * stores the control in the page field of the same name where one exists, sets its ID, text and
 * style, and returns it. Panel builders call the smaller builders in a fixed sequence and attach
 * each result through IParserAccessor.AddParsedSubObject, so the order of the calls is the order
 * of the rendered markup. Panel1's employee-detail labels sit inside Panel2, and Panel2 is created
 * only when the tabpnlEmployee content template runs __BuildControl__control51.
 */
using System;
using Microsoft.VisualBasic;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using HtmlAgilityPack;

namespace ASP {
public partial class mishr_exitreq_aspx : global::ExitReq, System.Web.IHttpHandler {

    /// <summary>
    /// Returns a literal that closes the current table cell and row, then opens a new 20px-high row
    /// and cell so that Label21 starts on its own line in Panel1's detail table.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control124() {
        System.Web.UI.LiteralControl __ctrl;

        // The string is emitted verbatim, indentation included. Its closing tags balance only
        // because an earlier fragment in Panel1 opened the matching td and tr, so editing one
        // fragment means checking its neighbours.
        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                        <tr style=\"height: 20px;\">\r\n                                                                            <td>\r\n                                                                                ");

        // Passes the new control and a set of trace values to __PageInspector_SetTraceData. In
        // this file the final flag is true for every literal fragment and false for every server
        // control, such as Label21 just below.
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 46607, 426, true });

        return __ctrl;
    }

    /// <summary>
    /// Creates the caption label "Joining Date :" that precedes the lblJoiningDt value label in
    /// Panel1.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControlLabel21() {
        System.Web.UI.WebControls.Label __ctrl;

        __ctrl = new System.Web.UI.WebControls.Label();

        // The page field is assigned before any property is set, so page code that reads Label21
        // sees this exact instance. If the builder runs again, the field is repointed to the newer
        // label.
        this.Label21 = __ctrl;

        // The skin is applied before ID and Text are set, so values assigned on the following
        // lines take precedence over any the theme skin supplies.
        __ctrl.ApplyStyleSheetSkin(this);

        __ctrl.ID = "Label21";

        __ctrl.Text = "Joining Date :";

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 47033, 73, false });

        return __ctrl;
    }

    /// <summary>
    /// Returns a literal that closes the caption cell and opens the value cell, which places
    /// lblJoiningDt beside Label21 in the same row.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control125() {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 47106, 247, true });

        return __ctrl;
    }

    /// <summary>
    /// Creates the value label for the joining date. It gets no Text here, so it renders empty
    /// unless page code assigns lblJoiningDt.Text before rendering.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControllblJoiningDt() {
        System.Web.UI.WebControls.Label __ctrl;

        __ctrl = new System.Web.UI.WebControls.Label();

        this.lblJoiningDt = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this);

        __ctrl.ID = "lblJoiningDt";

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 47353, 56, false });

        return __ctrl;
    }

    /// <summary>
    /// Returns the same closing-and-opening cell markup as __BuildControl__control125. It starts
    /// the next cell in the row, where Label22 goes.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control126() {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 47409, 247, true });

        return __ctrl;
    }

    /// <summary>
    /// Creates the caption label "Confirmation Dt :", which shares the row with the joining-date
    /// pair.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControlLabel22() {
        System.Web.UI.WebControls.Label __ctrl;

        __ctrl = new System.Web.UI.WebControls.Label();

        this.Label22 = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this);

        __ctrl.ID = "Label22";

        __ctrl.Text = "Confirmation Dt :";

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 47656, 76, false });

        return __ctrl;
    }

    /// <summary>
    /// Returns a literal that opens the cell holding lblConfirm, immediately to the right of
    /// Label22.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control127() {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                            <td>\r\n                                                                                ");

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 47732, 247, true });

        return __ctrl;
    }

    /// <summary>
    /// Creates the confirmation-date value label. Like lblJoiningDt, it starts with no text and is
    /// reachable through the lblConfirm field.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControllblConfirm() {
        System.Web.UI.WebControls.Label __ctrl;

        __ctrl = new System.Web.UI.WebControls.Label();

        this.lblConfirm = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this);

        __ctrl.ID = "lblConfirm";

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 47979, 54, false });

        return __ctrl;
    }

    /// <summary>
    /// Returns the final Panel1 fragment. It closes the last cell, the last row and the table
    /// itself, so it must stay the last child that __BuildControlPanel1 adds.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control128() {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                            </td>\r\n                                                                        </tr>\r\n                                                                    </table>\r\n                                                                ");

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 48033, 306, true });

        return __ctrl;
    }

    /// <summary>
    /// Builds Panel1, the employee-detail block. It adds 55 children that alternate between literal
    /// table markup and labels. Most labels come in caption/value pairs such as Label5 then
    /// lblEmpCode, Label20 then lblDob, and lblGradeCaption then lblGrade. Every child is built
    /// fresh on each call, and each labelled field is reassigned.
    /// </summary>
    private System.Web.UI.WebControls.Panel __BuildControlPanel1() {
        System.Web.UI.WebControls.Panel __ctrl;

        __ctrl = new System.Web.UI.WebControls.Panel();

        this.Panel1 = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this);

        __ctrl.ID = "Panel1";

        // Unit(100, UnitType.Percentage) renders as a width of 100%, so the panel stretches to its
        // container rather than to a fixed pixel size.
        __ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);

        // Panel1 is cast to IParserAccessor so that children are added the way parsed markup adds
        // them. Each control passed to AddParsedSubObject ends up in the panel's Controls
        // collection, in call order.
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        System.Web.UI.LiteralControl __ctrl1;
        // The first fragment opens the table markup that the later cell fragments close.
        // Reordering any pair of calls below would place a label outside its cell or leave a tag
        // unbalanced.
        __ctrl1 = this.__BuildControl__control100();

        __parser.AddParsedSubObject(__ctrl1);

        System.Web.UI.WebControls.Label __ctrl2;
        // Label19 is added on its own before the first caption/value pair. Label5 and lblEmpCode
        // follow it.
        __ctrl2 = this.__BuildControlLabel19();

        __parser.AddParsedSubObject(__ctrl2);

        System.Web.UI.LiteralControl __ctrl3;
        __ctrl3 = this.__BuildControl__control102();

        __parser.AddParsedSubObject(__ctrl3);

        System.Web.UI.WebControls.Label __ctrl4;
        __ctrl4 = this.__BuildControlLabel5();

        __parser.AddParsedSubObject(__ctrl4);

        System.Web.UI.LiteralControl __ctrl5;
        __ctrl5 = this.__BuildControl__control103();

        __parser.AddParsedSubObject(__ctrl5);

        System.Web.UI.WebControls.Label __ctrl6;
        __ctrl6 = this.__BuildControllblEmpCode();

        __parser.AddParsedSubObject(__ctrl6);

        System.Web.UI.LiteralControl __ctrl7;
        __ctrl7 = this.__BuildControl__control104();

        __parser.AddParsedSubObject(__ctrl7);

        System.Web.UI.WebControls.Label __ctrl8;
        __ctrl8 = this.__BuildControlLabel20();

        __parser.AddParsedSubObject(__ctrl8);

        System.Web.UI.LiteralControl __ctrl9;
        __ctrl9 = this.__BuildControl__control105();

        __parser.AddParsedSubObject(__ctrl9);

        System.Web.UI.WebControls.Label __ctrl10;
        __ctrl10 = this.__BuildControllblDob();

        __parser.AddParsedSubObject(__ctrl10);

        System.Web.UI.LiteralControl __ctrl11;
        __ctrl11 = this.__BuildControl__control106();

        __parser.AddParsedSubObject(__ctrl11);

        System.Web.UI.WebControls.Label __ctrl12;
        __ctrl12 = this.__BuildControlLabel23();

        __parser.AddParsedSubObject(__ctrl12);

        System.Web.UI.LiteralControl __ctrl13;
        __ctrl13 = this.__BuildControl__control107();

        __parser.AddParsedSubObject(__ctrl13);

        System.Web.UI.WebControls.Label __ctrl14;
        __ctrl14 = this.__BuildControllblGender();

        __parser.AddParsedSubObject(__ctrl14);

        System.Web.UI.LiteralControl __ctrl15;
        __ctrl15 = this.__BuildControl__control108();

        __parser.AddParsedSubObject(__ctrl15);

        System.Web.UI.WebControls.Label __ctrl16;
        // Grade, group, branch, division, department, category, designation and unit each follow
        // the same pattern. A caption label such as lblGradeCaption comes first, then a separating
        // fragment, then the value label such as lblGrade.
        __ctrl16 = this.__BuildControllblGradeCaption();

        __parser.AddParsedSubObject(__ctrl16);

        System.Web.UI.LiteralControl __ctrl17;
        __ctrl17 = this.__BuildControl__control109();

        __parser.AddParsedSubObject(__ctrl17);

        System.Web.UI.WebControls.Label __ctrl18;
        __ctrl18 = this.__BuildControllblGrade();

        __parser.AddParsedSubObject(__ctrl18);

        System.Web.UI.LiteralControl __ctrl19;
        __ctrl19 = this.__BuildControl__control110();

        __parser.AddParsedSubObject(__ctrl19);

        System.Web.UI.WebControls.Label __ctrl20;
        __ctrl20 = this.__BuildControllblGroupCaption();

        __parser.AddParsedSubObject(__ctrl20);

        System.Web.UI.LiteralControl __ctrl21;
        __ctrl21 = this.__BuildControl__control111();

        __parser.AddParsedSubObject(__ctrl21);

        System.Web.UI.WebControls.Label __ctrl22;
        __ctrl22 = this.__BuildControllblGroup();

        __parser.AddParsedSubObject(__ctrl22);

        System.Web.UI.LiteralControl __ctrl23;
        __ctrl23 = this.__BuildControl__control112();

        __parser.AddParsedSubObject(__ctrl23);

        System.Web.UI.WebControls.Label __ctrl24;
        __ctrl24 = this.__BuildControllblBranchCaption();

        __parser.AddParsedSubObject(__ctrl24);

        System.Web.UI.LiteralControl __ctrl25;
        __ctrl25 = this.__BuildControl__control113();

        __parser.AddParsedSubObject(__ctrl25);

        System.Web.UI.WebControls.Label __ctrl26;
        __ctrl26 = this.__BuildControllblBranch();

        __parser.AddParsedSubObject(__ctrl26);

        System.Web.UI.LiteralControl __ctrl27;
        __ctrl27 = this.__BuildControl__control114();

        __parser.AddParsedSubObject(__ctrl27);

        System.Web.UI.WebControls.Label __ctrl28;
        __ctrl28 = this.__BuildControllblDivCaption();

        __parser.AddParsedSubObject(__ctrl28);

        System.Web.UI.LiteralControl __ctrl29;
        __ctrl29 = this.__BuildControl__control115();

        __parser.AddParsedSubObject(__ctrl29);

        System.Web.UI.WebControls.Label __ctrl30;
        __ctrl30 = this.__BuildControllblDivision();

        __parser.AddParsedSubObject(__ctrl30);

        System.Web.UI.LiteralControl __ctrl31;
        __ctrl31 = this.__BuildControl__control116();

        __parser.AddParsedSubObject(__ctrl31);

        System.Web.UI.WebControls.Label __ctrl32;
        __ctrl32 = this.__BuildControllblDeptCaption();

        __parser.AddParsedSubObject(__ctrl32);

        System.Web.UI.LiteralControl __ctrl33;
        __ctrl33 = this.__BuildControl__control117();

        __parser.AddParsedSubObject(__ctrl33);

        System.Web.UI.WebControls.Label __ctrl34;
        __ctrl34 = this.__BuildControllblDept();

        __parser.AddParsedSubObject(__ctrl34);

        System.Web.UI.LiteralControl __ctrl35;
        __ctrl35 = this.__BuildControl__control118();

        __parser.AddParsedSubObject(__ctrl35);

        System.Web.UI.WebControls.Label __ctrl36;
        __ctrl36 = this.__BuildControllblCategoryCaption();

        __parser.AddParsedSubObject(__ctrl36);

        System.Web.UI.LiteralControl __ctrl37;
        __ctrl37 = this.__BuildControl__control119();

        __parser.AddParsedSubObject(__ctrl37);

        System.Web.UI.WebControls.Label __ctrl38;
        __ctrl38 = this.__BuildControllblCategory();

        __parser.AddParsedSubObject(__ctrl38);

        System.Web.UI.LiteralControl __ctrl39;
        __ctrl39 = this.__BuildControl__control120();

        __parser.AddParsedSubObject(__ctrl39);

        System.Web.UI.WebControls.Label __ctrl40;
        __ctrl40 = this.__BuildControllblDesigCaption();

        __parser.AddParsedSubObject(__ctrl40);

        System.Web.UI.LiteralControl __ctrl41;
        __ctrl41 = this.__BuildControl__control121();

        __parser.AddParsedSubObject(__ctrl41);

        System.Web.UI.WebControls.Label __ctrl42;
        __ctrl42 = this.__BuildControllblDesignation();

        __parser.AddParsedSubObject(__ctrl42);

        System.Web.UI.LiteralControl __ctrl43;
        __ctrl43 = this.__BuildControl__control122();

        __parser.AddParsedSubObject(__ctrl43);

        System.Web.UI.WebControls.Label __ctrl44;
        __ctrl44 = this.__BuildControllblUnitCaption();

        __parser.AddParsedSubObject(__ctrl44);

        System.Web.UI.LiteralControl __ctrl45;
        __ctrl45 = this.__BuildControl__control123();

        __parser.AddParsedSubObject(__ctrl45);

        System.Web.UI.WebControls.Label __ctrl46;
        __ctrl46 = this.__BuildControllblUnit();

        __parser.AddParsedSubObject(__ctrl46);

        System.Web.UI.LiteralControl __ctrl47;
        // From here the joining-date and confirmation-date pairs are added. The sequence ends with
        // __BuildControl__control128, which closes the table.
        __ctrl47 = this.__BuildControl__control124();

        __parser.AddParsedSubObject(__ctrl47);

        System.Web.UI.WebControls.Label __ctrl48;
        __ctrl48 = this.__BuildControlLabel21();

        __parser.AddParsedSubObject(__ctrl48);

        System.Web.UI.LiteralControl __ctrl49;
        __ctrl49 = this.__BuildControl__control125();

        __parser.AddParsedSubObject(__ctrl49);

        System.Web.UI.WebControls.Label __ctrl50;
        __ctrl50 = this.__BuildControllblJoiningDt();

        __parser.AddParsedSubObject(__ctrl50);

        System.Web.UI.LiteralControl __ctrl51;
        __ctrl51 = this.__BuildControl__control126();

        __parser.AddParsedSubObject(__ctrl51);

        System.Web.UI.WebControls.Label __ctrl52;
        __ctrl52 = this.__BuildControlLabel22();

        __parser.AddParsedSubObject(__ctrl52);

        System.Web.UI.LiteralControl __ctrl53;
        __ctrl53 = this.__BuildControl__control127();

        __parser.AddParsedSubObject(__ctrl53);

        System.Web.UI.WebControls.Label __ctrl54;
        __ctrl54 = this.__BuildControllblConfirm();

        __parser.AddParsedSubObject(__ctrl54);

        System.Web.UI.LiteralControl __ctrl55;
        __ctrl55 = this.__BuildControl__control128();

        __parser.AddParsedSubObject(__ctrl55);

        // Trace data is recorded only after all 55 children are attached, so the panel is fully
        // populated when it is handed over.
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 37630, 10721, false });

        return __ctrl;
    }

    /// <summary>
    /// Returns a literal that opens a full-width table with a right-aligned cell. This pushes the
    /// btnNextEmp button that follows to the right edge.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control129() {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <table width=\"100%\">\r\n                                                                    <tr>\r\n                                                                        <td align=\"right\">\r\n                                                                            ");

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 48351, 330, true });

        return __ctrl;
    }

    /// <summary>
    /// Creates the "Next &gt;&gt;" button and subscribes btnNextEmp_Click to its Click event.
    /// </summary>
    private System.Web.UI.WebControls.Button __BuildControlbtnNextEmp() {
        System.Web.UI.WebControls.Button __ctrl;

        __ctrl = new System.Web.UI.WebControls.Button();

        this.btnNextEmp = __ctrl;

        // The theme skin is applied first, so the Text and handler set below are not replaced by
        // skin values.
        __ctrl.ApplyStyleSheetSkin(this);

        __ctrl.ID = "btnNextEmp";

        __ctrl.Text = "Next >>";

        // The handler is attached every time the tree is built. The click is therefore dispatched
        // on the postback request as long as the button is rebuilt with the same ID.
        // CausesValidation is left at its default of true, so the click also triggers page
        // validation.
        __ctrl.Click += new System.EventHandler(this.btnNextEmp_Click);

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 48681, 87, false });

        return __ctrl;
    }

    /// <summary>
    /// Returns a literal that closes the right-aligned cell, its row and its table, which balances
    /// __BuildControl__control129.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control130() {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                    </tr>\r\n                                                                </table>\r\n                                                            ");

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 48768, 290, true });

        return __ctrl;
    }

    /// <summary>
    /// Builds Panel2, the main request form inside the employee tab. Its 79 children run in this
    /// order: the employee textbox and show-details button, the proposed-resignation date with its
    /// calendar extender, image and validator, the notice-period labels, the last-working date with
    /// its extender and image, a link button with a modal popup extender, nested panels and reason
    /// textboxes, file upload controls, then Panel1 and the Next button.
    /// </summary>
    private System.Web.UI.WebControls.Panel __BuildControlPanel2() {
        System.Web.UI.WebControls.Panel __ctrl;

        __ctrl = new System.Web.UI.WebControls.Panel();

        this.Panel2 = __ctrl;

        // Panel2 sets TemplateControl to this page explicitly, as do several other controls
        // created for the tab content template. Panel1 and the label builders do not.
        __ctrl.TemplateControl = this;

        __ctrl.ApplyStyleSheetSkin(this);

        __ctrl.ID = "Panel2";

        // Children are attached in call order through IParserAccessor. Each literal fragment
        // depends on its neighbours for balanced table tags, as in Panel1.
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control53();

        __parser.AddParsedSubObject(__ctrl1);

        System.Web.UI.WebControls.Label __ctrl2;
        __ctrl2 = this.__BuildControlLabel11();

        __parser.AddParsedSubObject(__ctrl2);

        System.Web.UI.LiteralControl __ctrl3;
        __ctrl3 = this.__BuildControl__control54();

        __parser.AddParsedSubObject(__ctrl3);

        System.Web.UI.WebControls.TextBox __ctrl4;
        // txtEmployee is followed by a separator fragment and then btnShowDetails, which places
        // the input and its button next to each other.
        __ctrl4 = this.__BuildControltxtEmployee();

        __parser.AddParsedSubObject(__ctrl4);

        System.Web.UI.LiteralControl __ctrl5;
        __ctrl5 = this.__BuildControl__control55();

        __parser.AddParsedSubObject(__ctrl5);

        System.Web.UI.WebControls.Button __ctrl6;
        __ctrl6 = this.__BuildControlbtnShowDetails();

        __parser.AddParsedSubObject(__ctrl6);

        System.Web.UI.LiteralControl __ctrl7;
        __ctrl7 = this.__BuildControl__control56();

        __parser.AddParsedSubObject(__ctrl7);

        System.Web.UI.WebControls.Label __ctrl8;
        __ctrl8 = this.__BuildControlLabel3();

        __parser.AddParsedSubObject(__ctrl8);

        System.Web.UI.LiteralControl __ctrl9;
        __ctrl9 = this.__BuildControl__control57();

        __parser.AddParsedSubObject(__ctrl9);

        System.Web.UI.WebControls.TextBox __ctrl10;
        // The proposed-resignation date textbox is added before its CalendarExtender and before
        // the image input that follows. The extender and its settings come from
        // __BuildControltxtResigProp_CalendarExtender.
        __ctrl10 = this.__BuildControltxtResigProp();

        __parser.AddParsedSubObject(__ctrl10);

        System.Web.UI.LiteralControl __ctrl11;
        __ctrl11 = this.__BuildControl__control58();

        __parser.AddParsedSubObject(__ctrl11);

        AjaxControlToolkit.CalendarExtender __ctrl12;
        __ctrl12 = this.__BuildControltxtResigProp_CalendarExtender();

        __parser.AddParsedSubObject(__ctrl12);

        System.Web.UI.LiteralControl __ctrl13;
        __ctrl13 = this.__BuildControl__control59();

        __parser.AddParsedSubObject(__ctrl13);

        System.Web.UI.HtmlControls.HtmlInputImage __ctrl14;
        __ctrl14 = this.__BuildControlimagebtn1();

        __parser.AddParsedSubObject(__ctrl14);

        System.Web.UI.LiteralControl __ctrl15;
        __ctrl15 = this.__BuildControl__control60();

        __parser.AddParsedSubObject(__ctrl15);

        System.Web.UI.WebControls.RequiredFieldValidator __ctrl16;
        // RequiredFieldValidator3 is placed after the date input group, so its error text renders
        // after the calendar image rather than between the textbox and the image.
        __ctrl16 = this.__BuildControlRequiredFieldValidator3();

        __parser.AddParsedSubObject(__ctrl16);

        System.Web.UI.LiteralControl __ctrl17;
        __ctrl17 = this.__BuildControl__control61();

        __parser.AddParsedSubObject(__ctrl17);

        System.Web.UI.WebControls.Label __ctrl18;
        __ctrl18 = this.__BuildControlLabel4();

        __parser.AddParsedSubObject(__ctrl18);

        System.Web.UI.LiteralControl __ctrl19;
        __ctrl19 = this.__BuildControl__control62();

        __parser.AddParsedSubObject(__ctrl19);

        System.Web.UI.WebControls.Label __ctrl20;
        // Two notice-period labels are added with a fragment between them: lblNoticePeriodDaysT
        // first, then lblNoticePeriodDays.
        __ctrl20 = this.__BuildControllblNoticePeriodDaysT();

        __parser.AddParsedSubObject(__ctrl20);

        System.Web.UI.LiteralControl __ctrl21;
        __ctrl21 = this.__BuildControl__control63();

        __parser.AddParsedSubObject(__ctrl21);

        System.Web.UI.WebControls.Label __ctrl22;
        __ctrl22 = this.__BuildControllblNoticePeriodDays();

        __parser.AddParsedSubObject(__ctrl22);

        System.Web.UI.LiteralControl __ctrl23;
        __ctrl23 = this.__BuildControl__control64();

        __parser.AddParsedSubObject(__ctrl23);

        System.Web.UI.WebControls.Label __ctrl24;
        __ctrl24 = this.__BuildControlLabel1();

        __parser.AddParsedSubObject(__ctrl24);

        System.Web.UI.LiteralControl __ctrl25;
        __ctrl25 = this.__BuildControl__control65();

        __parser.AddParsedSubObject(__ctrl25);

        System.Web.UI.WebControls.TextBox __ctrl26;
        // txtLastWorkDate gets the same arrangement as the proposed date: a textbox,
        // CalendarExtender1, then the image1 input, each separated by fragments.
        __ctrl26 = this.__BuildControltxtLastWorkDate();

        __parser.AddParsedSubObject(__ctrl26);

        System.Web.UI.LiteralControl __ctrl27;
        __ctrl27 = this.__BuildControl__control66();

        __parser.AddParsedSubObject(__ctrl27);

        AjaxControlToolkit.CalendarExtender __ctrl28;
        __ctrl28 = this.__BuildControlCalendarExtender1();

        __parser.AddParsedSubObject(__ctrl28);

        System.Web.UI.LiteralControl __ctrl29;
        __ctrl29 = this.__BuildControl__control67();

        __parser.AddParsedSubObject(__ctrl29);

        System.Web.UI.HtmlControls.HtmlInputImage __ctrl30;
        __ctrl30 = this.__BuildControlimage1();

        __parser.AddParsedSubObject(__ctrl30);

        System.Web.UI.LiteralControl __ctrl31;
        __ctrl31 = this.__BuildControl__control68();

        __parser.AddParsedSubObject(__ctrl31);

        System.Web.UI.WebControls.Label __ctrl32;
        __ctrl32 = this.__BuildControlLabel9();

        __parser.AddParsedSubObject(__ctrl32);

        System.Web.UI.LiteralControl __ctrl33;
        __ctrl33 = this.__BuildControl__control69();

        __parser.AddParsedSubObject(__ctrl33);

        System.Web.UI.WebControls.LinkButton __ctrl34;
        // LinkButton1 is followed by hiddenTargetControlForModalPopup and then
        // LinkButton1_ModalPopupExtender. The extender's own settings are made in its builder, not
        // here.
        __ctrl34 = this.__BuildControlLinkButton1();

        __parser.AddParsedSubObject(__ctrl34);

        System.Web.UI.LiteralControl __ctrl35;
        __ctrl35 = this.__BuildControl__control71();

        __parser.AddParsedSubObject(__ctrl35);

        System.Web.UI.WebControls.Button __ctrl36;
        __ctrl36 = this.__BuildControlhiddenTargetControlForModalPopup();

        __parser.AddParsedSubObject(__ctrl36);

        System.Web.UI.LiteralControl __ctrl37;
        __ctrl37 = this.__BuildControl__control72();

        __parser.AddParsedSubObject(__ctrl37);

        AjaxControlToolkit.ModalPopupExtender __ctrl38;
        __ctrl38 = this.__BuildControlLinkButton1_ModalPopupExtender();

        __parser.AddParsedSubObject(__ctrl38);

        System.Web.UI.LiteralControl __ctrl39;
        __ctrl39 = this.__BuildControl__control73();

        __parser.AddParsedSubObject(__ctrl39);

        System.Web.UI.WebControls.LinkButton __ctrl40;
        __ctrl40 = this.__BuildControllnkPostQAS();

        __parser.AddParsedSubObject(__ctrl40);

        System.Web.UI.LiteralControl __ctrl41;
        __ctrl41 = this.__BuildControl__control75();

        __parser.AddParsedSubObject(__ctrl41);

        System.Web.UI.WebControls.HiddenField __ctrl42;
        // hdnPostQSheet_Id is a hidden field. It renders as a hidden input whose value survives
        // postbacks but is not displayed.
        __ctrl42 = this.__BuildControlhdnPostQSheet_Id();

        __parser.AddParsedSubObject(__ctrl42);

        System.Web.UI.LiteralControl __ctrl43;
        __ctrl43 = this.__BuildControl__control76();

        __parser.AddParsedSubObject(__ctrl43);

        System.Web.UI.WebControls.Panel __ctrl44;
        // pnlEmpNote2 and, further down, pnlExitReason and pnlRevokeByEmp are nested panels with
        // their own builders. Their contents are fixed by those methods.
        __ctrl44 = this.__BuildControlpnlEmpNote2();

        __parser.AddParsedSubObject(__ctrl44);

        System.Web.UI.LiteralControl __ctrl45;
        __ctrl45 = this.__BuildControl__control78();

        __parser.AddParsedSubObject(__ctrl45);

        System.Web.UI.WebControls.Label __ctrl46;
        __ctrl46 = this.__BuildControllblExitReasonDisp();

        __parser.AddParsedSubObject(__ctrl46);

        System.Web.UI.LiteralControl __ctrl47;
        __ctrl47 = this.__BuildControl__control79();

        __parser.AddParsedSubObject(__ctrl47);

        System.Web.UI.WebControls.Panel __ctrl48;
        __ctrl48 = this.__BuildControlpnlExitReason();

        __parser.AddParsedSubObject(__ctrl48);

        System.Web.UI.LiteralControl __ctrl49;
        __ctrl49 = this.__BuildControl__control82();

        __parser.AddParsedSubObject(__ctrl49);

        System.Web.UI.WebControls.SqlDataSource __ctrl50;
        // SqlDataSource3 is a data-source control. It renders no visible markup of its own, but
        // adding it here makes it a child of Panel2, so Panel2's lifecycle carries it along.
        __ctrl50 = this.__BuildControlSqlDataSource3();

        __parser.AddParsedSubObject(__ctrl50);

        System.Web.UI.LiteralControl __ctrl51;
        __ctrl51 = this.__BuildControl__control83();

        __parser.AddParsedSubObject(__ctrl51);

        System.Web.UI.WebControls.Label __ctrl52;
        __ctrl52 = this.__BuildControllblReasonforLeaving();

        __parser.AddParsedSubObject(__ctrl52);

        System.Web.UI.LiteralControl __ctrl53;
        __ctrl53 = this.__BuildControl__control84();

        __parser.AddParsedSubObject(__ctrl53);

        System.Web.UI.WebControls.TextBox __ctrl54;
        // Three reason textboxes follow, each preceded by its caption label: lblReasonforLeaving
        // with txtResonOfLeave, lblPersDissatisfied with txtResonOfLeave1, and lblRetain with
        // txtResonOfLeave2.
        __ctrl54 = this.__BuildControltxtResonOfLeave();

        __parser.AddParsedSubObject(__ctrl54);

        System.Web.UI.LiteralControl __ctrl55;
        __ctrl55 = this.__BuildControl__control85();

        __parser.AddParsedSubObject(__ctrl55);

        System.Web.UI.WebControls.Label __ctrl56;
        __ctrl56 = this.__BuildControllblPersDissatisfied();

        __parser.AddParsedSubObject(__ctrl56);

        System.Web.UI.LiteralControl __ctrl57;
        __ctrl57 = this.__BuildControl__control86();

        __parser.AddParsedSubObject(__ctrl57);

        System.Web.UI.WebControls.TextBox __ctrl58;
        __ctrl58 = this.__BuildControltxtResonOfLeave1();

        __parser.AddParsedSubObject(__ctrl58);

        System.Web.UI.LiteralControl __ctrl59;
        __ctrl59 = this.__BuildControl__control87();

        __parser.AddParsedSubObject(__ctrl59);

        System.Web.UI.WebControls.Label __ctrl60;
        __ctrl60 = this.__BuildControllblRetain();

        __parser.AddParsedSubObject(__ctrl60);

        System.Web.UI.LiteralControl __ctrl61;
        __ctrl61 = this.__BuildControl__control88();

        __parser.AddParsedSubObject(__ctrl61);

        System.Web.UI.WebControls.TextBox __ctrl62;
        __ctrl62 = this.__BuildControltxtResonOfLeave2();

        __parser.AddParsedSubObject(__ctrl62);

        System.Web.UI.LiteralControl __ctrl63;
        __ctrl63 = this.__BuildControl__control89();

        __parser.AddParsedSubObject(__ctrl63);

        System.Web.UI.WebControls.Label __ctrl64;
        __ctrl64 = this.__BuildControllblAppDocs();

        __parser.AddParsedSubObject(__ctrl64);

        System.Web.UI.LiteralControl __ctrl65;
        __ctrl65 = this.__BuildControl__control90();

        __parser.AddParsedSubObject(__ctrl65);

        System.Web.UI.WebControls.FileUpload __ctrl66;
        // The attachment group runs FileUpload1, btnUpload, the lnkExitDoc hyperlink and the
        // imgDelFile image button, with separating fragments between them.
        __ctrl66 = this.__BuildControlFileUpload1();

        __parser.AddParsedSubObject(__ctrl66);

        System.Web.UI.LiteralControl __ctrl67;
        __ctrl67 = this.__BuildControl__control91();

        __parser.AddParsedSubObject(__ctrl67);

        System.Web.UI.WebControls.Button __ctrl68;
        __ctrl68 = this.__BuildControlbtnUpload();

        __parser.AddParsedSubObject(__ctrl68);

        System.Web.UI.LiteralControl __ctrl69;
        __ctrl69 = this.__BuildControl__control92();

        __parser.AddParsedSubObject(__ctrl69);

        System.Web.UI.WebControls.HyperLink __ctrl70;
        __ctrl70 = this.__BuildControllnkExitDoc();

        __parser.AddParsedSubObject(__ctrl70);

        System.Web.UI.LiteralControl __ctrl71;
        __ctrl71 = this.__BuildControl__control93();

        __parser.AddParsedSubObject(__ctrl71);

        System.Web.UI.WebControls.ImageButton __ctrl72;
        __ctrl72 = this.__BuildControlimgDelFile();

        __parser.AddParsedSubObject(__ctrl72);

        System.Web.UI.LiteralControl __ctrl73;
        __ctrl73 = this.__BuildControl__control94();

        __parser.AddParsedSubObject(__ctrl73);

        System.Web.UI.WebControls.Panel __ctrl74;
        __ctrl74 = this.__BuildControlpnlRevokeByEmp();

        __parser.AddParsedSubObject(__ctrl74);

        System.Web.UI.LiteralControl __ctrl75;
        __ctrl75 = this.__BuildControl__control99();

        __parser.AddParsedSubObject(__ctrl75);

        System.Web.UI.WebControls.Panel __ctrl76;
        // Panel1 is nested here, after pnlRevokeByEmp and before the Next button's table. Building
        // Panel2 therefore also rebuilds every employee-detail label.
        __ctrl76 = this.__BuildControlPanel1();

        __parser.AddParsedSubObject(__ctrl76);

        System.Web.UI.LiteralControl __ctrl77;
        __ctrl77 = this.__BuildControl__control129();

        __parser.AddParsedSubObject(__ctrl77);

        System.Web.UI.WebControls.Button __ctrl78;
        __ctrl78 = this.__BuildControlbtnNextEmp();

        __parser.AddParsedSubObject(__ctrl78);

        System.Web.UI.LiteralControl __ctrl79;
        __ctrl79 = this.__BuildControl__control130();

        __parser.AddParsedSubObject(__ctrl79);

        // Trace data for Panel2 is recorded once all 79 children have been attached.
        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17688, 31382, false });

        return __ctrl;
    }

    /// <summary>
    /// Returns a whitespace-only literal that follows Panel2 inside the tab content. Its text is
    /// set through the Text property rather than the constructor, which yields the same literal.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control131() {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl();

        __ctrl.TemplateControl = this;

        __ctrl.Text = "\r\n                                                        ";

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 49070, 58, true });

        return __ctrl;
    }

    /// <summary>
    /// Matches the BuildTemplateMethod shape: it receives a container and fills it rather than
    /// returning a control. It runs whenever the tab's ContentTemplate is instantiated, and adds
    /// three children to the container: a fragment, Panel2 and a trailing fragment. If it runs
    /// twice, the page fields set by the Panel2 subtree point to the second set of instances.
    /// </summary>
    private void __BuildControl__control51(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        System.Web.UI.LiteralControl __ctrl1;
        __ctrl1 = this.__BuildControl__control52();
        __parser.AddParsedSubObject(__ctrl1);
        System.Web.UI.WebControls.Panel __ctrl2;
        __ctrl2 = this.__BuildControlPanel2();
        __parser.AddParsedSubObject(__ctrl2);
        System.Web.UI.LiteralControl __ctrl3;
        __ctrl3 = this.__BuildControl__control131();
        __parser.AddParsedSubObject(__ctrl3);
    }

    /// <summary>
    /// Creates the employee tab panel. Its header and content are supplied as templates, so none of
    /// Panel2's controls exist until the TabPanel instantiates its ContentTemplate.
    /// </summary>
    private AjaxControlToolkit.TabPanel __BuildControltabpnlEmployee() {
        AjaxControlToolkit.TabPanel __ctrl;

        __ctrl = new AjaxControlToolkit.TabPanel();

        this.tabpnlEmployee = __ctrl;

        ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
        // Each CompiledTemplateBuilder wraps a build method. __BuildControl__control49 fills the
        // tab header and __BuildControl__control51 fills the tab body when the templates are
        // instantiated into their containers.
        __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control49));

        __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control51));

        __ctrl.ID = "tabpnlEmployee";

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 17275, 31940, false });

        return __ctrl;
    }

    /// <summary>
    /// Returns a whitespace-only literal used as separating text between sibling controls.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control132() {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                    ");

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 49215, 54, true });

        return __ctrl;
    }

    /// <summary>
    /// Returns the note block that describes what resignation approval changes in the payroll
    /// application. The note is static text, and nothing in this file performs those updates. It
    /// also opens a 40px-high row and cell that lblApprMsg fills and __BuildControl__control135
    /// closes.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control134() {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl();

        __ctrl.TemplateControl = this;

        __ctrl.Text = "\r\n                                                            <table width=\"100%\">\r\n                                                                <tr>\r\n                                                                    <td style=\"padding-left: 0px;\">\r\n                                                                        <div class=\"NoteHead\">\r\n                                                                            Note *\r\n                                                                        </div>\r\n                                                                        <div class=\"NoteBody\">\r\n                                                                            On resignation approval (approved by all Manager) following changes will be reflected\r\n                                                                            in Payroll application :<br />\r\n                                                                            Resig. proposed date will be updated in Resig. offer date, Last Working date will\r\n                                                                            be updated in Resignation date, and Status will be updated as Resigned.\r\n                                                                        </div>\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                                <tr style=\"height: 40px\">\r\n                                                                    <td>\r\n                                                                        ";

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 49433, 1653, true });

        return __ctrl;
    }

    /// <summary>
    /// Creates the approval message label. It has no initial text, so it shows nothing until page
    /// code sets lblApprMsg.Text.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControllblApprMsg() {
        System.Web.UI.WebControls.Label __ctrl;

        __ctrl = new System.Web.UI.WebControls.Label();

        this.lblApprMsg = __ctrl;

        __ctrl.TemplateControl = this;

        __ctrl.ApplyStyleSheetSkin(this);

        // FromArgb(0, 102, 153) gives an opaque color of red 0, green 102, blue 153, which is hex
        // #006699. The int and byte casts do not change values that are already in the 0–255
        // range.
        __ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));

        // The color is rendered as an inline style. Since inline styles normally outrank class
        // rules, a color in the spnMsg class will not override it.
        __ctrl.CssClass = "spnMsg";

        __ctrl.ID = "lblApprMsg";

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 51086, 92, false });

        return __ctrl;
    }

    /// <summary>
    /// Returns a literal that closes the cell, row and table opened by __BuildControl__control134.
    /// The two fragments must stay in matching pairs.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control135() {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl();

        __ctrl.TemplateControl = this;

        __ctrl.Text = "\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                            ";

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 51178, 278, true });

        return __ctrl;
    }

    /// <summary>
    /// Returns a literal that opens a new table, row and cell for the Label12 caption. Unlike
    /// __BuildControl__control134 and __BuildControl__control135, it leaves TemplateControl unset.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control136() {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl();

        __ctrl.Text = "\r\n                                                                <table>\r\n                                                                    <tr>\r\n                                                                        <td>\r\n                                                                            ";

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 51499, 303, true });

        return __ctrl;
    }

    /// <summary>
    /// Creates the caption "Resign Accepted/Clearance ? *". The asterisk marks the dpStatus choice
    /// beside it as required in the visible text only, since no validator is attached in this
    /// method.
    /// </summary>
    private System.Web.UI.WebControls.Label __BuildControlLabel12() {
        System.Web.UI.WebControls.Label __ctrl;

        __ctrl = new System.Web.UI.WebControls.Label();

        this.Label12 = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this);

        __ctrl.ID = "Label12";

        __ctrl.Text = "Resign Accepted/Clearance ? *";

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 51802, 88, false });

        return __ctrl;
    }

    /// <summary>
    /// Returns a literal that closes the caption cell and opens the cell that holds dpStatus.
    /// </summary>
    private System.Web.UI.LiteralControl __BuildControl__control137() {
        System.Web.UI.LiteralControl __ctrl;

        __ctrl = new System.Web.UI.LiteralControl("\r\n                                                                        </td>\r\n                                                                        <td>\r\n                                                                            ");

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 51890, 235, true });

        return __ctrl;
    }

    /// <summary>
    /// Creates the dpStatus dropdown. No list items are added here, so any choices come from other
    /// code that fills dpStatus.Items. The data-newfeature attribute set through IAttributeAccessor
    /// is written unchanged onto the rendered select element, where scripts or styles can match it.
    /// </summary>
    private System.Web.UI.WebControls.DropDownList __BuildControldpStatus() {
        System.Web.UI.WebControls.DropDownList __ctrl;

        __ctrl = new System.Web.UI.WebControls.DropDownList();

        this.dpStatus = __ctrl;

        __ctrl.ApplyStyleSheetSkin(this);

        __ctrl.ID = "dpStatus";

        // With AutoPostBack on, changing the selection in the browser submits the form immediately
        // instead of waiting for a button click.
        __ctrl.AutoPostBack = true;

        ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-newfeature", "resigApproveDropdown");

        // On that postback, dpStatus_SelectedIndexChanged runs if the posted value differs from
        // the selection restored for the request. Resubmitting the same value does not raise the
        // event.
        __ctrl.SelectedIndexChanged += new System.EventHandler(this.dpStatus_SelectedIndexChanged);

        this.__PageInspector_SetTraceData(new object[] { __ctrl, null, 52125, 339, false });

        return __ctrl;
    }
}
}
