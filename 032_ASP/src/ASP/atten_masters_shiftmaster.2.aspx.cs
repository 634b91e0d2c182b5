/*
 * Builds the server-control tree for the shift master page and hands it to ASP.NET when the page
 * is initialized. FrameworkInitialize calls __BuildControlTree, which sets the master page,
 * view-state encryption and scroll handling, then registers two content templates. The body
 * template adds a ScriptManager, a header label and UpdatePanel6, whose own template builds
 * MultiView1 holding View1 and View2; View2 is a long entry form of labels, text boxes, masked
 * time inputs, a tab container, buttons and hidden fields. Container builders add their children
 * one by one through IParserAccessor.AddParsedSubObject, so call order is render order. A small
 * factory class in the __ASP namespace creates new page instances.
 */
using ASP;
using System.Security.Permissions;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Web.SessionState;

namespace ASP
{
    public partial class atten_masters_shiftmaster_aspx :Atten_ShiftMaster, System.Web.IHttpHandler
{
        /// <summary>
        /// Builds View2, the second view of MultiView1, and returns it so __BuildControlMultiView1
        /// can add it after View1. The method alternates between LiteralControl pieces, which carry
        /// the static markup, and named server controls, appending each to the view in turn.
        /// Because the literals sit between the controls, moving, dropping or reordering one call
        /// shifts the surrounding HTML out of place. At the end, the view and three fixed values
        /// are passed to __PageInspector_SetTraceData before the view is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private global::System.Web.UI.WebControls.View __BuildControlView2()
        {
                                                            global::System.Web.UI.WebControls.View __ctrl = new global::System.Web.UI.WebControls.View();

// Assigning the instance to the View2 field lets page code refer to this view directly, for
// example to make it the active view of MultiView1, without looking it up by ID.
this.View2 = __ctrl;

                                            global::System.Web.UI.LiteralControl __ctrl1;
                        __ctrl1 = this.__BuildControl__control81();
            // __parser is the same View object seen through IParserAccessor. Every
            // AddParsedSubObject call below appends to View2's child list, in the order the calls
            // run.
            object __parser = __ctrl;
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        // The ID is set after the first literal has already been added. The view
                        // still ends up with the ID "View2", which is the name FindControl and the
                        // control hierarchy use.
                        __ctrl.ID = "View2";

                        __ctrl1 = this.__BuildControl__control82();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
                        // IMtdNotes is built as an HtmlGenericControl, a plain HTML element that
                        // the page can still reach as a server control, rather than as a literal
                        // string.
                        __ctrl2 = this.__BuildControlIMtdNotes();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl2);

                        __ctrl1 = this.__BuildControl__control86();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl3;
                        // lblErrMsg is placed above the input fields, so any text the page puts in
                        // it renders at the top of the form.
                        __ctrl3 = this.__BuildControllblErrMsg();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl3);

                        __ctrl1 = this.__BuildControl__control87();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl4;
                        __ctrl4 = this.__BuildControllblSCode();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl4);

                        __ctrl1 = this.__BuildControl__control88();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.TextBox __ctrl5;
                        // txtSCode is the first input. Like every later input, it follows its
                        // caption label with a literal in between.
                        __ctrl5 = this.__BuildControltxtSCode();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl5);

                        __ctrl1 = this.__BuildControl__control89();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl6;
                        __ctrl6 = this.__BuildControllblSType();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl6);

                        __ctrl1 = this.__BuildControl__control90();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.DropDownList __ctrl7;
                        // cbonightshift is a DropDownList. Its items come from its own builder or
                        // from page code, not from this method.
                        __ctrl7 = this.__BuildControlcbonightshift();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl7);

                        __ctrl1 = this.__BuildControl__control94();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl8;
                        __ctrl8 = this.__BuildControllblWH();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl8);

                        __ctrl1 = this.__BuildControl__control95();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.TextBox __ctrl9;
                        // txtTotWH and each later TextBox is a separate control whose value posts
                        // back under its own name, so reordering here changes only where it
                        // renders.
                        __ctrl9 = this.__BuildControltxtTotWH();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl9);

                        __ctrl1 = this.__BuildControl__control96();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl10;
                        __ctrl10 = this.__BuildControllblRprtTime();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl10);

                        __ctrl1 = this.__BuildControl__control97();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.TextBox __ctrl11;
                        // Reporting time uses a pattern that repeats for leaving time and cutoff
                        // time: a text box, a literal, a MaskedEditExtender, a literal, then a
                        // MaskedEditValidator.
                        __ctrl11 = this.__BuildControltxtReportingTime();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl11);

                        __ctrl1 = this.__BuildControl__control98();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                            global::AjaxControlToolkit.MaskedEditExtender __ctrl12;
                        // MaskedEditExtender1 is added right after the reporting-time text box.
                        // Keeping the extender next to its input keeps the markup order the same
                        // as the parsed order.
                        __ctrl12 = this.__BuildControlMaskedEditExtender1();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl12);

                        __ctrl1 = this.__BuildControl__control99();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::AjaxControlToolkit.MaskedEditValidator __ctrl13;
                        // MaskedEditValidator1 closes the reporting-time triple. The same layout
                        // follows with Extender2/Validator2 for leaving time and
                        // Extender3/Validator3 for cutoff time.
                        __ctrl13 = this.__BuildControlMaskedEditValidator1();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl13);

                        __ctrl1 = this.__BuildControl__control100();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl14;
                        __ctrl14 = this.__BuildControllblLving();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl14);

                        __ctrl1 = this.__BuildControl__control101();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.TextBox __ctrl15;
                        __ctrl15 = this.__BuildControltxtLeavingTime();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl15);

                        __ctrl1 = this.__BuildControl__control102();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                            global::AjaxControlToolkit.MaskedEditExtender __ctrl16;
                        // MaskedEditExtender2 belongs to the leaving-time triple that started with
                        // txtLeavingTime.
                        __ctrl16 = this.__BuildControlMaskedEditExtender2();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl16);

                        __ctrl1 = this.__BuildControl__control103();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::AjaxControlToolkit.MaskedEditValidator __ctrl17;
                        __ctrl17 = this.__BuildControlMaskedEditValidator2();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl17);

                        __ctrl1 = this.__BuildControl__control104();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl18;
                        __ctrl18 = this.__BuildControllblHfDayHrs();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl18);

                        __ctrl1 = this.__BuildControl__control105();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.TextBox __ctrl19;
                        __ctrl19 = this.__BuildControltxtHfDayHrs();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl19);

                        // Two literals are added back to back here, __control106 and then
                        // __control107. The markup between the half-day hours input and the cutoff
                        // label contains no server control of its own.
                        __ctrl1 = this.__BuildControl__control106();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        __ctrl1 = this.__BuildControl__control107();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl20;
                        __ctrl20 = this.__BuildControllblCutoffTime();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl20);

                        __ctrl1 = this.__BuildControl__control108();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.TextBox __ctrl21;
                        __ctrl21 = this.__BuildControltxtNShiftCutOff();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl21);

                        __ctrl1 = this.__BuildControl__control109();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                            global::AjaxControlToolkit.MaskedEditExtender __ctrl22;
                        // MaskedEditExtender3 and MaskedEditValidator3 below complete the third
                        // masked time input, the one that follows txtNShiftCutOff.
                        __ctrl22 = this.__BuildControlMaskedEditExtender3();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl22);

                        __ctrl1 = this.__BuildControl__control110();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::AjaxControlToolkit.MaskedEditValidator __ctrl23;
                        __ctrl23 = this.__BuildControlMaskedEditValidator3();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl23);

                        __ctrl1 = this.__BuildControl__control111();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.CheckBox __ctrl24;
                        // chkIsWeaklyOff is a CheckBox placed between two literals. Unlike the
                        // label-and-input pairs around it, it has no separate caption label.
                        __ctrl24 = this.__BuildControlchkIsWeaklyOff();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl24);

                        __ctrl1 = this.__BuildControl__control112();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl25;
                        __ctrl25 = this.__BuildControllblLunchBreak();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl25);

                        __ctrl1 = this.__BuildControl__control113();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.TextBox __ctrl26;
                        __ctrl26 = this.__BuildControltxtLunchBreakTime();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl26);

                        __ctrl1 = this.__BuildControl__control114();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl27;
                        __ctrl27 = this.__BuildControllblEmail();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl27);

                        __ctrl1 = this.__BuildControl__control115();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.TextBox __ctrl28;
                        __ctrl28 = this.__BuildControltxtShiftEmail();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl28);

                        __ctrl1 = this.__BuildControl__control116();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl29;
                        // lblTrainingNote is a Label with no input after it. The literal that
                        // follows leads directly into the tea-break label.
                        __ctrl29 = this.__BuildControllblTrainingNote();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl29);

                        __ctrl1 = this.__BuildControl__control117();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl30;
                        __ctrl30 = this.__BuildControllblTeaBreak();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl30);

                        __ctrl1 = this.__BuildControl__control118();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.TextBox __ctrl31;
                        __ctrl31 = this.__BuildControltxtTeaBreakTime();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl31);

                        __ctrl1 = this.__BuildControl__control119();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl32;
                        __ctrl32 = this.__BuildControllblRemark();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl32);

                        __ctrl1 = this.__BuildControl__control120();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.TextBox __ctrl33;
                        __ctrl33 = this.__BuildControltxtRemark();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl33);

                        __ctrl1 = this.__BuildControl__control121();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl34;
                        // Label34 is the caption placed before txtDinnerBreakTime, which is added
                        // two calls later.
                        __ctrl34 = this.__BuildControlLabel34();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl34);

                        __ctrl1 = this.__BuildControl__control122();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.TextBox __ctrl35;
                        __ctrl35 = this.__BuildControltxtDinnerBreakTime();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl35);

                        __ctrl1 = this.__BuildControl__control123();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Label __ctrl36;
                        // Label37 is the caption placed before txtRollOverTiming, which is added
                        // two calls later.
                        __ctrl36 = this.__BuildControlLabel37();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl36);

                        __ctrl1 = this.__BuildControl__control124();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.TextBox __ctrl37;
                        __ctrl37 = this.__BuildControltxtRollOverTiming();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl37);

                        __ctrl1 = this.__BuildControl__control125();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl38;
                        // This table row is built as an HtmlTableRow server control rather than as
                        // literal text, so its properties, such as Visible, can be reached at run
                        // time.
                        __ctrl38 = this.__BuildControl__control126();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl38);

                        __ctrl1 = this.__BuildControl__control131();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::AjaxControlToolkit.TabContainer __ctrl39;
                        // TabContainer1 sits between the form fields and the buttons. Its tab
                        // panels and their contents are built inside __BuildControlTabContainer1.
                        __ctrl39 = this.__BuildControlTabContainer1();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl39);

                        __ctrl1 = this.__BuildControl__control433();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Button __ctrl40;
                        // btnSave and btnCancel are added after the tab container, so they render
                        // below it.
                        __ctrl40 = this.__BuildControlbtnSave();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl40);

                        __ctrl1 = this.__BuildControl__control434();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.Button __ctrl41;
                        __ctrl41 = this.__BuildControlbtnCancel();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl41);

                        __ctrl1 = this.__BuildControl__control435();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl42;
                        // From here on, a run of HiddenField controls ends the view. Each one
                        // renders as a hidden input, so its value travels with every postback of
                        // the form.
                        __ctrl42 = this.__BuildControlhdnShiftId();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl42);

                        __ctrl1 = this.__BuildControl__control436();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl43;
                        __ctrl43 = this.__BuildControlhdnSrNo();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl43);

                        __ctrl1 = this.__BuildControl__control437();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl44;
                        __ctrl44 = this.__BuildControlhdnAddEditFlag();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl44);

                        __ctrl1 = this.__BuildControl__control438();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl45;
                        __ctrl45 = this.__BuildControlhdnAddEditFlagLT();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl45);

                        __ctrl1 = this.__BuildControl__control439();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl46;
                        // txtHFld is a HiddenField despite its prefix. It is added to the view the
                        // same way as the hdn-prefixed fields around it.
                        __ctrl46 = this.__BuildControltxtHFld();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl46);

                        __ctrl1 = this.__BuildControl__control440();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl47;
                        __ctrl47 = this.__BuildControlhdnToVal();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl47);

                        __ctrl1 = this.__BuildControl__control441();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl48;
                        __ctrl48 = this.__BuildControlhdnFilterCond();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl48);

                        __ctrl1 = this.__BuildControl__control442();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl49;
                        __ctrl49 = this.__BuildControlHdnGrade();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl49);

                        __ctrl1 = this.__BuildControl__control443();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl50;
                        __ctrl50 = this.__BuildControlHdnBranch();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl50);

                        __ctrl1 = this.__BuildControl__control444();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl51;
                        __ctrl51 = this.__BuildControlHdnDept();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl51);

                        __ctrl1 = this.__BuildControl__control445();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl52;
                        __ctrl52 = this.__BuildControlHdnDivision();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl52);

                        __ctrl1 = this.__BuildControl__control446();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl53;
                        __ctrl53 = this.__BuildControlHdnDesig();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl53);

                        __ctrl1 = this.__BuildControl__control447();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl54;
                        __ctrl54 = this.__BuildControlHdnUnit();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl54);

                        __ctrl1 = this.__BuildControl__control448();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl55;
                        __ctrl55 = this.__BuildControlHdnCategory();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl55);

                        __ctrl1 = this.__BuildControl__control449();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl56;
                        __ctrl56 = this.__BuildControlHdnGroup();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl56);

                        __ctrl1 = this.__BuildControl__control450();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl57;
                        __ctrl57 = this.__BuildControlhdnHrFunction();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl57);

                        __ctrl1 = this.__BuildControl__control451();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl58;
                        __ctrl58 = this.__BuildControlhdnBackPageMnu();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl58);

                        __ctrl1 = this.__BuildControl__control452();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.HiddenField __ctrl59;
                        __ctrl59 = this.__BuildControlhdnValidateEssKey();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl59);

                        __ctrl1 = this.__BuildControl__control453();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            // The trace array has five slots. Slot 0 holds the finished view, slot 1 stays null,
            // and slots 2 to 4 take fixed values.
            object[] __output = new object[5];
            __output[0] = __ctrl;

__output[2] = 45503;
__output[3] = 156893;
__output[4] = false;

            // The array goes to __PageInspector_SetTraceData, which runs after all children have
            // been added. The call does not change what the method returns.
            __PageInspector_SetTraceData(__output);
                        return __ctrl;
        }
        /// <summary>
        /// Returns a whitespace literal that follows View2 inside MultiView1. Unlike __control455
        /// and __control456, this builder does not set TemplateControl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private global::System.Web.UI.LiteralControl __BuildControl__control454()
        {
                                                            global::System.Web.UI.LiteralControl __ctrl;
                        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");

                        object[] __output = new object[5];
            __output[0] = __ctrl;

__output[2] = 202396;
__output[3] = 30;
__output[4] = true;

            __PageInspector_SetTraceData(__output);
                        return __ctrl;
        }
        /// <summary>
        /// Builds MultiView1, adds View1 and then View2 between whitespace literals, and returns it
        /// to the UpdatePanel6 template method. The order in which the views are added fixes their
        /// indices: View1 is 0 and View2 is 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView1()
        {
                                                            global::System.Web.UI.WebControls.MultiView __ctrl = new global::System.Web.UI.WebControls.MultiView();

                                    // The MultiView is created inside a template, so its
                                    // TemplateControl is set to the page explicitly to tie it to
                                    // this page.
                                    @__ctrl.TemplateControl = this;

            this.MultiView1 = __ctrl;

                                  @__ctrl.ID = "MultiView1";

                                  // An index of 0 selects View1, the first View added below, so
                                  // View2 stays hidden until ActiveViewIndex or the active view is
                                  // changed to it.
                                  @__ctrl.ActiveViewIndex = 0;

                            global::System.Web.UI.LiteralControl __ctrl1;
                        __ctrl1 = this.__BuildControl__control7();
            object __parser = __ctrl;
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            global::System.Web.UI.WebControls.View __ctrl2;
                        // View1 is added first, which makes it index 0, the view shown on first
                        // load.
                        __ctrl2 = this.__BuildControlView1();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl2);

                        __ctrl1 = this.__BuildControl__control80();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

                        global::System.Web.UI.WebControls.View __ctrl3;
                        // View2 is added second, which makes it index 1. Inserting another View
                        // before it would change which view each index shows.
                        __ctrl3 = this.__BuildControlView2();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl3);

                        __ctrl1 = this.__BuildControl__control454();
            ((global::System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl1);

            object[] __output = new object[5];
            __output[0] = __ctrl;

__output[2] = 19425;
__output[3] = 183017;
__output[4] = false;

            __PageInspector_SetTraceData(__output);
                        return __ctrl;
        }
        /// <summary>
        /// Returns the trailing whitespace literal of the UpdatePanel6 template. It sets
        /// TemplateControl because it belongs directly to the template content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private global::System.Web.UI.LiteralControl __BuildControl__control455()
        {
                                                            global::System.Web.UI.LiteralControl __ctrl;
                        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        ");

            @__ctrl.TemplateControl = this;

                        object[] __output = new object[5];
            __output[0] = __ctrl;

__output[2] = 202442;
__output[3] = 26;
__output[4] = true;

            __PageInspector_SetTraceData(__output);
                        return __ctrl;
        }
        /// <summary>
        /// This is the template method behind UpdatePanel6's ContentTemplate. It receives the
        /// panel's content container and fills it with a literal, MultiView1 and a closing literal.
        /// It runs each time the template is instantiated, not when the panel is constructed, so
        /// MultiView1 and its views are built only at that point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private void __BuildControl__control5(System.Web.UI.Control __ctrl)
        {
                                                                    System.Web.UI.LiteralControl @__ctrl1;
                        @__ctrl1 = this.__BuildControl__control6();
            // Here __parser is the container the template receives, so the three children land
            // inside the UpdatePanel's content area.
            System.Web.UI.IParserAccessor __parser = __ctrl;
            ((System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(@__ctrl1);

                        System.Web.UI.WebControls.MultiView __ctrl2;
                        __ctrl2 = this.__BuildControlMultiView1();
            ((System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl2);

                        @__ctrl1 = this.__BuildControl__control455();
            ((System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(@__ctrl1);
        }
        /// <summary>
        /// Builds UpdatePanel6 and attaches __BuildControl__control5 as its content template.
        /// Content placed in an UpdatePanel can be refreshed through partial postbacks when the
        /// ScriptManager added earlier in the body enables them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel6()
        {
                                                            global::System.Web.UI.UpdatePanel __ctrl = new global::System.Web.UI.UpdatePanel();

                                            __ctrl.TemplateControl = this;

            this.UpdatePanel6 = __ctrl;

                       // The panel stores the delegate, not the controls. MultiView1 is built only
                       // when the panel instantiates the template into its content container.
                       @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5));

                                  @__ctrl.ID = "UpdatePanel6";

                        object[] __output = new object[5];
            __output[0] = __ctrl;

__output[2] = 19302;
__output[3] = 183224;
__output[4] = false;

            __PageInspector_SetTraceData(__output);
                        return __ctrl;
        }
        /// <summary>
        /// Returns the literal that follows UpdatePanel6 in the body. It closes a cell and a row,
        /// adds a footer row with an empty cell, and then closes a table and a div. It must stay
        /// the last child so these closing tags come after the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private global::System.Web.UI.LiteralControl __BuildControl__control456()
        {
                                                            global::System.Web.UI.LiteralControl __ctrl;
                        __ctrl = new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr class=\"spineTDFooter\">\r\n                <td></td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");

            @__ctrl.TemplateControl = this;

                        object[] __output = new object[5];
            __output[0] = __ctrl;

__output[2] = 202526;
__output[3] = 160;
__output[4] = true;

            __PageInspector_SetTraceData(__output);
                        return __ctrl;
        }
        /// <summary>
        /// Fills the BodyContentPlaceHolder region in this order: a literal, ScriptManager2, a
        /// literal, lblHeader, a literal, UpdatePanel6 and the closing literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
                private void __BuildControlBodyContent(System.Web.UI.Control __ctrl)
        {
                                                                    System.Web.UI.LiteralControl @__ctrl1;
                        @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            ((System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(@__ctrl1);

            System.Web.UI.ScriptManager __ctrl2;
                        // UpdatePanel needs a ScriptManager on the page. This one is added to the
                        // same container ahead of UpdatePanel6.
                        __ctrl2 = this.__BuildControlScriptManager2();
            ((System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl2);

                        @__ctrl1 = this.__BuildControl__control3();
            ((System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(@__ctrl1);

            System.Web.UI.WebControls.Label __ctrl3;
                        // lblHeader renders above the update panel, so page code can set a heading
                        // that stays outside the partially refreshed region.
                        __ctrl3 = this.__BuildControllblHeader();
            ((System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl3);

                        @__ctrl1 = this.__BuildControl__control4();
            ((System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(@__ctrl1);

            System.Web.UI.UpdatePanel __ctrl4;
                        __ctrl4 = this.__BuildControlUpdatePanel6();
            ((System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(__ctrl4);

                        @__ctrl1 = this.__BuildControl__control456();
            ((System.Web.UI.IParserAccessor)(__parser)).AddParsedSubObject(@__ctrl1);
        }
        /// <summary>
        /// Configures the page object and registers its content templates. Setting MasterPageFile
        /// makes the page's output come from ~/MasterPg.master, with the two templates filling its
        /// placeholders by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void __BuildControlTree(global::ASP.atten_masters_shiftmaster_aspx __ctrl)
        {

            // The master page has to be chosen here, before the page's own controls are built.
            // ASP.NET does not allow MasterPageFile to change after the PreInit stage.
            __ctrl.MasterPageFile = "~/MasterPg.master";
            // With Always, view state is encrypted for every request, whether or not any control
            // asks for encryption.
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            // After a postback, the browser is returned to the scroll position it had before the
            // form was submitted.
            __ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture is initialized before the content templates are registered, so controls
            // built later can be created under the culture chosen here.
            this.InitializeCulture();
            // The name passed here must match a ContentPlaceHolder ID in the master page. The
            // template is stored and not built until the master page instantiates it.
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The two newline literals are the only direct children of the page itself. Everything
            // visible comes through the master page and the two content templates.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

        }

            /// <summary>
            /// Runs once per page instance, when the framework sets up the page. The base class
            /// initializes first, then the string resource pointer is set, then the control tree is
            /// built, and then file dependencies are recorded. The resource pointer is set before
            /// __BuildControlTree, so any builder that reads string resources finds it already in
            /// place.
            /// </summary>
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(atten_masters_shiftmaster_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            // Registers the shared file-dependency list for this page type, so ASP.NET can tie the
            // page to the files it depends on.
            this.AddWrappedFileDependencies(atten_masters_shiftmaster_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        /// <summary>
        /// Returns a fixed number, so every instance of this page type reports the same hash no
        /// matter what state it is in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode()
        {
            return 68390574;
        }
        /// <summary>
        /// Delegates straight to the base page, which runs the full page life cycle for the
        /// request. The override exists so that this class satisfies System.Web.IHttpHandler
        /// directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }

        /// <summary>
        /// These three static fields are resolved once, when the type is initialized, by passing a
        /// helper name to __PageInspector_LoadHelper. The builders reach the SetTraceData one
        /// through __PageInspector_SetTraceData.
        /// </summary>
        static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");
        static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");
        static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
    }
}

namespace __ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Caching;

    using ASP;
    /// <summary>
    /// A holder class for a factory method that creates the page type without a public constructor
    /// call on this class.
    /// </summary>
    internal class FastObjectFactory_app_web_shiftmaster_aspx_b61e05ec
    {
        /// <summary>
        /// The private constructor stops other code from creating instances of the factory, so it
        /// acts only as a container for its static method.
        /// </summary>
        private FastObjectFactory_app_web_shiftmaster_aspx_b61e05ec()
        {
        }

        /// <summary>
        /// Returns a new, uninitialized page each time it is called. The control tree is built
        /// later, when FrameworkInitialize runs on that instance.
        /// </summary>
        private static object Create_ASP_atten_masters_shiftmaster_aspx()
        {
            return new ASP.atten_masters_shiftmaster_aspx();
        }
    }
}
