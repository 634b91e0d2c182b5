#pragma warning disable 1591

namespace ASP {
    
    
    public partial class leave_leaveappreport_aspx : global::LeaveAppReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates hdnMngStatus and stores it in the page field so Page_Load can fill it on the
        /// first request. Its value comes from NotificationReportValues[3], from the strMngStatus
        /// entry of Session["ReqPageProperty"], or is "1" by default. Page_Load's switch on this
        /// value then sets the approver and employee rows. DebuggerNonUserCode makes a debugger
        /// that runs with Just My Code step over this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnMngStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnMngStatus = @__ctrl;
            @__ctrl.ID = "hdnMngStatus";
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            70765, 
                            52, 
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace-only literal that sits between hdnMngStatus and hdnFilterCond0 in
        /// pnlReportForm. Hidden fields render no visible box, so this text only keeps the emitted
        /// HTML source indented and has no effect on layout.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control234() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            70817, 
                            34, 
                            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnFilterCond0 and binds it to its page field. Like every HiddenField, its Value
        /// is written into the form and posted back, so whatever the server or client script stores
        /// here survives from one request to the next. Its ID has to stay distinct from
        /// hdnFilterCond, which pnlReportForm adds earlier.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnFilterCond0() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFilterCond0 = @__ctrl;
            @__ctrl.ID = "hdnFilterCond0";
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            70851, 
                            54, 
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Line break and indentation placed between hdnFilterCond0 and hdnUAEVersion; it carries
        /// no markup of its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control235() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            70905, 
                            34, 
                            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnUAEVersion and assigns the page field before returning it, so that by the
        /// time Page_Load runs the field refers to the same instance that pnlReportForm holds as a
        /// child. Nothing is assigned to its Value here; it starts empty until set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnUAEVersion() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnUAEVersion = @__ctrl;
            @__ctrl.ID = "hdnUAEVersion";
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            70939, 
                            53, 
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal between hdnUAEVersion and hdnCOAdjDaysSetting; removing it changes
        /// only the HTML source, not what is shown.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control236() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            70992, 
                            34, 
                            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnCOAdjDaysSetting. Page_Load copies Session["COAdjDaysSetting"] into its Value
        /// on every request, postbacks included, whenever that session entry exists. When the entry
        /// is absent, the field keeps the value that was posted back with the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnCOAdjDaysSetting() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCOAdjDaysSetting = @__ctrl;
            @__ctrl.ID = "hdnCOAdjDaysSetting";
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            71026, 
                            59, 
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the cell and row that hold the hidden fields, adds a 20-pixel spacer row with an
        /// empty cell, and ends the table. This is the last child added to pnlReportForm, so the
        /// table's end is emitted inside the panel. Setting the panel's Visible to false therefore
        /// drops the whole table together with it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control237() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr style=\"height: 20px\">\r\n                            <td></td>\r\n                        </tr>\r\n                    </table>\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            71085, 
                            235, 
                            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the selection form. It creates the panel, calls one builder per child and adds
        /// each result, then returns the finished panel. Children are added strictly in call order:
        /// literal markup alternates with labels, inputs, table rows and hidden fields. Reordering
        /// any pair of calls would move that control to a different place in the HTML, including
        /// inside the wrong table cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlReportForm() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlReportForm = @__ctrl;
            // Records the page as the template that contains the panel, as the other controls
            // built directly for the page do.
            @__ctrl.TemplateControl = this;
            // Applies the page's style sheet theme skin for Panel before the ID and children are
            // set. Properties assigned after this point take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlReportForm";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            // The parser accessor is taken once and reused for all children. For a Panel,
            // AddParsedSubObject appends to its Controls collection, so each call fixes the
            // child's position in the rendered output.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Label2, lblMsg, lblErrMsg and lblReportType come before drpReportType. Page_Load
            // reads that dropdown's SelectedValue on every request to choose which filter rows are
            // shown.
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.__BuildControllblReportType();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.DropDownList @__ctrl10;
            @__ctrl10 = this.__BuildControldrpReportType();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl11);
            // rbtnLeaveApp and rbtnLeaveCancel are followed by drpListReportType. Page_Load
            // consults the sub-type list only when drpReportType's value is "2".
            System.Web.UI.WebControls.RadioButton @__ctrl12;
            @__ctrl12 = this.__BuildControlrbtnLeaveApp();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.RadioButton @__ctrl14;
            @__ctrl14 = this.__BuildControlrbtnLeaveCancel();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.DropDownList @__ctrl16;
            @__ctrl16 = this.__BuildControldrpListReportType();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl18);
            // Label and TextBox pairs for company, grade (lGrade), branch, department (lDept),
            // division, unit, category and group. The ids that go with these areas are kept in the
            // hidden fields added near the end of this panel.
            System.Web.UI.WebControls.Label @__ctrl19;
            @__ctrl19 = this.__BuildControllblCompany();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.TextBox @__ctrl21;
            @__ctrl21 = this.__BuildControltxtCompanyName();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.Label @__ctrl23;
            @__ctrl23 = this.__BuildControllblGrade();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.TextBox @__ctrl25;
            @__ctrl25 = this.__BuildControllGrade();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.Label @__ctrl27;
            @__ctrl27 = this.__BuildControllblBranch();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.TextBox @__ctrl29;
            @__ctrl29 = this.__BuildControllBranch();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.Label @__ctrl31;
            @__ctrl31 = this.__BuildControllblDepartment();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.TextBox @__ctrl33;
            @__ctrl33 = this.__BuildControllDept();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.Label @__ctrl35;
            @__ctrl35 = this.__BuildControllblDivision();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.TextBox @__ctrl37;
            @__ctrl37 = this.__BuildControllDivision();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.Label @__ctrl39;
            @__ctrl39 = this.__BuildControllblUnit();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.TextBox @__ctrl41;
            @__ctrl41 = this.__BuildControllUnit();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.Label @__ctrl43;
            @__ctrl43 = this.__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.TextBox @__ctrl45;
            @__ctrl45 = this.__BuildControllCategory();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.Label @__ctrl47;
            @__ctrl47 = this.__BuildControllblGroup();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.TextBox @__ctrl49;
            @__ctrl49 = this.__BuildControllGroup();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.LiteralControl @__ctrl51;
            @__ctrl51 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl51);
            // rdoEmp precedes lblEmployee, the lEmp text box and the imgEmp image button. On the
            // first request, Page_Load attaches an onclick to rdoEmp that calls SearchParameters
            // with the area values and the client ids of hdnEmp and txtEmp.
            System.Web.UI.WebControls.RadioButtonList @__ctrl52;
            @__ctrl52 = this.__BuildControlrdoEmp();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.LiteralControl @__ctrl53;
            @__ctrl53 = this.__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.WebControls.Label @__ctrl54;
            @__ctrl54 = this.__BuildControllblEmployee();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.LiteralControl @__ctrl55;
            @__ctrl55 = this.__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.TextBox @__ctrl57;
            @__ctrl57 = this.__BuildControllEmp();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.ImageButton @__ctrl59;
            @__ctrl59 = this.__BuildControlimgEmp();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl60);
            // The filter rows are HtmlTableRow controls rather than plain markup so that code can
            // set Visible on them. Page_Load hides all of them on each request and re-shows those
            // that the current report type needs; a hidden row is not rendered at all.
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl61;
            @__ctrl61 = this.__BuildControltrApprover();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl63;
            @__ctrl63 = this.__BuildControltrApproveDate();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl65;
            @__ctrl65 = this.__BuildControltrApplicationDate();
            @__parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.LiteralControl @__ctrl66;
            @__ctrl66 = this.__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl67;
            @__ctrl67 = this.__BuildControltrLeaveDate();
            @__parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.__BuildControl__control89();
            @__parser.AddParsedSubObject(@__ctrl68);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl69;
            @__ctrl69 = this.__BuildControltrLastWorkingDates();
            @__parser.AddParsedSubObject(@__ctrl69);
            System.Web.UI.LiteralControl @__ctrl70;
            @__ctrl70 = this.__BuildControl__control101();
            @__parser.AddParsedSubObject(@__ctrl70);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl71;
            @__ctrl71 = this.__BuildControltrResumptionDates();
            @__parser.AddParsedSubObject(@__ctrl71);
            System.Web.UI.LiteralControl @__ctrl72;
            @__ctrl72 = this.__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl72);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl73;
            @__ctrl73 = this.__BuildControltrAppDaysCount();
            @__parser.AddParsedSubObject(@__ctrl73);
            System.Web.UI.LiteralControl @__ctrl74;
            @__ctrl74 = this.__BuildControl__control123();
            @__parser.AddParsedSubObject(@__ctrl74);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl75;
            @__ctrl75 = this.__BuildControltrAppcount();
            @__parser.AddParsedSubObject(@__ctrl75);
            System.Web.UI.LiteralControl @__ctrl76;
            @__ctrl76 = this.__BuildControl__control133();
            @__parser.AddParsedSubObject(@__ctrl76);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl77;
            @__ctrl77 = this.__BuildControltrLeaveType();
            @__parser.AddParsedSubObject(@__ctrl77);
            System.Web.UI.LiteralControl @__ctrl78;
            @__ctrl78 = this.__BuildControl__control143();
            @__parser.AddParsedSubObject(@__ctrl78);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl79;
            @__ctrl79 = this.__BuildControltrStatus();
            @__parser.AddParsedSubObject(@__ctrl79);
            System.Web.UI.LiteralControl @__ctrl80;
            @__ctrl80 = this.__BuildControl__control153();
            @__parser.AddParsedSubObject(@__ctrl80);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl81;
            @__ctrl81 = this.__BuildControltrOrderBy();
            @__parser.AddParsedSubObject(@__ctrl81);
            System.Web.UI.LiteralControl @__ctrl82;
            @__ctrl82 = this.__BuildControl__control161();
            @__parser.AddParsedSubObject(@__ctrl82);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl83;
            @__ctrl83 = this.__BuildControltrLeaveCategory();
            @__parser.AddParsedSubObject(@__ctrl83);
            System.Web.UI.LiteralControl @__ctrl84;
            @__ctrl84 = this.__BuildControl__control170();
            @__parser.AddParsedSubObject(@__ctrl84);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl85;
            @__ctrl85 = this.__BuildControltrCOlapsedRpt();
            @__parser.AddParsedSubObject(@__ctrl85);
            System.Web.UI.LiteralControl @__ctrl86;
            @__ctrl86 = this.__BuildControl__control182();
            @__parser.AddParsedSubObject(@__ctrl86);
            // UpdatePanel1 comes after the filter rows and before pnlGroupByFilter. Its contents
            // are built by its own builder.
            System.Web.UI.UpdatePanel @__ctrl87;
            @__ctrl87 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl87);
            System.Web.UI.LiteralControl @__ctrl88;
            @__ctrl88 = this.__BuildControl__control186();
            @__parser.AddParsedSubObject(@__ctrl88);
            System.Web.UI.LiteralControl @__ctrl89;
            @__ctrl89 = this.__BuildControl__control187();
            @__parser.AddParsedSubObject(@__ctrl89);
            // pnlGroupByFilter is shown by Page_Load only when drpReportType is "2" and
            // drpListReportType is "1".
            System.Web.UI.WebControls.Panel @__ctrl90;
            @__ctrl90 = this.__BuildControlpnlGroupByFilter();
            @__parser.AddParsedSubObject(@__ctrl90);
            System.Web.UI.LiteralControl @__ctrl91;
            @__ctrl91 = this.__BuildControl__control196();
            @__parser.AddParsedSubObject(@__ctrl91);
            // Option checkboxes. When Session["EMPNO"] equals GROUP_OF_COMPANY, Page_Load hides
            // chkShowFeedback and chkDoNotIncludeACLeaves.
            System.Web.UI.WebControls.CheckBox @__ctrl92;
            @__ctrl92 = this.__BuildControlchkShowLeavesApplied_AfterLeave();
            @__parser.AddParsedSubObject(@__ctrl92);
            System.Web.UI.LiteralControl @__ctrl93;
            @__ctrl93 = this.__BuildControl__control197();
            @__parser.AddParsedSubObject(@__ctrl93);
            System.Web.UI.WebControls.CheckBox @__ctrl94;
            @__ctrl94 = this.__BuildControlchkShowFeedback();
            @__parser.AddParsedSubObject(@__ctrl94);
            System.Web.UI.LiteralControl @__ctrl95;
            @__ctrl95 = this.__BuildControl__control198();
            @__parser.AddParsedSubObject(@__ctrl95);
            System.Web.UI.WebControls.CheckBox @__ctrl96;
            @__ctrl96 = this.__BuildControlchkTwoInstanceLv();
            @__parser.AddParsedSubObject(@__ctrl96);
            System.Web.UI.LiteralControl @__ctrl97;
            @__ctrl97 = this.__BuildControl__control199();
            @__parser.AddParsedSubObject(@__ctrl97);
            System.Web.UI.LiteralControl @__ctrl98;
            @__ctrl98 = this.__BuildControl__control200();
            @__parser.AddParsedSubObject(@__ctrl98);
            System.Web.UI.WebControls.CheckBox @__ctrl99;
            @__ctrl99 = this.__BuildControlchkDoNotIncludeACLeaves();
            @__parser.AddParsedSubObject(@__ctrl99);
            System.Web.UI.LiteralControl @__ctrl100;
            @__ctrl100 = this.__BuildControl__control201();
            @__parser.AddParsedSubObject(@__ctrl100);
            System.Web.UI.WebControls.CheckBox @__ctrl101;
            @__ctrl101 = this.__BuildControlchkShowEmpImg();
            @__parser.AddParsedSubObject(@__ctrl101);
            System.Web.UI.LiteralControl @__ctrl102;
            @__ctrl102 = this.__BuildControl__control202();
            @__parser.AddParsedSubObject(@__ctrl102);
            System.Web.UI.LiteralControl @__ctrl103;
            @__ctrl103 = this.__BuildControl__control203();
            @__parser.AddParsedSubObject(@__ctrl103);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl104;
            @__ctrl104 = this.__BuildControldvMstDetls();
            @__parser.AddParsedSubObject(@__ctrl104);
            System.Web.UI.LiteralControl @__ctrl105;
            @__ctrl105 = this.__BuildControl__control213();
            @__parser.AddParsedSubObject(@__ctrl105);
            // btnViewReport and btnReset sit after the dvMstDetls element, in that order, with
            // whitespace literals between them.
            System.Web.UI.WebControls.Button @__ctrl106;
            @__ctrl106 = this.__BuildControlbtnViewReport();
            @__parser.AddParsedSubObject(@__ctrl106);
            System.Web.UI.LiteralControl @__ctrl107;
            @__ctrl107 = this.__BuildControl__control214();
            @__parser.AddParsedSubObject(@__ctrl107);
            System.Web.UI.WebControls.Button @__ctrl108;
            @__ctrl108 = this.__BuildControlbtnReset();
            @__parser.AddParsedSubObject(@__ctrl108);
            System.Web.UI.LiteralControl @__ctrl109;
            @__ctrl109 = this.__BuildControl__control215();
            @__parser.AddParsedSubObject(@__ctrl109);
            // UpdateProgress1 comes after the buttons and before the run of hidden fields.
            System.Web.UI.UpdateProgress @__ctrl110;
            @__ctrl110 = this.__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl110);
            System.Web.UI.LiteralControl @__ctrl111;
            @__ctrl111 = this.__BuildControl__control218();
            @__parser.AddParsedSubObject(@__ctrl111);
            // The run of hidden fields starts here: txtHFld, hdnFilterCond, the area ids,
            // hdnRequestType, hdnCall, the employee fields, the status fields, then the settings
            // fields built above. Each is separated by its own whitespace literal.
            System.Web.UI.WebControls.HiddenField @__ctrl112;
            @__ctrl112 = this.__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl112);
            System.Web.UI.LiteralControl @__ctrl113;
            @__ctrl113 = this.__BuildControl__control219();
            @__parser.AddParsedSubObject(@__ctrl113);
            System.Web.UI.WebControls.HiddenField @__ctrl114;
            @__ctrl114 = this.__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl114);
            System.Web.UI.LiteralControl @__ctrl115;
            @__ctrl115 = this.__BuildControl__control220();
            @__parser.AddParsedSubObject(@__ctrl115);
            System.Web.UI.WebControls.HiddenField @__ctrl116;
            @__ctrl116 = this.__BuildControlHdnGrade();
            @__parser.AddParsedSubObject(@__ctrl116);
            System.Web.UI.LiteralControl @__ctrl117;
            @__ctrl117 = this.__BuildControl__control221();
            @__parser.AddParsedSubObject(@__ctrl117);
            System.Web.UI.WebControls.HiddenField @__ctrl118;
            @__ctrl118 = this.__BuildControlHdnCompany();
            @__parser.AddParsedSubObject(@__ctrl118);
            System.Web.UI.LiteralControl @__ctrl119;
            @__ctrl119 = this.__BuildControl__control222();
            @__parser.AddParsedSubObject(@__ctrl119);
            System.Web.UI.WebControls.HiddenField @__ctrl120;
            @__ctrl120 = this.__BuildControlHdnBranch();
            @__parser.AddParsedSubObject(@__ctrl120);
            System.Web.UI.LiteralControl @__ctrl121;
            @__ctrl121 = this.__BuildControl__control223();
            @__parser.AddParsedSubObject(@__ctrl121);
            System.Web.UI.WebControls.HiddenField @__ctrl122;
            @__ctrl122 = this.__BuildControlHdnDept();
            @__parser.AddParsedSubObject(@__ctrl122);
            System.Web.UI.LiteralControl @__ctrl123;
            @__ctrl123 = this.__BuildControl__control224();
            @__parser.AddParsedSubObject(@__ctrl123);
            System.Web.UI.WebControls.HiddenField @__ctrl124;
            @__ctrl124 = this.__BuildControlHdnDivision();
            @__parser.AddParsedSubObject(@__ctrl124);
            System.Web.UI.LiteralControl @__ctrl125;
            @__ctrl125 = this.__BuildControl__control225();
            @__parser.AddParsedSubObject(@__ctrl125);
            System.Web.UI.WebControls.HiddenField @__ctrl126;
            @__ctrl126 = this.__BuildControlHdnUnit();
            @__parser.AddParsedSubObject(@__ctrl126);
            System.Web.UI.LiteralControl @__ctrl127;
            @__ctrl127 = this.__BuildControl__control226();
            @__parser.AddParsedSubObject(@__ctrl127);
            System.Web.UI.WebControls.HiddenField @__ctrl128;
            @__ctrl128 = this.__BuildControlHdnCategory();
            @__parser.AddParsedSubObject(@__ctrl128);
            System.Web.UI.LiteralControl @__ctrl129;
            @__ctrl129 = this.__BuildControl__control227();
            @__parser.AddParsedSubObject(@__ctrl129);
            System.Web.UI.WebControls.HiddenField @__ctrl130;
            @__ctrl130 = this.__BuildControlHdnGroup();
            @__parser.AddParsedSubObject(@__ctrl130);
            System.Web.UI.LiteralControl @__ctrl131;
            @__ctrl131 = this.__BuildControl__control228();
            @__parser.AddParsedSubObject(@__ctrl131);
            System.Web.UI.WebControls.HiddenField @__ctrl132;
            @__ctrl132 = this.__BuildControlhdnRequestType();
            @__parser.AddParsedSubObject(@__ctrl132);
            System.Web.UI.LiteralControl @__ctrl133;
            @__ctrl133 = this.__BuildControl__control229();
            @__parser.AddParsedSubObject(@__ctrl133);
            // hdnCall is set to strweb when Context.Items["ReQuestCall"] is present.
            // btnViewReport_Click checks it to decide whether to hide the form and then overwrites
            // it with strLvAppRpt.
            System.Web.UI.WebControls.HiddenField @__ctrl134;
            @__ctrl134 = this.__BuildControlhdnCall();
            @__parser.AddParsedSubObject(@__ctrl134);
            System.Web.UI.LiteralControl @__ctrl135;
            @__ctrl135 = this.__BuildControl__control230();
            @__parser.AddParsedSubObject(@__ctrl135);
            System.Web.UI.WebControls.HiddenField @__ctrl136;
            @__ctrl136 = this.__BuildControlHdnEmp();
            @__parser.AddParsedSubObject(@__ctrl136);
            System.Web.UI.LiteralControl @__ctrl137;
            @__ctrl137 = this.__BuildControl__control231();
            @__parser.AddParsedSubObject(@__ctrl137);
            System.Web.UI.WebControls.HiddenField @__ctrl138;
            @__ctrl138 = this.__BuildControlHdnEmp0();
            @__parser.AddParsedSubObject(@__ctrl138);
            System.Web.UI.LiteralControl @__ctrl139;
            @__ctrl139 = this.__BuildControl__control232();
            @__parser.AddParsedSubObject(@__ctrl139);
            System.Web.UI.WebControls.HiddenField @__ctrl140;
            @__ctrl140 = this.__BuildControlhdnEmpStatus();
            @__parser.AddParsedSubObject(@__ctrl140);
            System.Web.UI.LiteralControl @__ctrl141;
            @__ctrl141 = this.__BuildControl__control233();
            @__parser.AddParsedSubObject(@__ctrl141);
            System.Web.UI.WebControls.HiddenField @__ctrl142;
            @__ctrl142 = this.__BuildControlhdnMngStatus();
            @__parser.AddParsedSubObject(@__ctrl142);
            System.Web.UI.LiteralControl @__ctrl143;
            @__ctrl143 = this.__BuildControl__control234();
            @__parser.AddParsedSubObject(@__ctrl143);
            System.Web.UI.WebControls.HiddenField @__ctrl144;
            @__ctrl144 = this.__BuildControlhdnFilterCond0();
            @__parser.AddParsedSubObject(@__ctrl144);
            System.Web.UI.LiteralControl @__ctrl145;
            @__ctrl145 = this.__BuildControl__control235();
            @__parser.AddParsedSubObject(@__ctrl145);
            System.Web.UI.WebControls.HiddenField @__ctrl146;
            @__ctrl146 = this.__BuildControlhdnUAEVersion();
            @__parser.AddParsedSubObject(@__ctrl146);
            System.Web.UI.LiteralControl @__ctrl147;
            @__ctrl147 = this.__BuildControl__control236();
            @__parser.AddParsedSubObject(@__ctrl147);
            System.Web.UI.WebControls.HiddenField @__ctrl148;
            @__ctrl148 = this.__BuildControlhdnCOAdjDaysSetting();
            @__parser.AddParsedSubObject(@__ctrl148);
            System.Web.UI.LiteralControl @__ctrl149;
            @__ctrl149 = this.__BuildControl__control237();
            @__parser.AddParsedSubObject(@__ctrl149);
            // Trace data for the panel is recorded only after every child has been added.
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            21702, 
                            49630, 
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace literal. Unlike the other literals built here, it also records the page as
        /// its template control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control238() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            @__ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            71332, 
                            18, 
                            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the report view's outer SpineTabBody table, 98% wide, together with its first row
        /// and the SpineTD cell that holds lblReportVwHeader.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control239() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"98%\">\r\n                        <tr>\r\n                            <td class=\"SpineTD\">\r\n                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            71413, 
                            208, 
                            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the report view header with fixed text and the page skin applied.
        /// btnViewReport_Click makes it visible when a report is shown, and btnBack_Click hides it
        /// again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblReportVwHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblReportVwHeader = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblReportVwHeader";
            @__ctrl.Text = "Leave Adjustment List Report";
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            71621, 
                            97, 
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the header cell and row, then opens a 20-pixel row whose cell holds Label13.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control240() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr style=\"height: 20px\">\r\n                            <td>\r\n                                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            71718, 
                            185, 
                            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Label13 gets a red foreground color but no text here, so the red applies to whatever
        /// text is assigned to it later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            71903, 
                            67, 
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Opens the nested layout: a full-width table, a 40-pixel-high cell, and an inner table
        /// whose first cell holds lblMsg0 on the left.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control241() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table style=\"width: 100%\">\r\n                                    <tr>\r\n                                        <td style=\"height: 40px\">\r\n                                            <table width=\"100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            71970, 
                            568, 
                            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblMsg0 with bold turned off. Page_Load hides it on every request, then for a
        /// GROUP_OF_COMPANY session shows it with strSelFilter in red.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg0() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg0";
            @__ctrl.Font.Bold = false;
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            72538, 
                            69, 
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes lblMsg0's cell and opens a right-aligned cell, so the back button lines up on the
        /// right edge of the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control242() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"right\">\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            72607, 
                            189, 
                            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Whitespace before btnBack inside the right-aligned cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control243() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            72901, 
                            58, 
                            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the back button and wires Click to btnBack_Click when the control is built, so a
        /// postback from this button runs that handler. The handler hides the header and the exit
        /// button, shows pnlReportForm and hides pnlReportDisplay. This returns the user to the
        /// selection form without running the report again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBack() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Back to selection";
            @__ctrl.ID = "btnBack";
            @__ctrl.Click += new System.EventHandler(this.btnBack_Click);
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            72959, 
                            91, 
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the inner table, adds a row holding a horizontal rule, and opens the cell that
        /// hosts ReportViewer1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control244() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            <hr />\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            73050, 
                            622, 
                            true});
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ReportViewer1 at 100% width and a fixed 600-pixel height. btnViewReport_Click
        /// passes this instance to CreateXRDDataset, which fills it with the report data.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Microsoft.Reporting.WebForms.ReportViewer __BuildControlReportViewer1() {
            Microsoft.Reporting.WebForms.ReportViewer @__ctrl;
            @__ctrl = new Microsoft.Reporting.WebForms.ReportViewer();
            this.ReportViewer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ReportViewer1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(600, System.Web.UI.WebControls.UnitType.Pixel);
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            73672, 
                            149, 
                            false});
            return @__ctrl;
        }
        
        /// <summary>
        /// Closes the viewer's cell, row and inner table, adds a 20-pixel spacer row, and ends the
        /// outer table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control245() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                                <tr style=\"height: 20px\">\r\n                                    <td></td>\r\n                                </tr>\r\n                    </table>\r\n                ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, 
                            null, 
                            73821, 
                            325, 
                            true});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
