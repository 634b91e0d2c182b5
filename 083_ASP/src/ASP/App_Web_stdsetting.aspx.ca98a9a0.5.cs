/*
 * Builds part of the control tree of the StdSetting admin page, which inherits from StdSetting and
 * handles requests as an IHttpHandler. __BuildControlView2 creates the View2 container and fills
 * it in page order with literal HTML fragments and server controls for the general settings:
 * message labels, e-mail and URL text boxes, birthday and anniversary options, upload limits,
 * panels, and Save and Cancel buttons. The other methods build the SMTP mail settings block: a
 * heading, two message labels, host, port, user name and password boxes, SSL and TLS check boxes,
 * and test-email and save buttons. Every builder follows one pattern: create the control, store it
 * in the matching page member, apply the skin, set the ID and properties, wire any Click handler,
 * call __PageInspector_SetTraceData, and return the control. The order in which a parent adds the
 * returned controls is the order in which they render.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// adm_stdsetting_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler {
        /// <summary>
        /// Creates the View2 container and attaches its children. Each child comes from its own
        /// builder method and is added straight away. Literal fragments alternate with labels, text
        /// boxes, check boxes, drop-down lists, panels and buttons, so the View renders the same
        /// HTML, in the same order, as the page markup. The #line directives point compiler errors
        /// and debugger steps at adm\StdSetting.aspx instead of this class. Nothing in this method
        /// chooses whether the View is displayed; it only builds the View and returns it to the
        /// caller, which adds it to its own parent.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView2() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            // The page member is set before any child is built, so View2 already refers to this
            // instance while its contents are being attached. Code in StdSetting that reads View2
            // therefore gets the same object that ends up in the control tree.
            View2 = @__ctrl;
            // This ID is the name FindControl uses and the basis of the rendered client ID. It
            // must stay equal to the name used in the markup, or lookups by that name will stop
            // finding this View.
            @__ctrl.ID = "View2";
            
        #line 621 "..\..\adm\StdSetting.aspx"

            // AddParsedSubObject is reached through the IParserAccessor interface, which View
            // implements. Every call below appends one child to the View's Controls collection.
            // The calls therefore fix the render order, and moving one changes where its HTML
            // appears on the page.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line default
            
        #line hidden
            
        #line 621 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control402();
            // The first literal holds the HTML that comes before Label3. Literals like this hold
            // the static markup between server controls. Tags they open are often closed by a
            // later literal, so removing or reordering one can leave the rendered table
            // unbalanced.
            @__parser.AddParsedSubObject(__ctrl1);
            
        #line default
            
        #line hidden
            
        #line 622 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(__ctrl2);
            
        #line default
            
        #line hidden
            
        #line 622 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control403();
            @__parser.AddParsedSubObject(__ctrl3);
            
        #line default
            
        #line hidden
            
        #line 623 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl4;
            // lblMsg1 and, further down, lblErrMsgOthSet are created empty here. Their text is
            // whatever the page's event handlers assign at run time, so they show nothing until
            // code in StdSetting writes to them.
            __ctrl4 = this.__BuildControllblMsg1();
            @__parser.AddParsedSubObject(__ctrl4);
            
        #line default
            
        #line hidden
            
        #line 623 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control404();
            @__parser.AddParsedSubObject(__ctrl5);
            
        #line default
            
        #line hidden
            
        #line 624 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControllblErrMsgOthSet();
            @__parser.AddParsedSubObject(__ctrl6);
            
        #line default
            
        #line hidden
            
        #line 624 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control405();
            @__parser.AddParsedSubObject(__ctrl7);
            
        #line default
            
        #line hidden
            
        #line 626 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control406();
            @__parser.AddParsedSubObject(__ctrl8);
            
        #line default
            
        #line hidden
            
        #line 632 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl9;
            __ctrl9 = this.__BuildControlLabel33();
            @__parser.AddParsedSubObject(__ctrl9);
            
        #line default
            
        #line hidden
            
        #line 632 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control407();
            @__parser.AddParsedSubObject(__ctrl10);
            
        #line default
            
        #line hidden
            
        #line 633 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControlLabel1();
            @__parser.AddParsedSubObject(__ctrl11);
            
        #line default
            
        #line hidden
            
        #line 633 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control408();
            @__parser.AddParsedSubObject(__ctrl12);
            
        #line default
            
        #line hidden
            
        #line 634 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.TextBox __ctrl13;
            // txtAdminEmail is the first editable field of this view. Like the other inputs, it
            // becomes reachable through its page member once its builder runs, which happens while
            // this View is being assembled.
            __ctrl13 = this.__BuildControltxtAdminEmail();
            @__parser.AddParsedSubObject(__ctrl13);
            
        #line default
            
        #line hidden
            
        #line 642 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl14;
            __ctrl14 = this.__BuildControl__control409();
            @__parser.AddParsedSubObject(__ctrl14);
            
        #line default
            
        #line hidden
            
        #line 643 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl15;
            __ctrl15 = this.__BuildControlLabel31();
            @__parser.AddParsedSubObject(__ctrl15);
            
        #line default
            
        #line hidden
            
        #line 643 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl16;
            __ctrl16 = this.__BuildControl__control410();
            @__parser.AddParsedSubObject(__ctrl16);
            
        #line default
            
        #line hidden
            
        #line 644 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl17;
            __ctrl17 = this.__BuildControlLabel30();
            @__parser.AddParsedSubObject(__ctrl17);
            
        #line default
            
        #line hidden
            
        #line 644 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl18;
            __ctrl18 = this.__BuildControl__control411();
            @__parser.AddParsedSubObject(__ctrl18);
            
        #line default
            
        #line hidden
            
        #line 645 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.TextBox __ctrl19;
            // txtPayUserEmail is a second e-mail box in the same table layout. Its value is read
            // or written only by code in StdSetting; this method just places it between its label
            // and the next literal.
            __ctrl19 = this.__BuildControltxtPayUserEmail();
            @__parser.AddParsedSubObject(__ctrl19);
            
        #line default
            
        #line hidden
            
        #line 653 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl114;
            __ctrl114 = this.__BuildControl__control412();
            @__parser.AddParsedSubObject(__ctrl114);
            
        #line default
            
        #line hidden
            
        #line 654 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl115;
            __ctrl115 = this.__BuildControlLabel23();
            @__parser.AddParsedSubObject(__ctrl115);
            
        #line default
            
        #line hidden
            
        #line 654 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl116;
            __ctrl116 = this.__BuildControl__control413();
            @__parser.AddParsedSubObject(__ctrl116);
            
        #line default
            
        #line hidden
            
        #line 655 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.TextBox __ctrl117;
            // txtmailurl keeps the name spelled exactly as in the markup. Renaming it here without
            // also renaming the page member and the markup would break the assignment inside its
            // builder.
            __ctrl117 = this.__BuildControltxtmailurl();
            @__parser.AddParsedSubObject(__ctrl117);
            
        #line default
            
        #line hidden
            
        #line 666 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl471;
            __ctrl471 = this.__BuildControl__control414();
            @__parser.AddParsedSubObject(__ctrl471);
            
        #line default
            
        #line hidden
            
        #line 667 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.CheckBox __ctrl472;
            // chkSenderEmailOnBDayAnnv is added as a plain check box. Nothing in this method sets
            // its Checked state, so its initial value comes from its builder or from page code
            // that runs later.
            __ctrl472 = this.__BuildControlchkSenderEmailOnBDayAnnv();
            @__parser.AddParsedSubObject(__ctrl472);
            
        #line default
            
        #line hidden
            
        #line 667 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl473;
            __ctrl473 = this.__BuildControl__control415();
            @__parser.AddParsedSubObject(__ctrl473);
            
        #line default
            
        #line hidden
            
        #line 668 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.UpdatePanel __ctrl474;
            __ctrl474 = this.__BuildControlUpdatePanel1();
            // UpdatePanel1 is built by its own method together with all of its contents, and then
            // added as one child. Whatever it contains is refreshed as a unit when a partial
            // postback targets it, instead of as separate children of this View.
            @__parser.AddParsedSubObject(__ctrl474);
            
        #line default
            
        #line hidden
            
        #line 686 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl547;
            __ctrl547 = this.__BuildControl__control435();
            @__parser.AddParsedSubObject(__ctrl547);
            
        #line default
            
        #line hidden
            
        #line 687 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl548;
            __ctrl548 = this.__BuildControlLabel62();
            @__parser.AddParsedSubObject(__ctrl548);
            
        #line default
            
        #line hidden
            
        #line 688 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl549;
            __ctrl549 = this.__BuildControl__control436();
            @__parser.AddParsedSubObject(__ctrl549);
            
        #line default
            
        #line hidden
            
        #line 689 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.CheckBox __ctrl550;
            __ctrl550 = this.__BuildControlchkBdaySlfGrade();
            // The chkBdaySlf check boxes follow one fixed pattern: each is preceded by a literal
            // holding its table cell markup. There are six of them: Grade, Branch, Dept, Division,
            // Unit, Category and Group. Adding another one means adding both a literal builder and
            // a check box builder in the same alternating position.
            @__parser.AddParsedSubObject(__ctrl550);
            
        #line default
            
        #line hidden
            
        #line 690 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl551;
            __ctrl551 = this.__BuildControl__control437();
            @__parser.AddParsedSubObject(__ctrl551);
            
        #line default
            
        #line hidden
            
        #line 691 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.CheckBox __ctrl552;
            __ctrl552 = this.__BuildControlchkBdaySlfBranch();
            @__parser.AddParsedSubObject(__ctrl552);
            
        #line default
            
        #line hidden
            
        #line 692 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl553;
            __ctrl553 = this.__BuildControl__control438();
            @__parser.AddParsedSubObject(__ctrl553);
            
        #line default
            
        #line hidden
            
        #line 693 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.CheckBox __ctrl554;
            __ctrl554 = this.__BuildControlchkBdaySlfDept();
            @__parser.AddParsedSubObject(__ctrl554);
            
        #line default
            
        #line hidden
            
        #line 694 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl555;
            __ctrl555 = this.__BuildControl__control439();
            @__parser.AddParsedSubObject(__ctrl555);
            
        #line default
            
        #line hidden
            
        #line 695 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.CheckBox __ctrl556;
            __ctrl556 = this.__BuildControlchkBdaySlfDivision();
            @__parser.AddParsedSubObject(__ctrl556);
            
        #line default
            
        #line hidden
            
        #line 696 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl557;
            __ctrl557 = this.__BuildControl__control440();
            @__parser.AddParsedSubObject(__ctrl557);
            
        #line default
            
        #line hidden
            
        #line 697 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.CheckBox __ctrl558;
            __ctrl558 = this.__BuildControlchkBdaySlfUnit();
            @__parser.AddParsedSubObject(__ctrl558);
            
        #line default
            
        #line hidden
            
        #line 698 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl559;
            __ctrl559 = this.__BuildControl__control441();
            @__parser.AddParsedSubObject(__ctrl559);
            
        #line default
            
        #line hidden
            
        #line 699 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.CheckBox __ctrl560;
            __ctrl560 = this.__BuildControlchkBdaySlfCategory();
            @__parser.AddParsedSubObject(__ctrl560);
            
        #line default
            
        #line hidden
            
        #line 700 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl561;
            __ctrl561 = this.__BuildControl__control442();
            @__parser.AddParsedSubObject(__ctrl561);
            
        #line default
            
        #line hidden
            
        #line 701 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.CheckBox __ctrl562;
            __ctrl562 = this.__BuildControlchkBdaySlfGroup();
            @__parser.AddParsedSubObject(__ctrl562);
            
        #line default
            
        #line hidden
            
        #line 706 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl619;
            __ctrl619 = this.__BuildControl__control443();
            @__parser.AddParsedSubObject(__ctrl619);
            
        #line default
            
        #line hidden
            
        #line 707 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.CheckBox __ctrl620;
            // chkDontShowOnBoardEmp sits right before txtAnvYears, and a literal separates the two
            // inside the same table block.
            __ctrl620 = this.__BuildControlchkDontShowOnBoardEmp();
            @__parser.AddParsedSubObject(__ctrl620);
            
        #line default
            
        #line hidden
            
        #line 707 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl621;
            __ctrl621 = this.__BuildControl__control444();
            @__parser.AddParsedSubObject(__ctrl621);
            
        #line default
            
        #line hidden
            
        #line 708 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.TextBox __ctrl622;
            // txtAnvYears is a free-text box. Nothing in this method limits it to numbers, so any
            // numeric parsing of its value has to happen where StdSetting reads it.
            __ctrl622 = this.__BuildControltxtAnvYears();
            @__parser.AddParsedSubObject(__ctrl622);
            
        #line default
            
        #line hidden
            
        #line 710 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl651;
            __ctrl651 = this.__BuildControl__control445();
            @__parser.AddParsedSubObject(__ctrl651);
            
        #line default
            
        #line hidden
            
        #line 711 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl652;
            __ctrl652 = this.__BuildControlLabel115();
            @__parser.AddParsedSubObject(__ctrl652);
            
        #line default
            
        #line hidden
            
        #line 711 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl653;
            __ctrl653 = this.__BuildControl__control446();
            @__parser.AddParsedSubObject(__ctrl653);
            
        #line default
            
        #line hidden
            
        #line 712 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.DropDownList __ctrl654;
            // ddlShowWorkAnniversaryAsPer is a drop-down whose items, if any, are set in its own
            // builder or by page code. This method only places it after Label115.
            __ctrl654 = this.__BuildControlddlShowWorkAnniversaryAsPer();
            @__parser.AddParsedSubObject(__ctrl654);
            
        #line default
            
        #line hidden
            
        #line 724 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl973;
            __ctrl973 = this.__BuildControl__control450();
            @__parser.AddParsedSubObject(__ctrl973);
            
        #line default
            
        #line hidden
            
        #line 725 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl974;
            __ctrl974 = this.__BuildControlLabel24();
            @__parser.AddParsedSubObject(__ctrl974);
            
        #line default
            
        #line hidden
            
        #line 725 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl975;
            __ctrl975 = this.__BuildControl__control451();
            @__parser.AddParsedSubObject(__ctrl975);
            
        #line default
            
        #line hidden
            
        #line 726 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl976;
            __ctrl976 = this.__BuildControlLabel32();
            @__parser.AddParsedSubObject(__ctrl976);
            
        #line default
            
        #line hidden
            
        #line 726 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl977;
            __ctrl977 = this.__BuildControl__control452();
            @__parser.AddParsedSubObject(__ctrl977);
            
        #line default
            
        #line hidden
            
        #line 730 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.TextBox __ctrl978;
            __ctrl978 = this.__BuildControltxtMapDocPath();
            @__parser.AddParsedSubObject(__ctrl978);
            
        #line default
            
        #line hidden
            
        #line 733 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1020;
            __ctrl1020 = this.__BuildControl__control453();
            @__parser.AddParsedSubObject(__ctrl1020);
            
        #line default
            
        #line hidden
            
        #line 745 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1021;
            // trMob is built as a server-side HtmlTableRow, not as literal HTML. Page code can
            // therefore reach the whole row as one object, for example through its Visible
            // property, which on a server control suppresses all of its rendering.
            __ctrl1021 = this.__BuildControltrMob();
            @__parser.AddParsedSubObject(__ctrl1021);
            
        #line default
            
        #line hidden
            
        #line 751 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1100;
            __ctrl1100 = this.__BuildControl__control461();
            @__parser.AddParsedSubObject(__ctrl1100);
            
        #line default
            
        #line hidden
            
        #line 752 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.CheckBox __ctrl1101;
            __ctrl1101 = this.__BuildControlchkAttachEmpCodeNewJoinee();
            @__parser.AddParsedSubObject(__ctrl1101);
            
        #line default
            
        #line hidden
            
        #line 752 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1102;
            __ctrl1102 = this.__BuildControl__control462();
            @__parser.AddParsedSubObject(__ctrl1102);
            
        #line default
            
        #line hidden
            
        #line 753 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.CheckBox __ctrl1103;
            // chkUploadZip and drpAllowUploadFile belong to the upload options group that comes
            // after the new-joinee check box.
            __ctrl1103 = this.__BuildControlchkUploadZip();
            @__parser.AddParsedSubObject(__ctrl1103);
            
        #line default
            
        #line hidden
            
        #line 753 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1104;
            __ctrl1104 = this.__BuildControl__control463();
            @__parser.AddParsedSubObject(__ctrl1104);
            
        #line default
            
        #line hidden
            
        #line 754 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.DropDownList __ctrl1105;
            __ctrl1105 = this.__BuildControldrpAllowUploadFile();
            @__parser.AddParsedSubObject(__ctrl1105);
            
        #line default
            
        #line hidden
            
        #line 756 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1108;
            __ctrl1108 = this.__BuildControl__control464();
            @__parser.AddParsedSubObject(__ctrl1108);
            
        #line default
            
        #line hidden
            
        #line 757 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.TextBox __ctrl1109;
            // txtmaxRequestLength and txtmaxAllowedContentLength are ordinary text boxes. They
            // render and post back as strings, and this method applies no range or numeric check
            // to either value.
            __ctrl1109 = this.__BuildControltxtmaxRequestLength();
            @__parser.AddParsedSubObject(__ctrl1109);
            
        #line default
            
        #line hidden
            
        #line 757 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1110;
            __ctrl1110 = this.__BuildControl__control465();
            @__parser.AddParsedSubObject(__ctrl1110);
            
        #line default
            
        #line hidden
            
        #line 758 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.TextBox __ctrl1111;
            __ctrl1111 = this.__BuildControltxtmaxAllowedContentLength();
            @__parser.AddParsedSubObject(__ctrl1111);
            
        #line default
            
        #line hidden
            
        #line 764 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1134;
            __ctrl1134 = this.__BuildControl__control466();
            @__parser.AddParsedSubObject(__ctrl1134);
            
        #line default
            
        #line hidden
            
        #line 767 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1140;
            __ctrl1140 = this.__BuildControl__control467();
            @__parser.AddParsedSubObject(__ctrl1140);
            
        #line default
            
        #line hidden
            
        #line 768 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1141;
            // divCOC is an HtmlGenericControl, meaning an HTML element with server-side access.
            // Page code can change its attributes, inner content or visibility without rebuilding
            // the surrounding literals.
            __ctrl1141 = this.__BuildControldivCOC();
            @__parser.AddParsedSubObject(__ctrl1141);
            
        #line default
            
        #line hidden
            
        #line 770 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1142;
            __ctrl1142 = this.__BuildControl__control470();
            @__parser.AddParsedSubObject(__ctrl1142);
            
        #line default
            
        #line hidden
            
        #line 771 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Panel __ctrl1143;
            // pnlOnBoard and Panel1 are containers built by their own methods with their children
            // already inside. Each is added here as one node, so hiding a panel removes all of its
            // contents from the output.
            __ctrl1143 = this.__BuildControlpnlOnBoard();
            @__parser.AddParsedSubObject(__ctrl1143);
            
        #line default
            
        #line hidden
            
        #line 780 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1149;
            __ctrl1149 = this.__BuildControl__control507();
            @__parser.AddParsedSubObject(__ctrl1149);
            
        #line default
            
        #line hidden
            
        #line 781 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Panel __ctrl1150;
            __ctrl1150 = this.__BuildControlPanel1();
            @__parser.AddParsedSubObject(__ctrl1150);
            
        #line default
            
        #line hidden
            
        #line 788 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1158;
            __ctrl1158 = this.__BuildControl__control519();
            @__parser.AddParsedSubObject(__ctrl1158);
            
        #line default
            
        #line hidden
            
        #line 789 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl1159;
            // lblErrMsgOthF and lblMsgOthF are the message labels that sit just above the Save and
            // Cancel buttons at the bottom of this view. Both start empty.
            __ctrl1159 = this.__BuildControllblErrMsgOthF();
            @__parser.AddParsedSubObject(__ctrl1159);
            
        #line default
            
        #line hidden
            
        #line 789 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1160;
            __ctrl1160 = this.__BuildControl__control520();
            @__parser.AddParsedSubObject(__ctrl1160);
            
        #line default
            
        #line hidden
            
        #line 790 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Label __ctrl1161;
            __ctrl1161 = this.__BuildControllblMsgOthF();
            @__parser.AddParsedSubObject(__ctrl1161);
            
        #line default
            
        #line hidden
            
        #line 790 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1162;
            __ctrl1162 = this.__BuildControl__control521();
            @__parser.AddParsedSubObject(__ctrl1162);
            
        #line default
            
        #line hidden
            
        #line 791 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Button __ctrl1163;
            // btnSave1 and btnCancel1 are server buttons. Any Click handlers they have are wired
            // inside their own builders, because this method only adds them to the View.
            __ctrl1163 = this.__BuildControlbtnSave1();
            @__parser.AddParsedSubObject(__ctrl1163);
            
        #line default
            
        #line hidden
            
        #line 791 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1164;
            __ctrl1164 = this.__BuildControl__control522();
            @__parser.AddParsedSubObject(__ctrl1164);
            
        #line default
            
        #line hidden
            
        #line 792 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.WebControls.Button __ctrl1165;
            __ctrl1165 = this.__BuildControlbtnCancel1();
            @__parser.AddParsedSubObject(__ctrl1165);
            
        #line default
            
        #line hidden
            
        #line 792 "..\..\adm\StdSetting.aspx"
            
            System.Web.UI.LiteralControl __ctrl1166;
            __ctrl1166 = this.__BuildControl__control523();
            @__parser.AddParsedSubObject(__ctrl1166);
            
        #line default
            
        #line hidden
            // Passes this View and fixed values to __PageInspector_SetTraceData before the View is
            // returned. Builders of server controls pass false in the last slot, and builders of
            // literals pass true.
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 167177, 46643, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Returns a LiteralControl that holds only a line break and indentation. It adds
        /// whitespace to the output and nothing visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control524() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    ");
            
        #line 807 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 213820, 6, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a table with the SpineTabBody class and a SpineTD cell for the SMTP section
        /// heading, and leaves both open. The literal from __BuildControl__control526 closes that
        /// cell and row, so the two must stay in this order in whatever parent adds them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control525() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table cellspacing=\"0\" cellpadding=\"0\" class=\"SpineTabBody\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n                    ");
            
        #line 811 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 213862, 148, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Label7 heading for the mail settings block. The label is stored in its page
        /// member, gets the skin, and has fixed heading text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            Label7 = @__ctrl;
            
        #line 812 "..\..\adm\StdSetting.aspx"
            
            // The skin is applied before ID, Text or style properties are set, so values assigned
            // afterward override whatever the page's style-sheet theme supplies. Moving this call
            // to the end would let the skin replace those explicit values.
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 812 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "Label7";
            
        #line default
            
        #line hidden
            
        #line 812 "..\..\adm\StdSetting.aspx"
            @__ctrl.Text = "SMTP Settings ( Mail Settings )";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 214010, 89, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the heading cell and row, then opens a 40px-high cell where the SMTP success and
        /// error labels are placed.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control526() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\'height: 40px\'>\r\n                    ");
            
        #line 814 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 214099, 125, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblMsgSms, the label for normal messages in this block. Its color is fixed in
        /// code, so a skin color is overridden because the color is set after ApplyStyleSheetSkin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgSms() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblMsgSms = @__ctrl;
            
        #line 815 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 815 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "lblMsgSms";
            
        #line default
            
        #line hidden
            
        #line 815 "..\..\adm\StdSetting.aspx"
            // Sets the color from red, green and blue components of 93, 123 and 157, with full
            // opacity because FromArgb is called with three arguments. This keeps normal messages
            // visually distinct from the red error label built next.
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(123)))), ((int)(((byte)(157)))));
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 214224, 73, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds whitespace only, to separate the two message labels in the output.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control527() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            
        #line 817 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 214297, 22, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds lblErrMsgSms, the error label of the mail settings block. It starts empty and is
        /// shown in red.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsgSms() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            lblErrMsgSms = @__ctrl;
            
        #line 818 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 818 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "lblErrMsgSms";
            
        #line default
            
        #line hidden
            
        #line 818 "..\..\adm\StdSetting.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 214319, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the message cell, then renders the fixed note telling users that saving the SMTP
        /// settings ends the sessions of all connected users. It goes on to open the nested tables
        /// that hold the label and input rows. The note is plain text, so this literal ties it to
        /// no behavior.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control528() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <div class=\"NoteHead\">\r\n                        Note *\r\n                    </div>\r\n                    <div class=\"NoteBody\">\r\n                        While saving of SMTP settings, all the session of the connected users will be terminated.\r\n                                                    After saving the SMTP settings, log off from the system and re login. After re login\r\n                                                    to the system you can check the test email functionality.\r\n                        \r\n                    </div>\r\n                    <br />\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-left: 0px\">\r\n                    <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\">\r\n                        <tr>\r\n                            <td>\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            
        #line 820 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 214391, 1095, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Label9 caption for the host row of the SMTP form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            Label9 = @__ctrl;
            
        #line 840 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 840 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "Label9";
            
        #line default
            
        #line hidden
            
        #line 840 "..\..\adm\StdSetting.aspx"
            @__ctrl.Text = "SMTP Host";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 215486, 67, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the caption cell and opens the input cell in the same row. This literal appears
        /// between each label and its input below.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control529() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
        #line 842 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 215553, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtHost. The page member receives the box first, so handlers can read the posted
        /// host through txtHost.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHost() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            txtHost = @__ctrl;
            
        #line 843 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 843 "..\..\adm\StdSetting.aspx"
            @__ctrl.CssClass = "input1";
            
        #line default
            
        #line hidden
            
        #line 843 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "txtHost";
            
        #line default
            
        #line hidden
            
        #line 843 "..\..\adm\StdSetting.aspx"
            // MaxLength only becomes the maxlength attribute in the rendered HTML and limits
            // typing in the browser. A posted value is not cut to 100 characters on the server.
            @__ctrl.MaxLength = 100;
            
        #line default
            
        #line hidden
            
        #line 843 "..\..\adm\StdSetting.aspx"
            // All four SMTP text boxes have the same 300-pixel width, which keeps the input column
            // lined up.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 215692, 103, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the host row and opens the caption cell of the next row. Each row of the form
        /// uses this row-break literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control530() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            
        #line 845 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 215795, 224, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Label10 caption for the port row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            Label10 = @__ctrl;
            
        #line 846 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 846 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "Label10";
            
        #line default
            
        #line hidden
            
        #line 846 "..\..\adm\StdSetting.aspx"
            @__ctrl.Text = "Port";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 216019, 63, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control531() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
        #line 848 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 216082, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtPort as a single-line text box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPort() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            txtPort = @__ctrl;
            
        #line 849 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 849 "..\..\adm\StdSetting.aspx"
            @__ctrl.CssClass = "input1";
            
        #line default
            
        #line hidden
            
        #line 849 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "txtPort";
            
        #line default
            
        #line hidden
            
        #line 849 "..\..\adm\StdSetting.aspx"
            // The box accepts up to 40 characters of any kind in the browser. Nothing here
            // restricts it to digits, so turning the value into a port number is up to the code
            // that reads txtPort.
            @__ctrl.MaxLength = 40;
            
        #line default
            
        #line hidden
            
        #line 849 "..\..\adm\StdSetting.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 216221, 102, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control532() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            
        #line 851 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 216323, 224, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Label11 caption for the user name row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            Label11 = @__ctrl;
            
        #line 852 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 852 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "Label11";
            
        #line default
            
        #line hidden
            
        #line 852 "..\..\adm\StdSetting.aspx"
            @__ctrl.Text = "User Name";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 216547, 68, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control533() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
        #line 854 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 216615, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtUserName, which allows up to 100 characters in the browser, like txtHost.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtUserName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            txtUserName = @__ctrl;
            
        #line 855 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 855 "..\..\adm\StdSetting.aspx"
            @__ctrl.CssClass = "input1";
            
        #line default
            
        #line hidden
            
        #line 855 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "txtUserName";
            
        #line default
            
        #line hidden
            
        #line 855 "..\..\adm\StdSetting.aspx"
            @__ctrl.MaxLength = 100;
            
        #line default
            
        #line hidden
            
        #line 855 "..\..\adm\StdSetting.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 216754, 107, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control534() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            
        #line 857 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 216861, 224, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Label12 caption for the password row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            Label12 = @__ctrl;
            
        #line 858 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 858 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "Label12";
            
        #line default
            
        #line hidden
            
        #line 858 "..\..\adm\StdSetting.aspx"
            @__ctrl.Text = "Password";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 217085, 67, false });
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control535() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            ");
            
        #line 860 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 217152, 139, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds txtPassword. The page member holds the box so handlers can read the posted
        /// password.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            txtPassword = @__ctrl;
            
        #line 861 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 861 "..\..\adm\StdSetting.aspx"
            @__ctrl.CssClass = "input1";
            
        #line default
            
        #line hidden
            
        #line 861 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "txtPassword";
            
        #line default
            
        #line hidden
            
        #line 861 "..\..\adm\StdSetting.aspx"
            // The password box allows more characters in the browser than the other SMTP fields:
            // 150 against 100 and 40.
            @__ctrl.MaxLength = 150;
            
        #line default
            
        #line hidden
            
        #line 861 "..\..\adm\StdSetting.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            
        #line default
            
        #line hidden
            
        #line 861 "..\..\adm\StdSetting.aspx"
            // In Password mode, TextBox renders an input of type password and does not write its
            // Text back into the page. Text assigned from code before rendering is not shown to
            // the user, and the box comes back empty after a postback.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 217291, 176, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the password row and adds an empty first cell, so the option and button row lines
        /// up under the inputs. It then opens a full-width nested table with a left-aligned cell
        /// for the check boxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control536() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>&nbsp;\r\n                                        </td>\r\n                                        <td>\r\n                                            <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">\r\n                                                <tr>\r\n                                                    <td align=\"left\">\r\n                                                        ");
            
        #line 863 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 217467, 569, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkEnableSsl with the caption "Enable SSL". Its checked state is set and read
        /// only by page code.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEnableSsl() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkEnableSsl = @__ctrl;
            
        #line 864 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 864 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "chkEnableSsl";
            
        #line default
            
        #line hidden
            
        #line 864 "..\..\adm\StdSetting.aspx"
            @__ctrl.Text = "Enable SSL";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 218036, 67, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the SSL cell and opens a second left-aligned cell for the TLS option in the same
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control537() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"left\">\r\n                                                        ");
            
        #line 868 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 218103, 188, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds chkEnableTLS12. It is a separate check box from chkEnableSsl, so the two options
        /// can be turned on independently in the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEnableTLS12() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            chkEnableTLS12 = @__ctrl;
            
        #line 869 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 869 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "chkEnableTLS12";
            
        #line default
            
        #line hidden
            
        #line 869 "..\..\adm\StdSetting.aspx"
            @__ctrl.Text = "Enable TLS1.2";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 218291, 72, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens a right-aligned cell in the same row for the server-side test button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control538() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"right\">\r\n                                                        ");
            
        #line 873 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 218363, 189, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnTestEmail, a server button whose Click event runs btnTestEmail_Click in
        /// StdSetting when a postback is raised by this button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnTestEmail() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            btnTestEmail = @__ctrl;
            
        #line 874 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 874 "..\..\adm\StdSetting.aspx"
            // The inline style hides the button in the browser, but it is still rendered as part
            // of the form. Its Click handler stays wired, and it still runs when a postback names
            // this button as its source.
            @__ctrl.Attributes["Style"] = "display: none;";
            
        #line default
            
        #line hidden
            
        #line 874 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "btnTestEmail";
            
        #line default
            
        #line hidden
            
        #line 874 "..\..\adm\StdSetting.aspx"
            @__ctrl.Text = "Test Email";
            
        #line default
            
        #line hidden
            
        #line 874 "..\..\adm\StdSetting.aspx"
            // The handler is attached during construction, before the postback events are
            // processed. btnTestEmail_Click therefore runs in the same request that this button
            // posts.
            @__ctrl.Click += new System.EventHandler(this.btnTestEmail_Click);
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 218552, 117, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the first option row and opens a new row with a cell for the visible test button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control539() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            
        #line 876 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 218669, 284, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnSMTPModel as a plain HTML input, not a WebControl. For that reason there is no
        /// skin call, and its caption is set through Value instead of Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlbtnSMTPModel() {
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            btnSMTPModel = @__ctrl;
            
        #line 877 "..\..\adm\StdSetting.aspx"
            
            // The type "button" keeps this input from submitting the form. Clicking it triggers no
            // postback and no server event, only its client-side onclick.
            @__ctrl.Attributes["type"] = "button";
            
        #line default
            
        #line hidden
            
        #line 877 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "btnSMTPModel";
            
        #line default
            
        #line hidden
            
        #line 877 "..\..\adm\StdSetting.aspx"
            @__ctrl.Value = "Test Email";
            
        #line default
            
        #line hidden
            
        #line 877 "..\..\adm\StdSetting.aspx"
            // The click runs the client-side function ShowSMTPPopup. No server handler is attached
            // to this control, so everything it does happens in the browser.
            @__ctrl.Attributes["onclick"] = "ShowSMTPPopup()";
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 218953, 162, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the test button cell and opens the cell for the save button in the same row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control540() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            
        #line 879 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 219115, 175, true });
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds btnSaveSMTP, a visible server button whose Click runs btnSaveSMTP_Click in
        /// StdSetting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveSMTP() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            btnSaveSMTP = @__ctrl;
            
        #line 880 "..\..\adm\StdSetting.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
        #line default
            
        #line hidden
            
        #line 880 "..\..\adm\StdSetting.aspx"
            @__ctrl.ID = "btnSaveSMTP";
            
        #line default
            
        #line hidden
            
        #line 880 "..\..\adm\StdSetting.aspx"
            @__ctrl.Text = "Save SMTP for Mobile HR";
            
        #line default
            
        #line hidden
            
        #line 880 "..\..\adm\StdSetting.aspx"
            // Attaching the handler here means the save logic runs during postback event
            // processing, after the posted values have been loaded into txtHost, txtPort,
            // txtUserName, chkEnableSsl and chkEnableTLS12.
            @__ctrl.Click += new System.EventHandler(this.btnSaveSMTP_Click);
            
        #line default
            
        #line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 219290, 105, false });
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the button row and opens another row with an empty first cell and an open second
        /// cell. Those tags are left open for whatever the parent adds after this literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control541() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td></td>\r\n                                                    <td>\r\n                                                        ");
            
        #line 885 "..\..\adm\StdSetting.aspx"
            
#line default
#line hidden
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 219395, 347, true });
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
