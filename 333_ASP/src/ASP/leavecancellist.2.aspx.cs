/*
 * Builds part of a leave page's control tree by hand, with one private method per control that
 * creates the object, sets its fixed properties, stores it in the matching page field where there
 * is one, and returns it. Container builders (MultiView1, View2 and Panel2) call their children's
 * builders in markup order and collect the results in an ArrayList. They then hand each result to
 * the container through IParserAccessor.AddParsedSubObject, so list order becomes render order.
 * SqlDataSource1 takes its one select parameter from session state, and several hidden fields
 * carry values across postbacks.
 */
using System;
using System.Collections;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;


namespace ASP
{
    public partial class leave_leavecancellist_aspx : global::LeaveCancelList
    {

        /// <summary>
        /// Builds Panel2, the container for the labels, inputs, validators, drop-down lists and
        /// buttons created by the builders called below. It collects 128 children in a fixed order,
        /// with literals alternating with the server controls, and attaches them to the panel in
        /// that same order. Moving a builder call therefore moves where that control renders and
        /// changes which literal text sits on either side of it, so the surrounding HTML can stop
        /// lining up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanel2()
        {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            // The field is assigned before any child is built or attached, so page code sees the
            // same Panel instance that this method goes on to fill.
            this.Panel2 = @__ctrl;


            // The style sheet theme skin is applied first, so any value assigned to the panel
            // after this line takes precedence over what the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);

            // The ID is set before children are attached. Page code and FindControl calls refer to
            // the panel by this exact string.
            @__ctrl.ID = "Panel2";
            global::System.Web.UI.LiteralControl __ctrl1;
            // Each builder returns a finished control that is held in a numbered local, and
            // nothing is attached yet. The local's number is the position the control will take in
            // the panel's child list.
            __ctrl1 = this.__BuildControl__control56();
            global::System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel1();
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control57();
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control58();
            global::System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControlLabel12();
            global::System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control59();
            global::System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControlLabel7();
            global::System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control60();
            global::System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControlLabel8();
            global::System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control61();
            global::System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControlLabel3();
            global::System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control62();
            global::System.Web.UI.WebControls.Label __ctrl13;
            __ctrl13 = this.__BuildControlLabel4();
            global::System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control63();
            global::System.Web.UI.WebControls.Label __ctrl15;
            __ctrl15 = this.__BuildControlLabel5();
            global::System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control64();
            global::System.Web.UI.WebControls.Label __ctrl17;
            __ctrl17 = this.__BuildControlLabel9();
            global::System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control65();
            global::System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control66();
            global::System.Web.UI.WebControls.Label __ctrl20;
            // From here to __ctrl50 the label builders (lblDtlsApp, lblAppDt, lblFromDt, lblToDt
            // and the rest) alternate with literals. Each label becomes a direct child of Panel2
            // between its neighbouring literals.
            __ctrl20 = this.__BuildControllblDtlsApp();
            global::System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control67();
            global::System.Web.UI.WebControls.Label __ctrl22;
            __ctrl22 = this.__BuildControllblAppDt();
            global::System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control68();
            global::System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControllblFromDt();
            global::System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control69();
            global::System.Web.UI.WebControls.Label __ctrl26;
            __ctrl26 = this.__BuildControllblToDt();
            global::System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control70();
            global::System.Web.UI.WebControls.Label __ctrl28;
            __ctrl28 = this.__BuildControllblAppDays();
            global::System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control71();
            global::System.Web.UI.WebControls.Label __ctrl30;
            __ctrl30 = this.__BuildControllblLeaveType();
            global::System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control72();
            global::System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControllblLeaveTypeDisplay();
            global::System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control73();
            global::System.Web.UI.WebControls.Label __ctrl34;
            __ctrl34 = this.__BuildControllblApproveDt();
            global::System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control74();
            global::System.Web.UI.WebControls.Label __ctrl36;
            // lblDAType1, lblHalfDAType1, lblDAType2 and lblHalfDAType2 are built in this order.
            // Reordering these calls changes the order in which the four labels render.
            __ctrl36 = this.__BuildControllblDAType1();
            global::System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control75();
            global::System.Web.UI.WebControls.Label __ctrl38;
            __ctrl38 = this.__BuildControllblHalfDAType1();
            global::System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control76();
            global::System.Web.UI.WebControls.Label __ctrl40;
            __ctrl40 = this.__BuildControllblDAType2();
            global::System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control77();
            global::System.Web.UI.WebControls.Label __ctrl42;
            __ctrl42 = this.__BuildControllblHalfDAType2();
            global::System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control78();
            global::System.Web.UI.WebControls.Label __ctrl44;
            __ctrl44 = this.__BuildControlLabel6();
            global::System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control79();
            global::System.Web.UI.WebControls.Label __ctrl46;
            __ctrl46 = this.__BuildControllblReason();
            global::System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control80();
            global::System.Web.UI.WebControls.Label __ctrl48;
            __ctrl48 = this.__BuildControlLabel17();
            global::System.Web.UI.LiteralControl __ctrl49;
            __ctrl49 = this.__BuildControl__control81();
            global::System.Web.UI.WebControls.Label __ctrl50;
            __ctrl50 = this.__BuildControllblFeedback();
            global::System.Web.UI.LiteralControl __ctrl51;
            __ctrl51 = this.__BuildControl__control82();
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl52;
            // div1 and div2 are HtmlGenericControl instances. They render as server-side HTML
            // elements, and whatever they contain comes from their own builders, not from this
            // method.
            __ctrl52 = this.__BuildControldiv1();
            global::System.Web.UI.LiteralControl __ctrl53;
            __ctrl53 = this.__BuildControl__control84();
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl54;
            __ctrl54 = this.__BuildControldiv2();
            global::System.Web.UI.LiteralControl __ctrl55;
            __ctrl55 = this.__BuildControl__control86();
            global::System.Web.UI.LiteralControl __ctrl56;
            __ctrl56 = this.__BuildControl__control87();
            global::System.Web.UI.WebControls.Label __ctrl57;
            __ctrl57 = this.__BuildControllblLeaveNote();
            global::System.Web.UI.LiteralControl __ctrl58;
            __ctrl58 = this.__BuildControl__control88();
            global::System.Web.UI.WebControls.Label __ctrl59;
            __ctrl59 = this.__BuildControlLabel19();
            global::System.Web.UI.LiteralControl __ctrl60;
            __ctrl60 = this.__BuildControl__control89();
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl61;
            // trAppId is a single HtmlTableRow placed directly in the panel's child list. Because
            // the row is one server control, its Visible property shows or hides the whole row at
            // once.
            __ctrl61 = this.__BuildControltrAppId();
            global::System.Web.UI.LiteralControl __ctrl62;
            __ctrl62 = this.__BuildControl__control97();
            global::System.Web.UI.WebControls.Label __ctrl63;
            __ctrl63 = this.__BuildControllblLabelApply();
            global::System.Web.UI.LiteralControl __ctrl64;
            __ctrl64 = this.__BuildControl__control98();
            global::System.Web.UI.WebControls.Label __ctrl65;
            __ctrl65 = this.__BuildControllblAppDate();
            global::System.Web.UI.LiteralControl __ctrl66;
            __ctrl66 = this.__BuildControl__control99();
            global::System.Web.UI.WebControls.Label __ctrl67;
            __ctrl67 = this.__BuildControllblAppId();
            global::System.Web.UI.LiteralControl __ctrl68;
            __ctrl68 = this.__BuildControl__control100();
            global::System.Web.UI.WebControls.Label __ctrl69;
            __ctrl69 = this.__BuildControllblTransID();
            global::System.Web.UI.LiteralControl __ctrl70;
            __ctrl70 = this.__BuildControl__control101();
            global::System.Web.UI.WebControls.Label __ctrl71;
            __ctrl71 = this.__BuildControllblTransLabel();
            global::System.Web.UI.LiteralControl __ctrl72;
            __ctrl72 = this.__BuildControl__control102();
            global::System.Web.UI.WebControls.Label __ctrl73;
            __ctrl73 = this.__BuildControlLabel13();
            global::System.Web.UI.LiteralControl __ctrl74;
            __ctrl74 = this.__BuildControl__control103();
            global::System.Web.UI.WebControls.TextBox __ctrl75;
            // txtFromDate is followed, after one literal, by its CalendarExtender and then by
            // RequiredFieldValidator2. The to-date block further down repeats the same text box,
            // extender and validator sequence with txtToDate and RequiredFieldValidator1.
            __ctrl75 = this.__BuildControltxtFromDate();
            global::System.Web.UI.LiteralControl __ctrl76;
            __ctrl76 = this.__BuildControl__control104();
            global::AjaxControlToolkit.CalendarExtender __ctrl77;
            __ctrl77 = this.__BuildControltxtFromDate_CalendarExtender0();
            global::System.Web.UI.LiteralControl __ctrl78;
            __ctrl78 = this.__BuildControl__control105();
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl79;
            __ctrl79 = this.__BuildControlRequiredFieldValidator2();
            global::System.Web.UI.LiteralControl __ctrl80;
            __ctrl80 = this.__BuildControl__control107();
            global::System.Web.UI.WebControls.Label __ctrl81;
            __ctrl81 = this.__BuildControllblType3();
            global::System.Web.UI.LiteralControl __ctrl82;
            __ctrl82 = this.__BuildControl__control108();
            global::System.Web.UI.HtmlControls.HtmlSelect __ctrl83;
            // dpType1 and dpType2 are HtmlSelect controls, while dpHalfType1 and dpHalfType2 are
            // WebControls DropDownList controls. Code that reads them therefore uses different
            // members: Value or SelectedIndex on the HtmlSelect, and SelectedValue on the
            // DropDownList.
            __ctrl83 = this.__BuildControldpType1();
            global::System.Web.UI.LiteralControl __ctrl84;
            __ctrl84 = this.__BuildControl__control109();
            global::System.Web.UI.WebControls.Label __ctrl85;
            __ctrl85 = this.__BuildControllblHalfType1();
            global::System.Web.UI.LiteralControl __ctrl86;
            __ctrl86 = this.__BuildControl__control110();
            global::System.Web.UI.WebControls.DropDownList __ctrl87;
            __ctrl87 = this.__BuildControldpHalfType1();
            global::System.Web.UI.LiteralControl __ctrl88;
            __ctrl88 = this.__BuildControl__control111();
            global::System.Web.UI.WebControls.Label __ctrl89;
            __ctrl89 = this.__BuildControllblFromDay();
            global::System.Web.UI.LiteralControl __ctrl90;
            __ctrl90 = this.__BuildControl__control112();
            global::System.Web.UI.WebControls.Label __ctrl91;
            __ctrl91 = this.__BuildControlLabel18();
            global::System.Web.UI.LiteralControl __ctrl92;
            __ctrl92 = this.__BuildControl__control113();
            global::System.Web.UI.WebControls.TextBox __ctrl93;
            // txtToDate is built only after the whole from-date group (lblType3, dpType1,
            // lblHalfType1, dpHalfType1 and lblFromDay) has been built, which keeps the two date
            // groups in separate spans of the child list.
            __ctrl93 = this.__BuildControltxtToDate();
            global::System.Web.UI.LiteralControl __ctrl94;
            __ctrl94 = this.__BuildControl__control114();
            global::AjaxControlToolkit.CalendarExtender __ctrl95;
            __ctrl95 = this.__BuildControltxtToDate_CalendarExtender0();
            global::System.Web.UI.LiteralControl __ctrl96;
            __ctrl96 = this.__BuildControl__control115();
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl97;
            __ctrl97 = this.__BuildControlRequiredFieldValidator1();
            global::System.Web.UI.LiteralControl __ctrl98;
            __ctrl98 = this.__BuildControl__control117();
            global::System.Web.UI.WebControls.Label __ctrl99;
            __ctrl99 = this.__BuildControllblToDay();
            global::System.Web.UI.LiteralControl __ctrl100;
            __ctrl100 = this.__BuildControl__control118();
            global::System.Web.UI.WebControls.Label __ctrl101;
            __ctrl101 = this.__BuildControllblType2();
            global::System.Web.UI.LiteralControl __ctrl102;
            __ctrl102 = this.__BuildControl__control119();
            global::System.Web.UI.HtmlControls.HtmlSelect __ctrl103;
            __ctrl103 = this.__BuildControldpType2();
            global::System.Web.UI.LiteralControl __ctrl104;
            __ctrl104 = this.__BuildControl__control120();
            global::System.Web.UI.WebControls.Label __ctrl105;
            __ctrl105 = this.__BuildControllblHalfType2();
            global::System.Web.UI.LiteralControl __ctrl106;
            __ctrl106 = this.__BuildControl__control121();
            global::System.Web.UI.WebControls.DropDownList __ctrl107;
            __ctrl107 = this.__BuildControldpHalfType2();
            global::System.Web.UI.LiteralControl __ctrl108;
            __ctrl108 = this.__BuildControl__control122();
            global::System.Web.UI.WebControls.Label __ctrl109;
            __ctrl109 = this.__BuildControlLabel10();
            global::System.Web.UI.LiteralControl __ctrl110;
            __ctrl110 = this.__BuildControl__control123();
            global::System.Web.UI.HtmlControls.HtmlInputText __ctrl111;
            // lblDays is built as an HtmlInputText, not a Label. Its content is read and written
            // through Value, and because it is an input it posts its value back with the form.
            __ctrl111 = this.__BuildControllblDays();
            global::System.Web.UI.LiteralControl __ctrl112;
            __ctrl112 = this.__BuildControl__control124();
            global::System.Web.UI.WebControls.Label __ctrl113;
            __ctrl113 = this.__BuildControllblLeaveType0();
            global::System.Web.UI.LiteralControl __ctrl114;
            __ctrl114 = this.__BuildControl__control125();
            global::System.Web.UI.WebControls.DropDownList __ctrl115;
            // Three DropDownList controls follow each other, separated only by literals:
            // dpLeaveType, then dpUDLeaveType, then dpSLMode.
            __ctrl115 = this.__BuildControldpLeaveType();
            global::System.Web.UI.LiteralControl __ctrl116;
            __ctrl116 = this.__BuildControl__control126();
            global::System.Web.UI.WebControls.DropDownList __ctrl117;
            __ctrl117 = this.__BuildControldpUDLeaveType();
            global::System.Web.UI.LiteralControl __ctrl118;
            __ctrl118 = this.__BuildControl__control127();
            global::System.Web.UI.WebControls.DropDownList __ctrl119;
            __ctrl119 = this.__BuildControldpSLMode();
            global::System.Web.UI.LiteralControl __ctrl120;
            __ctrl120 = this.__BuildControl__control128();
            global::System.Web.UI.WebControls.Label __ctrl121;
            __ctrl121 = this.__BuildControlLabel11();
            global::System.Web.UI.LiteralControl __ctrl122;
            __ctrl122 = this.__BuildControl__control129();
            global::System.Web.UI.WebControls.TextBox __ctrl123;
            // txtRemark is the last text input before the buttons, and Label11 is the control
            // placed just before it.
            __ctrl123 = this.__BuildControltxtRemark();
            global::System.Web.UI.LiteralControl __ctrl124;
            __ctrl124 = this.__BuildControl__control130();
            global::System.Web.UI.WebControls.Button __ctrl125;
            // btnSave and btnClear are the last server controls in the panel, and a final literal
            // follows them.
            __ctrl125 = this.__BuildControlbtnSave();
            global::System.Web.UI.LiteralControl __ctrl126;
            __ctrl126 = this.__BuildControl__control131();
            global::System.Web.UI.WebControls.Button __ctrl127;
            __ctrl127 = this.__BuildControlbtnClear();
            global::System.Web.UI.LiteralControl __ctrl128;
            __ctrl128 = this.__BuildControl__control132();
            // The ArrayList keeps insertion order. It is filled with all 128 locals, __ctrl1
            // through __ctrl128, in ascending order and with nothing else.
            global::System.Collections.ArrayList __parsedContent = new global::System.Collections.ArrayList();
            __parsedContent.Add(__ctrl1);
            __parsedContent.Add(__ctrl2);
            __parsedContent.Add(__ctrl3);
            __parsedContent.Add(__ctrl4);
            __parsedContent.Add(__ctrl5);
            __parsedContent.Add(__ctrl6);
            __parsedContent.Add(__ctrl7);
            __parsedContent.Add(__ctrl8);
            __parsedContent.Add(__ctrl9);
            __parsedContent.Add(__ctrl10);
            __parsedContent.Add(__ctrl11);
            __parsedContent.Add(__ctrl12);
            __parsedContent.Add(__ctrl13);
            __parsedContent.Add(__ctrl14);
            __parsedContent.Add(__ctrl15);
            __parsedContent.Add(__ctrl16);
            __parsedContent.Add(__ctrl17);
            __parsedContent.Add(__ctrl18);
            __parsedContent.Add(__ctrl19);
            __parsedContent.Add(__ctrl20);
            __parsedContent.Add(__ctrl21);
            __parsedContent.Add(__ctrl22);
            __parsedContent.Add(__ctrl23);
            __parsedContent.Add(__ctrl24);
            __parsedContent.Add(__ctrl25);
            __parsedContent.Add(__ctrl26);
            __parsedContent.Add(__ctrl27);
            __parsedContent.Add(__ctrl28);
            __parsedContent.Add(__ctrl29);
            __parsedContent.Add(__ctrl30);
            __parsedContent.Add(__ctrl31);
            __parsedContent.Add(__ctrl32);
            __parsedContent.Add(__ctrl33);
            __parsedContent.Add(__ctrl34);
            __parsedContent.Add(__ctrl35);
            __parsedContent.Add(__ctrl36);
            __parsedContent.Add(__ctrl37);
            __parsedContent.Add(__ctrl38);
            __parsedContent.Add(__ctrl39);
            __parsedContent.Add(__ctrl40);
            __parsedContent.Add(__ctrl41);
            __parsedContent.Add(__ctrl42);
            __parsedContent.Add(__ctrl43);
            __parsedContent.Add(__ctrl44);
            __parsedContent.Add(__ctrl45);
            __parsedContent.Add(__ctrl46);
            __parsedContent.Add(__ctrl47);
            __parsedContent.Add(__ctrl48);
            __parsedContent.Add(__ctrl49);
            __parsedContent.Add(__ctrl50);
            __parsedContent.Add(__ctrl51);
            __parsedContent.Add(__ctrl52);
            __parsedContent.Add(__ctrl53);
            __parsedContent.Add(__ctrl54);
            __parsedContent.Add(__ctrl55);
            __parsedContent.Add(__ctrl56);
            __parsedContent.Add(__ctrl57);
            __parsedContent.Add(__ctrl58);
            __parsedContent.Add(__ctrl59);
            __parsedContent.Add(__ctrl60);
            __parsedContent.Add(__ctrl61);
            __parsedContent.Add(__ctrl62);
            __parsedContent.Add(__ctrl63);
            __parsedContent.Add(__ctrl64);
            __parsedContent.Add(__ctrl65);
            __parsedContent.Add(__ctrl66);
            __parsedContent.Add(__ctrl67);
            __parsedContent.Add(__ctrl68);
            __parsedContent.Add(__ctrl69);
            __parsedContent.Add(__ctrl70);
            __parsedContent.Add(__ctrl71);
            __parsedContent.Add(__ctrl72);
            __parsedContent.Add(__ctrl73);
            __parsedContent.Add(__ctrl74);
            __parsedContent.Add(__ctrl75);
            __parsedContent.Add(__ctrl76);
            __parsedContent.Add(__ctrl77);
            __parsedContent.Add(__ctrl78);
            __parsedContent.Add(__ctrl79);
            __parsedContent.Add(__ctrl80);
            __parsedContent.Add(__ctrl81);
            __parsedContent.Add(__ctrl82);
            __parsedContent.Add(__ctrl83);
            __parsedContent.Add(__ctrl84);
            __parsedContent.Add(__ctrl85);
            __parsedContent.Add(__ctrl86);
            __parsedContent.Add(__ctrl87);
            __parsedContent.Add(__ctrl88);
            __parsedContent.Add(__ctrl89);
            __parsedContent.Add(__ctrl90);
            __parsedContent.Add(__ctrl91);
            __parsedContent.Add(__ctrl92);
            __parsedContent.Add(__ctrl93);
            __parsedContent.Add(__ctrl94);
            __parsedContent.Add(__ctrl95);
            __parsedContent.Add(__ctrl96);
            __parsedContent.Add(__ctrl97);
            __parsedContent.Add(__ctrl98);
            __parsedContent.Add(__ctrl99);
            __parsedContent.Add(__ctrl100);
            __parsedContent.Add(__ctrl101);
            __parsedContent.Add(__ctrl102);
            __parsedContent.Add(__ctrl103);
            __parsedContent.Add(__ctrl104);
            __parsedContent.Add(__ctrl105);
            __parsedContent.Add(__ctrl106);
            __parsedContent.Add(__ctrl107);
            __parsedContent.Add(__ctrl108);
            __parsedContent.Add(__ctrl109);
            __parsedContent.Add(__ctrl110);
            __parsedContent.Add(__ctrl111);
            __parsedContent.Add(__ctrl112);
            __parsedContent.Add(__ctrl113);
            __parsedContent.Add(__ctrl114);
            __parsedContent.Add(__ctrl115);
            __parsedContent.Add(__ctrl116);
            __parsedContent.Add(__ctrl117);
            __parsedContent.Add(__ctrl118);
            __parsedContent.Add(__ctrl119);
            __parsedContent.Add(__ctrl120);
            __parsedContent.Add(__ctrl121);
            __parsedContent.Add(__ctrl122);
            __parsedContent.Add(__ctrl123);
            __parsedContent.Add(__ctrl124);
            __parsedContent.Add(__ctrl125);
            __parsedContent.Add(__ctrl126);
            __parsedContent.Add(__ctrl127);
            __parsedContent.Add(__ctrl128);
            // Children go through IParserAccessor, the same entry point that markup parsing uses,
            // so the Panel itself decides how each object joins its Controls collection.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            if (((int)(__parsedContent.Count)) > 0)
            {
                // Objects are handed over one at a time in list order, so a child's Controls index
                // matches its position in the list. For example, __ctrl2 (Label1) ends up at index
                // 1.
                foreach (object __o in __parsedContent)
                {
                    __parser.AddParsedSubObject(((object)(__o)));
                }
            }

            // The page is notified about the finished panel with fixed numbers and a false flag.
            // Every whitespace or markup literal builder in this class passes true instead.
            this.__PageInspector_SetTraceData(this, null, 25819, 24254, false);
            return @__ctrl;
        }

        /// <summary>
        /// Returns a new whitespace-only LiteralControl on each call. In View2 it sits between
        /// Panel2 and ltrApplicationStatus, and its line break and indentation render verbatim.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control133()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                            ";

            // The flag is true here, as it is for every literal text builder in this class.
            this.__PageInspector_SetTraceData(this, null, 50073, 30, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds ltrApplicationStatus as a Literal with an ID but no Text, so it renders nothing
        /// until page code sets Text. Unlike the plain LiteralControl pieces, it is kept in a page
        /// field and can be found by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControlltrApplicationStatus()
        {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // Storing the control in the page field is what lets page code write the status text
            // later.
            this.ltrApplicationStatus = @__ctrl;


            @__ctrl.ID = "ltrApplicationStatus";

            this.__PageInspector_SetTraceData(this, null, 50103, 68, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal that becomes the last child of View2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control134()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                        ";

            this.__PageInspector_SetTraceData(this, null, 50171, 26, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds View2 with five children: whitespace, Panel2, whitespace, ltrApplicationStatus
        /// and whitespace. When View2 is the active view, the status literal therefore renders
        /// after the whole panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View __BuildControlView2()
        {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            // The field is set before the child builders run. Panel2 and ltrApplicationStatus also
            // assign their own fields as they are built inside this method.
            this.View2 = @__ctrl;


            @__ctrl.ID = "View2";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control55();
            global::System.Web.UI.WebControls.Panel __ctrl2;
            // Building Panel2 here means that constructing View2 also constructs every control in
            // the panel, all 128 of its children.
            __ctrl2 = this.__BuildControlPanel2();
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control133();
            global::System.Web.UI.WebControls.Literal __ctrl4;
            __ctrl4 = this.__BuildControlltrApplicationStatus();
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control134();
            global::System.Collections.ArrayList __parsedContent = new global::System.Collections.ArrayList();
            __parsedContent.Add(__ctrl1);
            __parsedContent.Add(__ctrl2);
            __parsedContent.Add(__ctrl3);
            __parsedContent.Add(__ctrl4);
            __parsedContent.Add(__ctrl5);
            // View keeps every parsed control it receives, so all five entries, including the
            // whitespace literals, become children of View2 at indexes 0 through 4.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            if (((int)(__parsedContent.Count)) > 0)
            {
                foreach (object __o in __parsedContent)
                {
                    __parser.AddParsedSubObject(((object)(__o)));
                }
            }

            // Notifies the page about View2 with fixed numbers and a false flag, like the other
            // control builders.
            this.__PageInspector_SetTraceData(this, null, 25753, 24455, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal that follows View2 in MultiView1's list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control135()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();

            @__ctrl.Text = "\r\n                    ";

            this.__PageInspector_SetTraceData(this, null, 50208, 22, true);
            return @__ctrl;
        }

        /// <summary>
        /// Builds MultiView1 from View1 and View2. A MultiView renders at most one view at a time,
        /// and no view is chosen here, so ActiveViewIndex keeps its default of -1. Neither view
        /// renders until page code sets ActiveViewIndex or calls SetActiveView.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView __BuildControlMultiView1()
        {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            // The field assignment comes first, so the MultiView instance exists in the page field
            // while its views are built.
            this.MultiView1 = @__ctrl;


            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "MultiView1";
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            global::System.Web.UI.WebControls.View __ctrl2;
            // View1 is built before View2, which gives View1 index 0 and View2 index 1 in the
            // Views collection.
            __ctrl2 = this.__BuildControlView1();
            global::System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control54();
            global::System.Web.UI.WebControls.View __ctrl4;
            __ctrl4 = this.__BuildControlView2();
            global::System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control135();
            global::System.Collections.ArrayList __parsedContent = new global::System.Collections.ArrayList();
            __parsedContent.Add(__ctrl1);
            __parsedContent.Add(__ctrl2);
            __parsedContent.Add(__ctrl3);
            __parsedContent.Add(__ctrl4);
            __parsedContent.Add(__ctrl5);
            // MultiView adds only View objects as parsed children and does not add the
            // LiteralControl entries. Of the five entries in the list, only __ctrl2 and __ctrl4
            // become views, so ActiveViewIndex 0 selects View1 and 1 selects View2.
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            if (((int)(__parsedContent.Count)) > 0)
            {
                foreach (object __o in __parsedContent)
                {
                    __parser.AddParsedSubObject(((object)(__o)));
                }
            }

            // Notifies the page about MultiView1 with fixed numbers and a false flag.
            this.__PageInspector_SetTraceData(this, null, 17444, 32802, false);
            return @__ctrl;
        }

        /// <summary>
        /// This literal closes a table cell and row and opens a new row and cell. The HTML stays
        /// balanced only while the literals on either side keep their relative order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control136()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();

            @__ctrl.TemplateControl = this;

            @__ctrl.Text = "\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    ";

            this.__PageInspector_SetTraceData(this, null, 50246, 104, true);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the single select parameter. It is named Emp_Code but reads the session key
        /// EmpCode, so renaming either one breaks the link between the query parameter and the
        /// session value. The value is read from the session each time the parameters are evaluated
        /// and converted to Int32. If the key is absent the value is null, and a session value that
        /// cannot convert to Int32 makes the select fail.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SessionParameter __BuildControl__control138()
        {
            global::System.Web.UI.WebControls.SessionParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SessionParameter();



            @__ctrl.Name = "Emp_Code";

            @__ctrl.SessionField = "EmpCode";

            // With Type Int32, a session string such as "42" is converted to the integer 42 before
            // it reaches the command.
            @__ctrl.Type = global::System.TypeCode.Int32;

            return @__ctrl;
        }

        /// <summary>
        /// Appends to a ParameterCollection that the caller supplies instead of creating one.
        /// Whatever collection is passed in, here SelectParameters, gains the single Emp_Code
        /// parameter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control137(global::System.Web.UI.WebControls.ParameterCollection @__ctrl)
        {

            global::System.Web.UI.WebControls.SessionParameter __ctrl1;
            __ctrl1 = this.__BuildControl__control138();
            @__ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Builds SqlDataSource1, setting only the template control, the ID and one select
        /// parameter in this method. Because the parameter goes into SelectParameters, it takes
        /// part in select operations only, not in inserts, updates or deletes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource1()
        {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            // The page field points at this data source before its parameters are added, so page
            // code and bound controls see one instance.
            this.SqlDataSource1 = @__ctrl;


            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "SqlDataSource1";
            // The parameter collection is filled through the data source's own SelectParameters
            // property, so the parameter is in place before the data source is returned to its
            // caller.
            this.__BuildControl__control137(@__ctrl.SelectParameters);
            this.__PageInspector_SetTraceData(this, null, 50350, 291, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal between SqlDataSource1 and HiddenField1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control139()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();

            @__ctrl.TemplateControl = this;

            @__ctrl.Text = "\r\n                    ";

            this.__PageInspector_SetTraceData(this, null, 50641, 22, true);
            return @__ctrl;
        }

        /// <summary>
        /// HiddenField1 starts at "0", and that is what renders on the first request. On a postback
        /// the value posted by the browser replaces it during loading, so code that runs after load
        /// reads the client's value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHiddenField1()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HiddenField1 = @__ctrl;


            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "HiddenField1";

            // The markup default "0" is applied each time the control is built. It holds only
            // until posted data is loaded.
            @__ctrl.Value = "0";

            this.__PageInspector_SetTraceData(this, null, 50663, 62, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control140()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();

            @__ctrl.TemplateControl = this;

            @__ctrl.Text = "\r\n                    ";

            this.__PageInspector_SetTraceData(this, null, 50725, 22, true);
            return @__ctrl;
        }

        /// <summary>
        /// hdnLeaveAppType gets no initial Value, so it holds no value until page code or client
        /// script writes one and it comes back on a postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnLeaveAppType()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnLeaveAppType = @__ctrl;


            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "hdnLeaveAppType";

            this.__PageInspector_SetTraceData(this, null, 50747, 55, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control141()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();

            @__ctrl.TemplateControl = this;

            @__ctrl.Text = "\r\n                    ";

            this.__PageInspector_SetTraceData(this, null, 50802, 22, true);
            return @__ctrl;
        }

        /// <summary>
        /// HdnTransNo is built like hdnLeaveAppType: an ID, a page field and no starting value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlHdnTransNo()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnTransNo = @__ctrl;


            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "HdnTransNo";

            this.__PageInspector_SetTraceData(this, null, 50824, 50, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control142()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();

            @__ctrl.TemplateControl = this;

            @__ctrl.Text = "\r\n                    ";

            this.__PageInspector_SetTraceData(this, null, 50874, 22, true);
            return @__ctrl;
        }

        /// <summary>
        /// empCode starts at "1" and has no connection to SqlDataSource1, whose Emp_Code parameter
        /// reads the session and not this field. Changing one does not change the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlempCode()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.empCode = @__ctrl;


            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "empCode";

            // This "1" is what the browser receives on the first request. After a postback the
            // field holds whatever value was posted.
            @__ctrl.Value = "1";

            this.__PageInspector_SetTraceData(this, null, 50896, 57, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control143()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();

            @__ctrl.TemplateControl = this;

            @__ctrl.Text = "\r\n                    ";

            this.__PageInspector_SetTraceData(this, null, 50953, 22, true);
            return @__ctrl;
        }

        /// <summary>
        /// hdnWeeklyOff has no initial value. Its content depends entirely on what page code or
        /// client script stores in it and posts back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnWeeklyOff()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnWeeklyOff = @__ctrl;


            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "hdnWeeklyOff";

            this.__PageInspector_SetTraceData(this, null, 50975, 52, false);
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control144()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();

            @__ctrl.TemplateControl = this;

            @__ctrl.Text = "\r\n                    ";

            this.__PageInspector_SetTraceData(this, null, 51027, 22, true);
            return @__ctrl;
        }

        /// <summary>
        /// hdnPH is built the same way as hdnWeeklyOff: an ID and page field only, with no starting
        /// value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnPH()
        {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnPH = @__ctrl;


            @__ctrl.TemplateControl = this;

            @__ctrl.ID = "hdnPH";

            this.__PageInspector_SetTraceData(this, null, 51049, 45, false);
            return @__ctrl;
        }

        /// <summary>
        /// Whitespace literal after hdnPH. Like the other separators here, it sets TemplateControl
        /// to the page and passes true in the trace call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control145()
        {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl();

            @__ctrl.TemplateControl = this;

            @__ctrl.Text = "\r\n                    ";

            this.__PageInspector_SetTraceData(this, null, 51094, 22, true);
            return @__ctrl;
        }
    }
}
