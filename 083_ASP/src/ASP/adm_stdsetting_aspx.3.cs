/*
 * Builds one View control and fills it, in a fixed order, with every child it holds. Each child
 * comes from its own builder method, called once, which returns a new LiteralControl, Label,
 * TextBox, CheckBox, list, grid, panel, button, hidden field, editor or data source. The View
 * method then appends that child through the parser interface. Children render in the order they
 * were added, so the order of these calls is the page layout: the static markup in each literal
 * wraps the server controls on either side of it. The finished View is published through View1,
 * passed to the trace hook, and returned to the caller.
 */
namespace ASP {
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page type that inherits StdSetting and implements IHttpHandler, so ASP.NET can hand requests
    /// to it through ProcessRequest. The builder below assembles the complete content of the View
    /// named View1.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        /// <summary>
        /// Marked as non-user code, so a debugger with Just My Code enabled steps over it. It
        /// creates the View, registers and names it, appends 261 children in markup order, records
        /// trace data and returns the View. Each child builder is called exactly once, so each run
        /// produces a new set of children. Calling this method a second time would build a second,
        /// separate View and rebind View1 to that newer instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView1() {
            // Typed as View so the parser accessor obtained below targets this View. Every child
            // is attached to this instance, never directly to the page.
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            
            #line 24 "..\..\adm\stdsetting.aspx"
            // Stores the View in View1 before any child exists. Page code that reads View1
            // therefore gets the same object that receives the children below. Because this runs
            // on every build, View1 always refers to the most recently built View.
            this.View1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 24 "..\..\adm\stdsetting.aspx"
            // ASP.NET uses the ID for FindControl lookups inside the naming container and when
            // composing UniqueID and ClientID. Any code that finds this View by the string View1
            // depends on this exact value.
            @__ctrl.ID = "View1";
            
            #line default
            #line hidden
            // Children mostly alternate: a LiteralControl with static markup, then the server
            // control that markup surrounds. Because the View starts empty, the first literal
            // lands at index 0 of its Controls collection, Label5 at index 1, the next literal at
            // 2 and lblMsg at 3.
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control31();
            // AddParsedSubObject is an explicit IParserAccessor member of Control, so the View
            // must be cast to reach it. For a Control argument it appends to the View's Controls
            // collection. One accessor is reused for every append that follows.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Appending only ever adds at the end, with no insertion by index. The order of these
            // statements is therefore the only thing that fixes each child's position in the
            // rendered output.
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel5();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4;
            // lblMsg and lblErrMsg sit near the top, separated only by literals. A second pair,
            // lblMsgF and lblErrMsgF, appears much later just before btnSave, so the View carries
            // one set of these labels above its fields and one below them.
            __ctrl4 = this.__BuildControllblMsg();
            @__parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(__ctrl7);
            // Three literals are appended back to back here with no server control between them.
            // Their static markup is emitted contiguously in this order, so swapping two of them
            // reorders that markup.
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10;
            // Label4 and Label14 each sit alone between two literals. Moving either call moves the
            // label out of the markup its surrounding literals emit.
            __ctrl10 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControlLabel14();
            @__parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.TextBox __ctrl14;
            // txtLoginTitle and txtWelcome are the only TextBox controls appended to this View. On
            // postback ASP.NET matches posted form values to controls by UniqueID. The tree built
            // here must therefore be the same on every request, or these boxes will not get back
            // what the user typed.
            __ctrl14 = this.__BuildControltxtLoginTitle();
            @__parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.TextBox __ctrl16;
            __ctrl16 = this.__BuildControltxtWelcome();
            @__parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.Label __ctrl18;
            __ctrl18 = this.__BuildControlLabel16();
            @__parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.RadioButtonList __ctrl20;
            // rdbUserDefinedLink is followed by two HtmlGenericControl containers, divTxtNewsTitle
            // and divFupNewsTitle, and then three HiddenField controls. All six are siblings in
            // the View's Controls collection, and none is nested inside the radio button list.
            __ctrl20 = this.__BuildControlrdbUserDefinedLink();
            @__parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control45();
            @__parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl22;
            // An HtmlGenericControl renders the tag named by its TagName and holds its own
            // children. The View counts divTxtNewsTitle as one child, however much it contains.
            __ctrl22 = this.__BuildControldivTxtNewsTitle();
            @__parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control48();
            @__parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl24;
            __ctrl24 = this.__BuildControldivFupNewsTitle();
            @__parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.WebControls.HiddenField __ctrl26;
            // HiddenField controls render as hidden input elements and carry their Value through
            // postback. hdnUserDefLinkPathLink, hdnUserDefLinkConfirm and hdnUserDefLinkDelete
            // have no visible output, so moving them changes only where their inputs appear in the
            // markup.
            __ctrl26 = this.__BuildControlhdnUserDefLinkPathLink();
            @__parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.WebControls.HiddenField __ctrl28;
            __ctrl28 = this.__BuildControlhdnUserDefLinkConfirm();
            @__parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.WebControls.HiddenField __ctrl30;
            __ctrl30 = this.__BuildControlhdnUserDefLinkDelete();
            @__parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.WebControls.RadioButtonList __ctrl34;
            // rdbLogo repeats the shape of the link block above: a RadioButtonList, two
            // HtmlGenericControl siblings (divtxtLogo and divFupLogo) and three HiddenField
            // controls (hdnLogoPathLink, hdnLogoPathConfirm and hdnLogoDelete). A literal
            // separates each of them from the next.
            __ctrl34 = this.__BuildControlrdbLogo();
            @__parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl36;
            __ctrl36 = this.__BuildControldivtxtLogo();
            @__parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37;
            __ctrl37 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl38;
            __ctrl38 = this.__BuildControldivFupLogo();
            @__parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39;
            __ctrl39 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.WebControls.HiddenField __ctrl40;
            __ctrl40 = this.__BuildControlhdnLogoPathLink();
            @__parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.LiteralControl __ctrl41;
            __ctrl41 = this.__BuildControl__control74();
            @__parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.WebControls.HiddenField __ctrl42;
            __ctrl42 = this.__BuildControlhdnLogoPathConfirm();
            @__parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.LiteralControl __ctrl43;
            __ctrl43 = this.__BuildControl__control75();
            @__parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.WebControls.HiddenField __ctrl44;
            __ctrl44 = this.__BuildControlhdnLogoDelete();
            @__parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.LiteralControl __ctrl45;
            __ctrl45 = this.__BuildControl__control76();
            @__parser.AddParsedSubObject(__ctrl45);
            // Five literals follow in a row, one of the longest runs in this View, and their
            // markup renders contiguously before lblLoginNote.
            System.Web.UI.LiteralControl __ctrl46;
            __ctrl46 = this.__BuildControl__control77();
            @__parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.LiteralControl __ctrl47;
            __ctrl47 = this.__BuildControl__control78();
            @__parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.LiteralControl __ctrl48;
            __ctrl48 = this.__BuildControl__control79();
            @__parser.AddParsedSubObject(__ctrl48);
            System.Web.UI.LiteralControl __ctrl49;
            __ctrl49 = this.__BuildControl__control80();
            @__parser.AddParsedSubObject(__ctrl49);
            System.Web.UI.WebControls.Label __ctrl50;
            __ctrl50 = this.__BuildControllblLoginNote();
            @__parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.LiteralControl __ctrl51;
            __ctrl51 = this.__BuildControl__control81();
            @__parser.AddParsedSubObject(__ctrl51);
            System.Web.UI.WebControls.CheckBox __ctrl52;
            // A long run of single CheckBox controls starts here, each placed between two
            // literals. A browser posts a checkbox only when it is checked. An unchecked box is
            // therefore recognised on postback only because the control still exists in the tree
            // to notice that its key is absent.
            __ctrl52 = this.__BuildControlchkCompCodeList();
            @__parser.AddParsedSubObject(__ctrl52);
            System.Web.UI.LiteralControl __ctrl53;
            __ctrl53 = this.__BuildControl__control82();
            @__parser.AddParsedSubObject(__ctrl53);
            System.Web.UI.WebControls.CheckBox __ctrl54;
            __ctrl54 = this.__BuildControlchkForgotPass();
            @__parser.AddParsedSubObject(__ctrl54);
            System.Web.UI.LiteralControl __ctrl55;
            __ctrl55 = this.__BuildControl__control83();
            @__parser.AddParsedSubObject(__ctrl55);
            System.Web.UI.WebControls.CheckBox __ctrl56;
            __ctrl56 = this.__BuildControlchkSMSForForgotPassword();
            @__parser.AddParsedSubObject(__ctrl56);
            System.Web.UI.LiteralControl __ctrl57;
            __ctrl57 = this.__BuildControl__control84();
            @__parser.AddParsedSubObject(__ctrl57);
            System.Web.UI.WebControls.CheckBox __ctrl58;
            __ctrl58 = this.__BuildControlchkMarkOnlyAttenForMe();
            @__parser.AddParsedSubObject(__ctrl58);
            System.Web.UI.LiteralControl __ctrl59;
            __ctrl59 = this.__BuildControl__control85();
            @__parser.AddParsedSubObject(__ctrl59);
            System.Web.UI.WebControls.CheckBox __ctrl60;
            __ctrl60 = this.__BuildControlchkHideChangePasswordOption();
            @__parser.AddParsedSubObject(__ctrl60);
            System.Web.UI.LiteralControl __ctrl61;
            __ctrl61 = this.__BuildControl__control86();
            @__parser.AddParsedSubObject(__ctrl61);
            System.Web.UI.WebControls.CheckBox __ctrl62;
            __ctrl62 = this.__BuildControlchkAllowEmpToEditPhoto();
            @__parser.AddParsedSubObject(__ctrl62);
            System.Web.UI.LiteralControl __ctrl63;
            __ctrl63 = this.__BuildControl__control87();
            @__parser.AddParsedSubObject(__ctrl63);
            System.Web.UI.WebControls.CheckBox __ctrl64;
            // chkRestrictMozillabrowser, chkEnableAutoUpgradation and chkShowBgImgLogin close the
            // first checkbox run, which started at chkCompCodeList and holds nine boxes. Label13
            // and Label27 then come before the theme list.
            __ctrl64 = this.__BuildControlchkRestrictMozillabrowser();
            @__parser.AddParsedSubObject(__ctrl64);
            System.Web.UI.LiteralControl __ctrl65;
            __ctrl65 = this.__BuildControl__control88();
            @__parser.AddParsedSubObject(__ctrl65);
            System.Web.UI.WebControls.CheckBox __ctrl66;
            __ctrl66 = this.__BuildControlchkEnableAutoUpgradation();
            @__parser.AddParsedSubObject(__ctrl66);
            System.Web.UI.LiteralControl __ctrl67;
            __ctrl67 = this.__BuildControl__control89();
            @__parser.AddParsedSubObject(__ctrl67);
            System.Web.UI.WebControls.CheckBox __ctrl68;
            __ctrl68 = this.__BuildControlchkShowBgImgLogin();
            @__parser.AddParsedSubObject(__ctrl68);
            System.Web.UI.LiteralControl __ctrl69;
            __ctrl69 = this.__BuildControl__control90();
            @__parser.AddParsedSubObject(__ctrl69);
            System.Web.UI.WebControls.Label __ctrl70;
            __ctrl70 = this.__BuildControlLabel13();
            @__parser.AddParsedSubObject(__ctrl70);
            System.Web.UI.LiteralControl __ctrl71;
            __ctrl71 = this.__BuildControl__control91();
            @__parser.AddParsedSubObject(__ctrl71);
            System.Web.UI.WebControls.Label __ctrl72;
            __ctrl72 = this.__BuildControlLabel27();
            @__parser.AddParsedSubObject(__ctrl72);
            System.Web.UI.LiteralControl __ctrl73;
            __ctrl73 = this.__BuildControl__control92();
            @__parser.AddParsedSubObject(__ctrl73);
            System.Web.UI.WebControls.DropDownList __ctrl74;
            // drpTheme is the first DropDownList appended here. Four more follow later:
            // drpSearchwindowPagerSize, drpPagerSize, drpAllowNoOfDigitforMobile and dpOnlapse. A
            // DropDownList posts the value of its selected item, which it can only match if its
            // Items are present when postback data is loaded.
            __ctrl74 = this.__BuildControldrpTheme();
            @__parser.AddParsedSubObject(__ctrl74);
            System.Web.UI.LiteralControl __ctrl75;
            __ctrl75 = this.__BuildControl__control99();
            @__parser.AddParsedSubObject(__ctrl75);
            System.Web.UI.WebControls.CheckBox __ctrl76;
            // Nine CheckBox controls follow as one contiguous block separated only by literals:
            // chkCalShowShift, chkcalShowLateMark, chkCalActualInOut, chkCalInterviewerSchedule,
            // chkCalTrainingSchedule, chkCalVisitorSchedule, chkCalBookedAssets,
            // chkCalTravelSchedule and chkcalShowHideCO. Their prefixes are not cased
            // consistently, so references must use each ID exactly as written.
            __ctrl76 = this.__BuildControlchkCalShowShift();
            @__parser.AddParsedSubObject(__ctrl76);
            System.Web.UI.LiteralControl __ctrl77;
            __ctrl77 = this.__BuildControl__control100();
            @__parser.AddParsedSubObject(__ctrl77);
            System.Web.UI.WebControls.CheckBox __ctrl78;
            __ctrl78 = this.__BuildControlchkcalShowLateMark();
            @__parser.AddParsedSubObject(__ctrl78);
            System.Web.UI.LiteralControl __ctrl79;
            __ctrl79 = this.__BuildControl__control101();
            @__parser.AddParsedSubObject(__ctrl79);
            System.Web.UI.WebControls.CheckBox __ctrl80;
            __ctrl80 = this.__BuildControlchkCalActualInOut();
            @__parser.AddParsedSubObject(__ctrl80);
            System.Web.UI.LiteralControl __ctrl81;
            __ctrl81 = this.__BuildControl__control102();
            @__parser.AddParsedSubObject(__ctrl81);
            System.Web.UI.WebControls.CheckBox __ctrl82;
            __ctrl82 = this.__BuildControlchkCalInterviewerSchedule();
            @__parser.AddParsedSubObject(__ctrl82);
            System.Web.UI.LiteralControl __ctrl83;
            __ctrl83 = this.__BuildControl__control103();
            @__parser.AddParsedSubObject(__ctrl83);
            System.Web.UI.WebControls.CheckBox __ctrl84;
            __ctrl84 = this.__BuildControlchkCalTrainingSchedule();
            @__parser.AddParsedSubObject(__ctrl84);
            System.Web.UI.LiteralControl __ctrl85;
            __ctrl85 = this.__BuildControl__control104();
            @__parser.AddParsedSubObject(__ctrl85);
            System.Web.UI.WebControls.CheckBox __ctrl86;
            __ctrl86 = this.__BuildControlchkCalVisitorSchedule();
            @__parser.AddParsedSubObject(__ctrl86);
            System.Web.UI.LiteralControl __ctrl87;
            __ctrl87 = this.__BuildControl__control105();
            @__parser.AddParsedSubObject(__ctrl87);
            System.Web.UI.WebControls.CheckBox __ctrl88;
            __ctrl88 = this.__BuildControlchkCalBookedAssets();
            @__parser.AddParsedSubObject(__ctrl88);
            System.Web.UI.LiteralControl __ctrl89;
            __ctrl89 = this.__BuildControl__control106();
            @__parser.AddParsedSubObject(__ctrl89);
            System.Web.UI.WebControls.CheckBox __ctrl90;
            __ctrl90 = this.__BuildControlchkCalTravelSchedule();
            @__parser.AddParsedSubObject(__ctrl90);
            System.Web.UI.LiteralControl __ctrl91;
            __ctrl91 = this.__BuildControl__control107();
            @__parser.AddParsedSubObject(__ctrl91);
            System.Web.UI.WebControls.CheckBox __ctrl92;
            __ctrl92 = this.__BuildControlchkcalShowHideCO();
            @__parser.AddParsedSubObject(__ctrl92);
            System.Web.UI.LiteralControl __ctrl93;
            __ctrl93 = this.__BuildControl__control108();
            @__parser.AddParsedSubObject(__ctrl93);
            System.Web.UI.WebControls.CheckBox __ctrl94;
            // chkHideOtherDocs and chkHideQueryCountToHR end the block that began after drpTheme.
            // Two literals then appear back to back before chkDoNotSendBirthdayWish.
            __ctrl94 = this.__BuildControlchkHideOtherDocs();
            @__parser.AddParsedSubObject(__ctrl94);
            System.Web.UI.LiteralControl __ctrl95;
            __ctrl95 = this.__BuildControl__control109();
            @__parser.AddParsedSubObject(__ctrl95);
            System.Web.UI.WebControls.CheckBox __ctrl96;
            __ctrl96 = this.__BuildControlchkHideQueryCountToHR();
            @__parser.AddParsedSubObject(__ctrl96);
            System.Web.UI.LiteralControl __ctrl97;
            __ctrl97 = this.__BuildControl__control110();
            @__parser.AddParsedSubObject(__ctrl97);
            System.Web.UI.LiteralControl __ctrl98;
            __ctrl98 = this.__BuildControl__control111();
            @__parser.AddParsedSubObject(__ctrl98);
            System.Web.UI.WebControls.CheckBox __ctrl99;
            __ctrl99 = this.__BuildControlchkDoNotSendBirthdayWish();
            @__parser.AddParsedSubObject(__ctrl99);
            System.Web.UI.LiteralControl __ctrl100;
            __ctrl100 = this.__BuildControl__control112();
            @__parser.AddParsedSubObject(__ctrl100);
            System.Web.UI.WebControls.CheckBox __ctrl101;
            __ctrl101 = this.__BuildControlchkAllowContentOfNewJoinee();
            @__parser.AddParsedSubObject(__ctrl101);
            System.Web.UI.LiteralControl __ctrl102;
            __ctrl102 = this.__BuildControl__control113();
            @__parser.AddParsedSubObject(__ctrl102);
            System.Web.UI.WebControls.CheckBox __ctrl103;
            // chkShowMoodMeter and chkSpnChatApp lead directly into the editor below, with one
            // literal between each pair.
            __ctrl103 = this.__BuildControlchkShowMoodMeter();
            @__parser.AddParsedSubObject(__ctrl103);
            System.Web.UI.LiteralControl __ctrl104;
            __ctrl104 = this.__BuildControl__control114();
            @__parser.AddParsedSubObject(__ctrl104);
            System.Web.UI.WebControls.CheckBox __ctrl105;
            __ctrl105 = this.__BuildControlchkSpnChatApp();
            @__parser.AddParsedSubObject(__ctrl105);
            System.Web.UI.LiteralControl __ctrl106;
            __ctrl106 = this.__BuildControl__control115();
            @__parser.AddParsedSubObject(__ctrl106);
            AjaxControlToolkit.HTMLEditor.Editor __ctrl107;
            // edtChatBot is an AjaxControlToolkit HTMLEditor Editor. It is the only child here
            // whose type lies outside System.Web, so the page needs that toolkit assembly both to
            // compile and to run. In render order it sits right after chkSpnChatApp.
            __ctrl107 = this.__BuildControledtChatBot();
            @__parser.AddParsedSubObject(__ctrl107);
            System.Web.UI.LiteralControl __ctrl108;
            __ctrl108 = this.__BuildControl__control116();
            @__parser.AddParsedSubObject(__ctrl108);
            System.Web.UI.WebControls.CheckBox __ctrl109;
            __ctrl109 = this.__BuildControlchkEmpWorkAnniversaryWish();
            @__parser.AddParsedSubObject(__ctrl109);
            System.Web.UI.LiteralControl __ctrl110;
            __ctrl110 = this.__BuildControl__control117();
            @__parser.AddParsedSubObject(__ctrl110);
            System.Web.UI.WebControls.CheckBox __ctrl111;
            // chkHideDesignationBday and chkHideBranchBday follow chkEmpWorkAnniversaryWish, and
            // each pair is separated by one literal.
            __ctrl111 = this.__BuildControlchkHideDesignationBday();
            @__parser.AddParsedSubObject(__ctrl111);
            System.Web.UI.LiteralControl __ctrl112;
            __ctrl112 = this.__BuildControl__control118();
            @__parser.AddParsedSubObject(__ctrl112);
            System.Web.UI.WebControls.CheckBox __ctrl113;
            __ctrl113 = this.__BuildControlchkHideBranchBday();
            @__parser.AddParsedSubObject(__ctrl113);
            System.Web.UI.LiteralControl __ctrl114;
            __ctrl114 = this.__BuildControl__control119();
            @__parser.AddParsedSubObject(__ctrl114);
            System.Web.UI.WebControls.Label __ctrl115;
            // Label37 is followed by two literals and then drpSearchwindowPagerSize. Label98, one
            // literal and drpPagerSize come next. Each label stays ahead of its list only as long
            // as the calls keep this order.
            __ctrl115 = this.__BuildControlLabel37();
            @__parser.AddParsedSubObject(__ctrl115);
            System.Web.UI.LiteralControl __ctrl116;
            __ctrl116 = this.__BuildControl__control120();
            @__parser.AddParsedSubObject(__ctrl116);
            System.Web.UI.LiteralControl __ctrl117;
            __ctrl117 = this.__BuildControl__control121();
            @__parser.AddParsedSubObject(__ctrl117);
            System.Web.UI.WebControls.DropDownList __ctrl118;
            __ctrl118 = this.__BuildControldrpSearchwindowPagerSize();
            @__parser.AddParsedSubObject(__ctrl118);
            System.Web.UI.LiteralControl __ctrl119;
            __ctrl119 = this.__BuildControl__control122();
            @__parser.AddParsedSubObject(__ctrl119);
            System.Web.UI.WebControls.Label __ctrl120;
            __ctrl120 = this.__BuildControlLabel98();
            @__parser.AddParsedSubObject(__ctrl120);
            System.Web.UI.LiteralControl __ctrl121;
            __ctrl121 = this.__BuildControl__control123();
            @__parser.AddParsedSubObject(__ctrl121);
            System.Web.UI.WebControls.DropDownList __ctrl122;
            __ctrl122 = this.__BuildControldrpPagerSize();
            @__parser.AddParsedSubObject(__ctrl122);
            System.Web.UI.LiteralControl __ctrl123;
            __ctrl123 = this.__BuildControl__control129();
            @__parser.AddParsedSubObject(__ctrl123);
            System.Web.UI.WebControls.CheckBox __ctrl124;
            // chkShowCalendar and chkHideWelcomeImage come first. lblLdapSettingCaption2 then
            // precedes the checkboxes chkLDAP and chkloginProblem, so in markup order the caption
            // is emitted ahead of both boxes.
            __ctrl124 = this.__BuildControlchkShowCalendar();
            @__parser.AddParsedSubObject(__ctrl124);
            System.Web.UI.LiteralControl __ctrl125;
            __ctrl125 = this.__BuildControl__control130();
            @__parser.AddParsedSubObject(__ctrl125);
            System.Web.UI.WebControls.CheckBox __ctrl126;
            __ctrl126 = this.__BuildControlchkHideWelcomeImage();
            @__parser.AddParsedSubObject(__ctrl126);
            System.Web.UI.LiteralControl __ctrl127;
            __ctrl127 = this.__BuildControl__control131();
            @__parser.AddParsedSubObject(__ctrl127);
            System.Web.UI.WebControls.Label __ctrl128;
            __ctrl128 = this.__BuildControllblLdapSettingCaption2();
            @__parser.AddParsedSubObject(__ctrl128);
            System.Web.UI.LiteralControl __ctrl129;
            __ctrl129 = this.__BuildControl__control132();
            @__parser.AddParsedSubObject(__ctrl129);
            System.Web.UI.WebControls.CheckBox __ctrl130;
            __ctrl130 = this.__BuildControlchkLDAP();
            @__parser.AddParsedSubObject(__ctrl130);
            System.Web.UI.LiteralControl __ctrl131;
            __ctrl131 = this.__BuildControl__control133();
            @__parser.AddParsedSubObject(__ctrl131);
            System.Web.UI.WebControls.CheckBox __ctrl132;
            __ctrl132 = this.__BuildControlchkloginProblem();
            @__parser.AddParsedSubObject(__ctrl132);
            System.Web.UI.LiteralControl __ctrl133;
            __ctrl133 = this.__BuildControl__control134();
            @__parser.AddParsedSubObject(__ctrl133);
            System.Web.UI.LiteralControl __ctrl134;
            __ctrl134 = this.__BuildControl__control135();
            @__parser.AddParsedSubObject(__ctrl134);
            System.Web.UI.WebControls.Button __ctrl135;
            // btnRearrange, btnDashboardGridSave and btnAddDefault are Button controls, which
            // submit the form by default. A Click handler fires only if a control with the same
            // UniqueID is present when the postback is processed. Building these buttons on one
            // request and not the next loses their events.
            __ctrl135 = this.__BuildControlbtnRearrange();
            @__parser.AddParsedSubObject(__ctrl135);
            System.Web.UI.LiteralControl __ctrl136;
            __ctrl136 = this.__BuildControl__control136();
            @__parser.AddParsedSubObject(__ctrl136);
            System.Web.UI.WebControls.Button __ctrl137;
            __ctrl137 = this.__BuildControlbtnDashboardGridSave();
            @__parser.AddParsedSubObject(__ctrl137);
            System.Web.UI.LiteralControl __ctrl138;
            __ctrl138 = this.__BuildControl__control137();
            @__parser.AddParsedSubObject(__ctrl138);
            System.Web.UI.LiteralControl __ctrl139;
            __ctrl139 = this.__BuildControl__control138();
            @__parser.AddParsedSubObject(__ctrl139);
            System.Web.UI.WebControls.Button __ctrl140;
            __ctrl140 = this.__BuildControlbtnAddDefault();
            @__parser.AddParsedSubObject(__ctrl140);
            System.Web.UI.LiteralControl __ctrl141;
            __ctrl141 = this.__BuildControl__control139();
            @__parser.AddParsedSubObject(__ctrl141);
            System.Web.UI.WebControls.GridView __ctrl142;
            // grdTop and GridView2 are GridView controls appended as siblings with one literal
            // between them, and each renders as its own table. This method sets no data on them;
            // it only fixes their place in the tree.
            __ctrl142 = this.__BuildControlgrdTop();
            @__parser.AddParsedSubObject(__ctrl142);
            System.Web.UI.LiteralControl __ctrl143;
            __ctrl143 = this.__BuildControl__control212();
            @__parser.AddParsedSubObject(__ctrl143);
            System.Web.UI.WebControls.GridView __ctrl144;
            __ctrl144 = this.__BuildControlGridView2();
            @__parser.AddParsedSubObject(__ctrl144);
            System.Web.UI.LiteralControl __ctrl145;
            __ctrl145 = this.__BuildControl__control285();
            @__parser.AddParsedSubObject(__ctrl145);
            System.Web.UI.WebControls.HiddenField __ctrl146;
            // hdnShowJobOpening is a HiddenField placed right after the grids and before
            // chkIsPolicyDocsHTML. Two literals then lead to chkShowWeeklyAttendanceInMobileHR and
            // chkHidePendingList.
            __ctrl146 = this.__BuildControlhdnShowJobOpening();
            @__parser.AddParsedSubObject(__ctrl146);
            System.Web.UI.LiteralControl __ctrl147;
            __ctrl147 = this.__BuildControl__control286();
            @__parser.AddParsedSubObject(__ctrl147);
            System.Web.UI.WebControls.CheckBox __ctrl148;
            __ctrl148 = this.__BuildControlchkIsPolicyDocsHTML();
            @__parser.AddParsedSubObject(__ctrl148);
            System.Web.UI.LiteralControl __ctrl149;
            __ctrl149 = this.__BuildControl__control287();
            @__parser.AddParsedSubObject(__ctrl149);
            System.Web.UI.LiteralControl __ctrl150;
            __ctrl150 = this.__BuildControl__control288();
            @__parser.AddParsedSubObject(__ctrl150);
            System.Web.UI.WebControls.CheckBox __ctrl151;
            __ctrl151 = this.__BuildControlchkShowWeeklyAttendanceInMobileHR();
            @__parser.AddParsedSubObject(__ctrl151);
            System.Web.UI.LiteralControl __ctrl152;
            __ctrl152 = this.__BuildControl__control289();
            @__parser.AddParsedSubObject(__ctrl152);
            System.Web.UI.WebControls.CheckBox __ctrl153;
            __ctrl153 = this.__BuildControlchkHidePendingList();
            @__parser.AddParsedSubObject(__ctrl153);
            System.Web.UI.LiteralControl __ctrl154;
            __ctrl154 = this.__BuildControl__control290();
            @__parser.AddParsedSubObject(__ctrl154);
            System.Web.UI.WebControls.CheckBox __ctrl155;
            // Four checkboxes follow in a row: chkShowLinkedIn, chkShowFacebook, chkShowTwitter
            // and chkShowKoo, each separated from the next by a single literal.
            __ctrl155 = this.__BuildControlchkShowLinkedIn();
            @__parser.AddParsedSubObject(__ctrl155);
            System.Web.UI.LiteralControl __ctrl156;
            __ctrl156 = this.__BuildControl__control291();
            @__parser.AddParsedSubObject(__ctrl156);
            System.Web.UI.WebControls.CheckBox __ctrl157;
            __ctrl157 = this.__BuildControlchkShowFacebook();
            @__parser.AddParsedSubObject(__ctrl157);
            System.Web.UI.LiteralControl __ctrl158;
            __ctrl158 = this.__BuildControl__control292();
            @__parser.AddParsedSubObject(__ctrl158);
            System.Web.UI.WebControls.CheckBox __ctrl159;
            __ctrl159 = this.__BuildControlchkShowTwitter();
            @__parser.AddParsedSubObject(__ctrl159);
            System.Web.UI.LiteralControl __ctrl160;
            __ctrl160 = this.__BuildControl__control293();
            @__parser.AddParsedSubObject(__ctrl160);
            System.Web.UI.WebControls.CheckBox __ctrl161;
            __ctrl161 = this.__BuildControlchkShowKoo();
            @__parser.AddParsedSubObject(__ctrl161);
            System.Web.UI.LiteralControl __ctrl162;
            __ctrl162 = this.__BuildControl__control294();
            @__parser.AddParsedSubObject(__ctrl162);
            System.Web.UI.WebControls.Label __ctrl163;
            // Label28 precedes chkShowNewFeature, which is followed by two literals before the
            // next block.
            __ctrl163 = this.__BuildControlLabel28();
            @__parser.AddParsedSubObject(__ctrl163);
            System.Web.UI.LiteralControl __ctrl164;
            __ctrl164 = this.__BuildControl__control295();
            @__parser.AddParsedSubObject(__ctrl164);
            System.Web.UI.WebControls.CheckBox __ctrl165;
            __ctrl165 = this.__BuildControlchkShowNewFeature();
            @__parser.AddParsedSubObject(__ctrl165);
            System.Web.UI.LiteralControl __ctrl166;
            __ctrl166 = this.__BuildControl__control296();
            @__parser.AddParsedSubObject(__ctrl166);
            System.Web.UI.LiteralControl __ctrl167;
            __ctrl167 = this.__BuildControl__control297();
            @__parser.AddParsedSubObject(__ctrl167);
            System.Web.UI.WebControls.CheckBox __ctrl168;
            // Nine checkboxes follow, from chkGradeTransNoti through chkEmpTransNoti, each between
            // two literals: Grade, Branch, Dept, Division, Unit, Group, Category, Desig and Emp.
            __ctrl168 = this.__BuildControlchkGradeTransNoti();
            @__parser.AddParsedSubObject(__ctrl168);
            System.Web.UI.LiteralControl __ctrl169;
            __ctrl169 = this.__BuildControl__control298();
            @__parser.AddParsedSubObject(__ctrl169);
            System.Web.UI.WebControls.CheckBox __ctrl170;
            __ctrl170 = this.__BuildControlchkBranchTransNoti();
            @__parser.AddParsedSubObject(__ctrl170);
            System.Web.UI.LiteralControl __ctrl171;
            __ctrl171 = this.__BuildControl__control299();
            @__parser.AddParsedSubObject(__ctrl171);
            System.Web.UI.WebControls.CheckBox __ctrl172;
            __ctrl172 = this.__BuildControlchkDeptTransNoti();
            @__parser.AddParsedSubObject(__ctrl172);
            System.Web.UI.LiteralControl __ctrl173;
            __ctrl173 = this.__BuildControl__control300();
            @__parser.AddParsedSubObject(__ctrl173);
            System.Web.UI.WebControls.CheckBox __ctrl174;
            __ctrl174 = this.__BuildControlchkDivisionTransNoti();
            @__parser.AddParsedSubObject(__ctrl174);
            System.Web.UI.LiteralControl __ctrl175;
            __ctrl175 = this.__BuildControl__control301();
            @__parser.AddParsedSubObject(__ctrl175);
            System.Web.UI.WebControls.CheckBox __ctrl176;
            __ctrl176 = this.__BuildControlchkUnitTransNoti();
            @__parser.AddParsedSubObject(__ctrl176);
            System.Web.UI.LiteralControl __ctrl177;
            __ctrl177 = this.__BuildControl__control302();
            @__parser.AddParsedSubObject(__ctrl177);
            System.Web.UI.WebControls.CheckBox __ctrl178;
            __ctrl178 = this.__BuildControlchkGroupTransNoti();
            @__parser.AddParsedSubObject(__ctrl178);
            System.Web.UI.LiteralControl __ctrl179;
            __ctrl179 = this.__BuildControl__control303();
            @__parser.AddParsedSubObject(__ctrl179);
            System.Web.UI.WebControls.CheckBox __ctrl180;
            __ctrl180 = this.__BuildControlchkCategoryTransNoti();
            @__parser.AddParsedSubObject(__ctrl180);
            System.Web.UI.LiteralControl __ctrl181;
            __ctrl181 = this.__BuildControl__control304();
            @__parser.AddParsedSubObject(__ctrl181);
            System.Web.UI.WebControls.CheckBox __ctrl182;
            __ctrl182 = this.__BuildControlchkDesigTransNoti();
            @__parser.AddParsedSubObject(__ctrl182);
            System.Web.UI.LiteralControl __ctrl183;
            __ctrl183 = this.__BuildControl__control305();
            @__parser.AddParsedSubObject(__ctrl183);
            System.Web.UI.WebControls.CheckBox __ctrl184;
            __ctrl184 = this.__BuildControlchkEmpTransNoti();
            @__parser.AddParsedSubObject(__ctrl184);
            System.Web.UI.LiteralControl __ctrl185;
            __ctrl185 = this.__BuildControl__control306();
            @__parser.AddParsedSubObject(__ctrl185);
            System.Web.UI.WebControls.Label __ctrl186;
            // Label96 and two literals open the next group, which holds chkSendEditReqEmail,
            // chkNoRestrictPanAadhar, chkNonMandatoryCnoFamDetails, the drpAllowNoOfDigitforMobile
            // list, chkGCCDetails and chkSaudiInformation.
            __ctrl186 = this.__BuildControlLabel96();
            @__parser.AddParsedSubObject(__ctrl186);
            System.Web.UI.LiteralControl __ctrl187;
            __ctrl187 = this.__BuildControl__control307();
            @__parser.AddParsedSubObject(__ctrl187);
            System.Web.UI.LiteralControl __ctrl188;
            __ctrl188 = this.__BuildControl__control308();
            @__parser.AddParsedSubObject(__ctrl188);
            System.Web.UI.WebControls.CheckBox __ctrl189;
            __ctrl189 = this.__BuildControlchkSendEditReqEmail();
            @__parser.AddParsedSubObject(__ctrl189);
            System.Web.UI.LiteralControl __ctrl190;
            __ctrl190 = this.__BuildControl__control309();
            @__parser.AddParsedSubObject(__ctrl190);
            System.Web.UI.WebControls.CheckBox __ctrl191;
            __ctrl191 = this.__BuildControlchkNoRestrictPanAadhar();
            @__parser.AddParsedSubObject(__ctrl191);
            System.Web.UI.LiteralControl __ctrl192;
            __ctrl192 = this.__BuildControl__control310();
            @__parser.AddParsedSubObject(__ctrl192);
            System.Web.UI.WebControls.CheckBox __ctrl193;
            __ctrl193 = this.__BuildControlchkNonMandatoryCnoFamDetails();
            @__parser.AddParsedSubObject(__ctrl193);
            System.Web.UI.LiteralControl __ctrl194;
            __ctrl194 = this.__BuildControl__control311();
            @__parser.AddParsedSubObject(__ctrl194);
            System.Web.UI.WebControls.DropDownList __ctrl195;
            // The one DropDownList in this group sits between two checkboxes. Moving it to the end
            // of the group would change which markup surrounds it.
            __ctrl195 = this.__BuildControldrpAllowNoOfDigitforMobile();
            @__parser.AddParsedSubObject(__ctrl195);
            System.Web.UI.LiteralControl __ctrl196;
            __ctrl196 = this.__BuildControl__control312();
            @__parser.AddParsedSubObject(__ctrl196);
            System.Web.UI.WebControls.CheckBox __ctrl197;
            __ctrl197 = this.__BuildControlchkGCCDetails();
            @__parser.AddParsedSubObject(__ctrl197);
            System.Web.UI.LiteralControl __ctrl198;
            __ctrl198 = this.__BuildControl__control313();
            @__parser.AddParsedSubObject(__ctrl198);
            System.Web.UI.WebControls.CheckBox __ctrl199;
            __ctrl199 = this.__BuildControlchkSaudiInformation();
            @__parser.AddParsedSubObject(__ctrl199);
            System.Web.UI.LiteralControl __ctrl200;
            __ctrl200 = this.__BuildControl__control314();
            @__parser.AddParsedSubObject(__ctrl200);
            System.Web.UI.LiteralControl __ctrl201;
            __ctrl201 = this.__BuildControl__control315();
            @__parser.AddParsedSubObject(__ctrl201);
            System.Web.UI.WebControls.Label __ctrl202;
            // Label50 precedes five checkboxes, from chkShowAppStatusHOD_HR to
            // ChkCutoffbasedworkflow. The last one uses a capitalised prefix, unlike the rest.
            __ctrl202 = this.__BuildControlLabel50();
            @__parser.AddParsedSubObject(__ctrl202);
            System.Web.UI.LiteralControl __ctrl203;
            __ctrl203 = this.__BuildControl__control316();
            @__parser.AddParsedSubObject(__ctrl203);
            System.Web.UI.WebControls.CheckBox __ctrl204;
            __ctrl204 = this.__BuildControlchkShowAppStatusHOD_HR();
            @__parser.AddParsedSubObject(__ctrl204);
            System.Web.UI.LiteralControl __ctrl205;
            __ctrl205 = this.__BuildControl__control317();
            @__parser.AddParsedSubObject(__ctrl205);
            System.Web.UI.WebControls.CheckBox __ctrl206;
            __ctrl206 = this.__BuildControlchkShowAppStatusEmp();
            @__parser.AddParsedSubObject(__ctrl206);
            System.Web.UI.LiteralControl __ctrl207;
            __ctrl207 = this.__BuildControl__control318();
            @__parser.AddParsedSubObject(__ctrl207);
            System.Web.UI.WebControls.CheckBox __ctrl208;
            __ctrl208 = this.__BuildControlchkShowAllPrimaryAppr();
            @__parser.AddParsedSubObject(__ctrl208);
            System.Web.UI.LiteralControl __ctrl209;
            __ctrl209 = this.__BuildControl__control319();
            @__parser.AddParsedSubObject(__ctrl209);
            System.Web.UI.WebControls.CheckBox __ctrl210;
            __ctrl210 = this.__BuildControlchkShowAllSecondaryAppr();
            @__parser.AddParsedSubObject(__ctrl210);
            System.Web.UI.LiteralControl __ctrl211;
            __ctrl211 = this.__BuildControl__control320();
            @__parser.AddParsedSubObject(__ctrl211);
            System.Web.UI.WebControls.CheckBox __ctrl212;
            __ctrl212 = this.__BuildControlChkCutoffbasedworkflow();
            @__parser.AddParsedSubObject(__ctrl212);
            System.Web.UI.LiteralControl __ctrl213;
            __ctrl213 = this.__BuildControl__control321();
            @__parser.AddParsedSubObject(__ctrl213);
            System.Web.UI.WebControls.Label __ctrl214;
            __ctrl214 = this.__BuildControlLabel55();
            @__parser.AddParsedSubObject(__ctrl214);
            System.Web.UI.LiteralControl __ctrl215;
            __ctrl215 = this.__BuildControl__control322();
            @__parser.AddParsedSubObject(__ctrl215);
            System.Web.UI.WebControls.DropDownList __ctrl216;
            // dpOnlapse follows Label55 and uses a dp prefix rather than the drp used by the other
            // lists. Two literals then lead to chkHod_Wo_Ph_LapsedUtility, chkHrDeleteButton and
            // chkShowEmpInfotoApprover.
            __ctrl216 = this.__BuildControldpOnlapse();
            @__parser.AddParsedSubObject(__ctrl216);
            System.Web.UI.LiteralControl __ctrl217;
            __ctrl217 = this.__BuildControl__control326();
            @__parser.AddParsedSubObject(__ctrl217);
            System.Web.UI.LiteralControl __ctrl218;
            __ctrl218 = this.__BuildControl__control327();
            @__parser.AddParsedSubObject(__ctrl218);
            System.Web.UI.WebControls.CheckBox __ctrl219;
            __ctrl219 = this.__BuildControlchkHod_Wo_Ph_LapsedUtility();
            @__parser.AddParsedSubObject(__ctrl219);
            System.Web.UI.LiteralControl __ctrl220;
            __ctrl220 = this.__BuildControl__control328();
            @__parser.AddParsedSubObject(__ctrl220);
            System.Web.UI.WebControls.CheckBox __ctrl221;
            __ctrl221 = this.__BuildControlchkHrDeleteButton();
            @__parser.AddParsedSubObject(__ctrl221);
            System.Web.UI.LiteralControl __ctrl222;
            __ctrl222 = this.__BuildControl__control329();
            @__parser.AddParsedSubObject(__ctrl222);
            System.Web.UI.WebControls.CheckBox __ctrl223;
            __ctrl223 = this.__BuildControlchkShowEmpInfotoApprover();
            @__parser.AddParsedSubObject(__ctrl223);
            System.Web.UI.LiteralControl __ctrl224;
            __ctrl224 = this.__BuildControl__control330();
            @__parser.AddParsedSubObject(__ctrl224);
            System.Web.UI.WebControls.CheckBoxList __ctrl225;
            // CheckBoxList1 is the only CheckBoxList appended to this View. Unlike a single
            // CheckBox, it posts one entry per checked item and reports them through the Selected
            // flag of each item in its Items collection.
            __ctrl225 = this.__BuildControlCheckBoxList1();
            @__parser.AddParsedSubObject(__ctrl225);
            System.Web.UI.LiteralControl __ctrl226;
            __ctrl226 = this.__BuildControl__control331();
            @__parser.AddParsedSubObject(__ctrl226);
            System.Web.UI.WebControls.Label __ctrl227;
            __ctrl227 = this.__BuildControlLabel75();
            @__parser.AddParsedSubObject(__ctrl227);
            System.Web.UI.LiteralControl __ctrl228;
            __ctrl228 = this.__BuildControl__control332();
            @__parser.AddParsedSubObject(__ctrl228);
            System.Web.UI.LiteralControl __ctrl229;
            // After Label75, five literals are appended in a row, the same length as the run
            // before lblLoginNote. Their markup is concatenated before chkWFProcessMode.
            __ctrl229 = this.__BuildControl__control333();
            @__parser.AddParsedSubObject(__ctrl229);
            System.Web.UI.LiteralControl __ctrl230;
            __ctrl230 = this.__BuildControl__control334();
            @__parser.AddParsedSubObject(__ctrl230);
            System.Web.UI.LiteralControl __ctrl231;
            __ctrl231 = this.__BuildControl__control335();
            @__parser.AddParsedSubObject(__ctrl231);
            System.Web.UI.LiteralControl __ctrl232;
            __ctrl232 = this.__BuildControl__control336();
            @__parser.AddParsedSubObject(__ctrl232);
            System.Web.UI.WebControls.CheckBox __ctrl233;
            // chkWFProcessMode and chkWFProcessModeEmp come immediately before pnlProcessMode,
            // with one literal between each of the three.
            __ctrl233 = this.__BuildControlchkWFProcessMode();
            @__parser.AddParsedSubObject(__ctrl233);
            System.Web.UI.LiteralControl __ctrl234;
            __ctrl234 = this.__BuildControl__control337();
            @__parser.AddParsedSubObject(__ctrl234);
            System.Web.UI.WebControls.CheckBox __ctrl235;
            __ctrl235 = this.__BuildControlchkWFProcessModeEmp();
            @__parser.AddParsedSubObject(__ctrl235);
            System.Web.UI.LiteralControl __ctrl236;
            __ctrl236 = this.__BuildControl__control338();
            @__parser.AddParsedSubObject(__ctrl236);
            System.Web.UI.WebControls.Panel __ctrl237;
            // pnlProcessMode, pnlDashboardLightSettings, pnlDashBoardQuickLink and Panel2 are
            // Panel controls, each rendered as a div. Each panel counts as a single child of the
            // View regardless of what it contains, so the index arithmetic here is unaffected by
            // its contents.
            __ctrl237 = this.__BuildControlpnlProcessMode();
            @__parser.AddParsedSubObject(__ctrl237);
            System.Web.UI.LiteralControl __ctrl238;
            __ctrl238 = this.__BuildControl__control349();
            @__parser.AddParsedSubObject(__ctrl238);
            System.Web.UI.WebControls.Panel __ctrl239;
            __ctrl239 = this.__BuildControlpnlDashboardLightSettings();
            @__parser.AddParsedSubObject(__ctrl239);
            System.Web.UI.LiteralControl __ctrl240;
            __ctrl240 = this.__BuildControl__control371();
            @__parser.AddParsedSubObject(__ctrl240);
            System.Web.UI.WebControls.Panel __ctrl241;
            __ctrl241 = this.__BuildControlpnlDashBoardQuickLink();
            @__parser.AddParsedSubObject(__ctrl241);
            System.Web.UI.LiteralControl __ctrl242;
            __ctrl242 = this.__BuildControl__control382();
            @__parser.AddParsedSubObject(__ctrl242);
            System.Web.UI.LiteralControl __ctrl243;
            __ctrl243 = this.__BuildControl__control383();
            @__parser.AddParsedSubObject(__ctrl243);
            System.Web.UI.LiteralControl __ctrl244;
            // Three literals in a row separate pnlDashBoardQuickLink from Panel2.
            __ctrl244 = this.__BuildControl__control384();
            @__parser.AddParsedSubObject(__ctrl244);
            System.Web.UI.WebControls.Panel __ctrl245;
            __ctrl245 = this.__BuildControlPanel2();
            @__parser.AddParsedSubObject(__ctrl245);
            System.Web.UI.LiteralControl __ctrl246;
            __ctrl246 = this.__BuildControl__control392();
            @__parser.AddParsedSubObject(__ctrl246);
            System.Web.UI.WebControls.Label __ctrl247;
            // lblMsgF and lblErrMsgF come just before btnSave and btnCancel, so their output
            // precedes both buttons in markup order.
            __ctrl247 = this.__BuildControllblMsgF();
            @__parser.AddParsedSubObject(__ctrl247);
            System.Web.UI.LiteralControl __ctrl248;
            __ctrl248 = this.__BuildControl__control393();
            @__parser.AddParsedSubObject(__ctrl248);
            System.Web.UI.WebControls.Label __ctrl249;
            __ctrl249 = this.__BuildControllblErrMsgF();
            @__parser.AddParsedSubObject(__ctrl249);
            System.Web.UI.LiteralControl __ctrl250;
            __ctrl250 = this.__BuildControl__control394();
            @__parser.AddParsedSubObject(__ctrl250);
            System.Web.UI.WebControls.Button __ctrl251;
            __ctrl251 = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(__ctrl251);
            System.Web.UI.LiteralControl __ctrl252;
            __ctrl252 = this.__BuildControl__control395();
            @__parser.AddParsedSubObject(__ctrl252);
            System.Web.UI.WebControls.Button __ctrl253;
            __ctrl253 = this.__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(__ctrl253);
            System.Web.UI.LiteralControl __ctrl254;
            __ctrl254 = this.__BuildControl__control396();
            @__parser.AddParsedSubObject(__ctrl254);
            System.Web.UI.WebControls.SqlDataSource __ctrl255;
            // SqlDataSource1 renders no markup, so its position does not affect layout. It is
            // still added to the View so that it is part of the control tree and can be found by
            // its ID within the same naming container.
            __ctrl255 = this.__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(__ctrl255);
            System.Web.UI.LiteralControl __ctrl256;
            __ctrl256 = this.__BuildControl__control397();
            @__parser.AddParsedSubObject(__ctrl256);
            System.Web.UI.LiteralControl __ctrl257;
            __ctrl257 = this.__BuildControl__control398();
            @__parser.AddParsedSubObject(__ctrl257);
            System.Web.UI.WebControls.CheckBox __ctrl258;
            // chkMailApprover and chkMailEmployee are the last server controls added, after the
            // buttons and the data source. The literal after them is the View's final child, at
            // index 260.
            __ctrl258 = this.__BuildControlchkMailApprover();
            @__parser.AddParsedSubObject(__ctrl258);
            System.Web.UI.LiteralControl __ctrl259;
            __ctrl259 = this.__BuildControl__control399();
            @__parser.AddParsedSubObject(__ctrl259);
            System.Web.UI.WebControls.CheckBox __ctrl260;
            __ctrl260 = this.__BuildControlchkMailEmployee();
            @__parser.AddParsedSubObject(__ctrl260);
            System.Web.UI.LiteralControl __ctrl261;
            __ctrl261 = this.__BuildControl__control400();
            @__parser.AddParsedSubObject(__ctrl261);
            
            #line 24 "..\..\adm\stdsetting.aspx"
            // Passes the View and a fixed array to the trace hook only after every child is
            // attached, so the hook receives the completed control. The numeric entries are
            // constants in the call and nothing here computes them.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        79185,
                        87970,
                        false});
            
            #line default
            #line hidden
            // Returns the populated View. Nothing in this method attaches it to a parent, so
            // placing it in the page tree is left to the caller.
            return @__ctrl;
        }
    }
}
