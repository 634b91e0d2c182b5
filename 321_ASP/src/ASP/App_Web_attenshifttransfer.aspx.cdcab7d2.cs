#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// atten_attenshifttransfer_aspx类。
    /// </summary>
    /// <remarks>
    /// 自动生成的类。
    /// </remarks>
    public partial class atten_attenshifttransfer_aspx : global::AttenShiftTransfer, System.Web.IHttpHandler {
        /// <summary>
        /// Builds View1 and appends its children in the order they appear in the markup,
        /// alternating LiteralControl blocks of static HTML with server controls. Rendering follows
        /// the order of the AddParsedSubObject calls, so moving a call moves that control on the
        /// page. The DebuggerNonUserCode attribute on this and every other builder makes the
        /// debugger step over them by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlView1() {
                System.Web.UI.WebControls.View @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.View();
                // The View is stored in the page field before its children are added, so page code
                // can reach View1 once the tree is complete. The field is overwritten each time
                // this builder runs.
                this.View1 = @__ctrl;
                @__ctrl.ID = "View1";
                System.Web.UI.LiteralControl __ctrl1;
                __ctrl1 = this.__BuildControl__control10();
                // The View is cast to IParserAccessor once, and that one accessor receives every
                // child below. AddParsedSubObject is the hook through which a control receives
                // children declared in its markup.
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(__ctrl1);
                System.Web.UI.LiteralControl __ctrl2;
                __ctrl2 = this.__BuildControl__control11();
                __parser.AddParsedSubObject(__ctrl2);
                System.Web.UI.WebControls.Label __ctrl3;
                __ctrl3 = this.__BuildControlLabel10();
                __parser.AddParsedSubObject(__ctrl3);
                System.Web.UI.LiteralControl __ctrl4;
                __ctrl4 = this.__BuildControl__control12();
                __parser.AddParsedSubObject(__ctrl4);
                // drpShiftTransferType sits between Label10 and the from-date block. Its items and
                // any postback behaviour come from its own builder, not from this method.
                System.Web.UI.WebControls.DropDownList __ctrl5;
                __ctrl5 = this.__BuildControldrpShiftTransferType();
                __parser.AddParsedSubObject(__ctrl5);
                System.Web.UI.LiteralControl __ctrl6;
                __ctrl6 = this.__BuildControl__control13();
                __parser.AddParsedSubObject(__ctrl6);
                System.Web.UI.WebControls.Label __ctrl7;
                __ctrl7 = this.__BuildControlLabel5();
                __parser.AddParsedSubObject(__ctrl7);
                System.Web.UI.LiteralControl __ctrl8;
                __ctrl8 = this.__BuildControl__control14();
                __parser.AddParsedSubObject(__ctrl8);
                System.Web.UI.WebControls.TextBox __ctrl9;
                __ctrl9 = this.__BuildControltxtFromDate();
                __parser.AddParsedSubObject(__ctrl9);
                System.Web.UI.LiteralControl __ctrl10;
                __ctrl10 = this.__BuildControl__control15();
                __parser.AddParsedSubObject(__ctrl10);
                // The AjaxControlToolkit CalendarExtender is added right after txtFromDate and a
                // literal. An extender is tied to its target through TargetControlID, so it must
                // be able to find txtFromDate in the same naming scope. Moving the text box into
                // another naming container would break that link.
                AjaxControlToolkit.CalendarExtender __ctrl11;
                __ctrl11 = this.__BuildControltxtFromDate_CalendarExtender();
                __parser.AddParsedSubObject(__ctrl11);
                System.Web.UI.LiteralControl __ctrl12;
                __ctrl12 = this.__BuildControl__control16();
                __parser.AddParsedSubObject(__ctrl12);
                // pnlShiftFilter is added as a single child. Whatever it contains is built in its
                // own builder, so it renders as one block between the date section and the
                // organisation filters.
                System.Web.UI.WebControls.Panel __ctrl13;
                __ctrl13 = this.__BuildControlpnlShiftFilter();
                __parser.AddParsedSubObject(__ctrl13);
                System.Web.UI.LiteralControl __ctrl14;
                __ctrl14 = this.__BuildControl__control28();
                __parser.AddParsedSubObject(__ctrl14);
                // Nine caption label and input pairs follow, one each for company, grade, branch,
                // department, division, unit, category, group and employee. The employee-status
                // radio list and its hidden field are inserted just before the employee pair.
                System.Web.UI.WebControls.Label __ctrl15;
                __ctrl15 = this.__BuildControlLabel1();
                __parser.AddParsedSubObject(__ctrl15);
                System.Web.UI.LiteralControl __ctrl16;
                __ctrl16 = this.__BuildControl__control29();
                __parser.AddParsedSubObject(__ctrl16);
                System.Web.UI.WebControls.Label __ctrl17;
                __ctrl17 = this.__BuildControllblCompany();
                __parser.AddParsedSubObject(__ctrl17);
                System.Web.UI.LiteralControl __ctrl18;
                __ctrl18 = this.__BuildControl__control30();
                __parser.AddParsedSubObject(__ctrl18);
                System.Web.UI.WebControls.TextBox __ctrl19;
                __ctrl19 = this.__BuildControltxtCompanyName();
                __parser.AddParsedSubObject(__ctrl19);
                System.Web.UI.LiteralControl __ctrl20;
                __ctrl20 = this.__BuildControl__control31();
                __parser.AddParsedSubObject(__ctrl20);
                System.Web.UI.WebControls.Label __ctrl21;
                __ctrl21 = this.__BuildControllblGrade();
                __parser.AddParsedSubObject(__ctrl21);
                System.Web.UI.LiteralControl __ctrl22;
                __ctrl22 = this.__BuildControl__control32();
                __parser.AddParsedSubObject(__ctrl22);
                System.Web.UI.WebControls.TextBox __ctrl23;
                __ctrl23 = this.__BuildControllGrade();
                __parser.AddParsedSubObject(__ctrl23);
                System.Web.UI.LiteralControl __ctrl24;
                __ctrl24 = this.__BuildControl__control33();
                __parser.AddParsedSubObject(__ctrl24);
                System.Web.UI.WebControls.Label __ctrl25;
                __ctrl25 = this.__BuildControllblBranch();
                __parser.AddParsedSubObject(__ctrl25);
                System.Web.UI.LiteralControl __ctrl26;
                __ctrl26 = this.__BuildControl__control34();
                __parser.AddParsedSubObject(__ctrl26);
                System.Web.UI.WebControls.TextBox __ctrl27;
                __ctrl27 = this.__BuildControllBranch();
                __parser.AddParsedSubObject(__ctrl27);
                System.Web.UI.LiteralControl __ctrl28;
                __ctrl28 = this.__BuildControl__control35();
                __parser.AddParsedSubObject(__ctrl28);
                System.Web.UI.WebControls.Label __ctrl29;
                __ctrl29 = this.__BuildControllblDepartment();
                __parser.AddParsedSubObject(__ctrl29);
                System.Web.UI.LiteralControl __ctrl30;
                __ctrl30 = this.__BuildControl__control36();
                __parser.AddParsedSubObject(__ctrl30);
                System.Web.UI.WebControls.TextBox __ctrl31;
                __ctrl31 = this.__BuildControllDept();
                __parser.AddParsedSubObject(__ctrl31);
                System.Web.UI.LiteralControl __ctrl32;
                __ctrl32 = this.__BuildControl__control37();
                __parser.AddParsedSubObject(__ctrl32);
                System.Web.UI.WebControls.Label __ctrl33;
                __ctrl33 = this.__BuildControllblDivision();
                __parser.AddParsedSubObject(__ctrl33);
                System.Web.UI.LiteralControl __ctrl34;
                __ctrl34 = this.__BuildControl__control38();
                __parser.AddParsedSubObject(__ctrl34);
                System.Web.UI.WebControls.TextBox __ctrl35;
                __ctrl35 = this.__BuildControllDivision();
                __parser.AddParsedSubObject(__ctrl35);
                System.Web.UI.LiteralControl __ctrl36;
                __ctrl36 = this.__BuildControl__control39();
                __parser.AddParsedSubObject(__ctrl36);
                System.Web.UI.WebControls.Label __ctrl37;
                __ctrl37 = this.__BuildControllblUnit();
                __parser.AddParsedSubObject(__ctrl37);
                System.Web.UI.LiteralControl __ctrl38;
                __ctrl38 = this.__BuildControl__control40();
                __parser.AddParsedSubObject(__ctrl38);
                System.Web.UI.WebControls.TextBox __ctrl39;
                __ctrl39 = this.__BuildControllUnit();
                __parser.AddParsedSubObject(__ctrl39);
                System.Web.UI.LiteralControl __ctrl40;
                __ctrl40 = this.__BuildControl__control41();
                __parser.AddParsedSubObject(__ctrl40);
                System.Web.UI.WebControls.Label __ctrl41;
                __ctrl41 = this.__BuildControllblCategory();
                __parser.AddParsedSubObject(__ctrl41);
                System.Web.UI.LiteralControl __ctrl42;
                __ctrl42 = this.__BuildControl__control42();
                __parser.AddParsedSubObject(__ctrl42);
                System.Web.UI.WebControls.TextBox __ctrl43;
                __ctrl43 = this.__BuildControllCategory();
                __parser.AddParsedSubObject(__ctrl43);
                System.Web.UI.LiteralControl __ctrl44;
                __ctrl44 = this.__BuildControl__control43();
                __parser.AddParsedSubObject(__ctrl44);
                System.Web.UI.WebControls.Label __ctrl45;
                __ctrl45 = this.__BuildControllblGroup();
                __parser.AddParsedSubObject(__ctrl45);
                System.Web.UI.LiteralControl __ctrl46;
                __ctrl46 = this.__BuildControl__control44();
                __parser.AddParsedSubObject(__ctrl46);
                System.Web.UI.WebControls.TextBox __ctrl47;
                __ctrl47 = this.__BuildControllGroup();
                __parser.AddParsedSubObject(__ctrl47);
                System.Web.UI.LiteralControl __ctrl48;
                __ctrl48 = this.__BuildControl__control45();
                __parser.AddParsedSubObject(__ctrl48);
                System.Web.UI.WebControls.Label __ctrl49;
                __ctrl49 = this.__BuildControllblEmployeeStatus();
                __parser.AddParsedSubObject(__ctrl49);
                System.Web.UI.LiteralControl __ctrl50;
                __ctrl50 = this.__BuildControl__control46();
                __parser.AddParsedSubObject(__ctrl50);
                // rdoEmp is immediately followed by a literal and hdnEmpStatus. A change to one of
                // these two controls may need a matching change to the other.
                System.Web.UI.WebControls.RadioButtonList __ctrl51;
                __ctrl51 = this.__BuildControlrdoEmp();
                __parser.AddParsedSubObject(__ctrl51);
                System.Web.UI.LiteralControl __ctrl52;
                __ctrl52 = this.__BuildControl__control52();
                __parser.AddParsedSubObject(__ctrl52);
                System.Web.UI.WebControls.HiddenField __ctrl53;
                __ctrl53 = this.__BuildControlhdnEmpStatus();
                __parser.AddParsedSubObject(__ctrl53);
                System.Web.UI.LiteralControl __ctrl54;
                __ctrl54 = this.__BuildControl__control53();
                __parser.AddParsedSubObject(__ctrl54);
                System.Web.UI.WebControls.Label __ctrl55;
                __ctrl55 = this.__BuildControllblEmployee();
                __parser.AddParsedSubObject(__ctrl55);
                System.Web.UI.LiteralControl __ctrl56;
                __ctrl56 = this.__BuildControl__control54();
                __parser.AddParsedSubObject(__ctrl56);
                System.Web.UI.WebControls.TextBox __ctrl57;
                __ctrl57 = this.__BuildControllEmp();
                __parser.AddParsedSubObject(__ctrl57);
                System.Web.UI.LiteralControl __ctrl58;
                __ctrl58 = this.__BuildControl__control55();
                __parser.AddParsedSubObject(__ctrl58);
                // lblErrF and lblMsgF come between the employee input and the buttons in document
                // order. Any text written to them therefore appears before btnOK, btnClearAll,
                // btnTransferEmpShiftReport and btnSingleShiftTransfer.
                System.Web.UI.WebControls.Label __ctrl59;
                __ctrl59 = this.__BuildControllblErrF();
                __parser.AddParsedSubObject(__ctrl59);
                System.Web.UI.LiteralControl __ctrl60;
                __ctrl60 = this.__BuildControl__control56();
                __parser.AddParsedSubObject(__ctrl60);
                System.Web.UI.WebControls.Label __ctrl61;
                __ctrl61 = this.__BuildControllblMsgF();
                __parser.AddParsedSubObject(__ctrl61);
                System.Web.UI.LiteralControl __ctrl62;
                __ctrl62 = this.__BuildControl__control57();
                __parser.AddParsedSubObject(__ctrl62);
                System.Web.UI.WebControls.Button __ctrl63;
                __ctrl63 = this.__BuildControlbtnOK();
                __parser.AddParsedSubObject(__ctrl63);
                System.Web.UI.LiteralControl __ctrl64;
                __ctrl64 = this.__BuildControl__control58();
                __parser.AddParsedSubObject(__ctrl64);
                System.Web.UI.WebControls.Button __ctrl65;
                __ctrl65 = this.__BuildControlbtnClearAll();
                __parser.AddParsedSubObject(__ctrl65);
                System.Web.UI.LiteralControl __ctrl66;
                __ctrl66 = this.__BuildControl__control59();
                __parser.AddParsedSubObject(__ctrl66);
                System.Web.UI.WebControls.Button __ctrl67;
                __ctrl67 = this.__BuildControlbtnTransferEmpShiftReport();
                __parser.AddParsedSubObject(__ctrl67);
                // Two literal blocks are added back to back with no server control between them.
                // Their HTML is emitted as one contiguous run between the report button and the
                // single-transfer button.
                System.Web.UI.LiteralControl __ctrl68;
                __ctrl68 = this.__BuildControl__control60();
                __parser.AddParsedSubObject(__ctrl68);
                System.Web.UI.LiteralControl __ctrl69;
                __ctrl69 = this.__BuildControl__control61();
                __parser.AddParsedSubObject(__ctrl69);
                System.Web.UI.WebControls.Button __ctrl70;
                __ctrl70 = this.__BuildControlbtnSingleShiftTransfer();
                __parser.AddParsedSubObject(__ctrl70);
                System.Web.UI.LiteralControl __ctrl71;
                __ctrl71 = this.__BuildControl__control62();
                __parser.AddParsedSubObject(__ctrl71);
                // The tail of the view is a run of HiddenField controls in this order: txtHFld and
                // hdnFilterCond, then HdnGrade through HdnEmp, then HdnShift, HdnNewShift,
                // HdnSShift and HdnNewSShift, then hdnCallFrm, with HdnCompany last. Hidden fields
                // render as hidden inputs, so their values are posted back with the form and can
                // be changed by client script without being displayed.
                System.Web.UI.WebControls.HiddenField __ctrl72;
                __ctrl72 = this.__BuildControltxtHFld();
                __parser.AddParsedSubObject(__ctrl72);
                System.Web.UI.LiteralControl __ctrl73;
                __ctrl73 = this.__BuildControl__control63();
                __parser.AddParsedSubObject(__ctrl73);
                System.Web.UI.WebControls.HiddenField __ctrl74;
                __ctrl74 = this.__BuildControlhdnFilterCond();
                __parser.AddParsedSubObject(__ctrl74);
                System.Web.UI.LiteralControl __ctrl75;
                __ctrl75 = this.__BuildControl__control64();
                __parser.AddParsedSubObject(__ctrl75);
                System.Web.UI.WebControls.HiddenField __ctrl76;
                __ctrl76 = this.__BuildControlHdnGrade();
                __parser.AddParsedSubObject(__ctrl76);
                System.Web.UI.LiteralControl __ctrl77;
                __ctrl77 = this.__BuildControl__control65();
                __parser.AddParsedSubObject(__ctrl77);
                System.Web.UI.WebControls.HiddenField __ctrl78;
                __ctrl78 = this.__BuildControlHdnBranch();
                __parser.AddParsedSubObject(__ctrl78);
                System.Web.UI.LiteralControl __ctrl79;
                __ctrl79 = this.__BuildControl__control66();
                __parser.AddParsedSubObject(__ctrl79);
                System.Web.UI.WebControls.HiddenField __ctrl80;
                __ctrl80 = this.__BuildControlHdnDept();
                __parser.AddParsedSubObject(__ctrl80);
                System.Web.UI.LiteralControl __ctrl81;
                __ctrl81 = this.__BuildControl__control67();
                __parser.AddParsedSubObject(__ctrl81);
                System.Web.UI.WebControls.HiddenField __ctrl82;
                __ctrl82 = this.__BuildControlHdnDivision();
                __parser.AddParsedSubObject(__ctrl82);
                System.Web.UI.LiteralControl __ctrl83;
                __ctrl83 = this.__BuildControl__control68();
                __parser.AddParsedSubObject(__ctrl83);
                System.Web.UI.WebControls.HiddenField __ctrl84;
                __ctrl84 = this.__BuildControlHdnUnit();
                __parser.AddParsedSubObject(__ctrl84);
                System.Web.UI.LiteralControl __ctrl85;
                __ctrl85 = this.__BuildControl__control69();
                __parser.AddParsedSubObject(__ctrl85);
                System.Web.UI.WebControls.HiddenField __ctrl86;
                __ctrl86 = this.__BuildControlHdnCategory();
                __parser.AddParsedSubObject(__ctrl86);
                System.Web.UI.LiteralControl __ctrl87;
                __ctrl87 = this.__BuildControl__control70();
                __parser.AddParsedSubObject(__ctrl87);
                System.Web.UI.WebControls.HiddenField __ctrl88;
                __ctrl88 = this.__BuildControlHdnGroup();
                __parser.AddParsedSubObject(__ctrl88);
                System.Web.UI.LiteralControl __ctrl89;
                __ctrl89 = this.__BuildControl__control71();
                __parser.AddParsedSubObject(__ctrl89);
                System.Web.UI.WebControls.HiddenField __ctrl90;
                __ctrl90 = this.__BuildControlHdnEmp();
                __parser.AddParsedSubObject(__ctrl90);
                System.Web.UI.LiteralControl __ctrl91;
                __ctrl91 = this.__BuildControl__control72();
                __parser.AddParsedSubObject(__ctrl91);
                System.Web.UI.WebControls.HiddenField __ctrl92;
                __ctrl92 = this.__BuildControlHdnShift();
                __parser.AddParsedSubObject(__ctrl92);
                System.Web.UI.LiteralControl __ctrl93;
                __ctrl93 = this.__BuildControl__control73();
                __parser.AddParsedSubObject(__ctrl93);
                System.Web.UI.WebControls.HiddenField __ctrl94;
                __ctrl94 = this.__BuildControlHdnNewShift();
                __parser.AddParsedSubObject(__ctrl94);
                System.Web.UI.LiteralControl __ctrl95;
                __ctrl95 = this.__BuildControl__control74();
                __parser.AddParsedSubObject(__ctrl95);
                System.Web.UI.WebControls.HiddenField __ctrl96;
                __ctrl96 = this.__BuildControlHdnSShift();
                __parser.AddParsedSubObject(__ctrl96);
                System.Web.UI.LiteralControl __ctrl97;
                __ctrl97 = this.__BuildControl__control75();
                __parser.AddParsedSubObject(__ctrl97);
                System.Web.UI.WebControls.HiddenField __ctrl98;
                __ctrl98 = this.__BuildControlHdnNewSShift();
                __parser.AddParsedSubObject(__ctrl98);
                System.Web.UI.LiteralControl __ctrl99;
                __ctrl99 = this.__BuildControl__control76();
                __parser.AddParsedSubObject(__ctrl99);
                System.Web.UI.WebControls.HiddenField __ctrl100;
                __ctrl100 = this.__BuildControlhdnCallFrm();
                __parser.AddParsedSubObject(__ctrl100);
                System.Web.UI.LiteralControl __ctrl101;
                __ctrl101 = this.__BuildControl__control77();
                __parser.AddParsedSubObject(__ctrl101);
                System.Web.UI.WebControls.HiddenField __ctrl102;
                __ctrl102 = this.__BuildControlHdnCompany();
                __parser.AddParsedSubObject(__ctrl102);
                System.Web.UI.LiteralControl __ctrl103;
                __ctrl103 = this.__BuildControl__control78();
                __parser.AddParsedSubObject(__ctrl103);
                // The View is passed to __PageInspector_SetTraceData with two integers and the
                // flag false. Across this class the flag is true for every LiteralControl and
                // false for every other control passed to this method.
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            6879,
                            23043,
                            false});
                // The View is returned rather than attached here, so the caller decides where
                // View1 sits in the tree.
                return @__ctrl;
            }
        
        /// <summary>
        /// Literal builders like this one wrap a fixed whitespace or HTML string in a
        /// LiteralControl. The text is written out verbatim at render time, so editing the string
        /// changes the page markup directly. No ID is set on these literals, so page code cannot
        /// look them up by name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control79() {
                System.Web.UI.LiteralControl @__ctrl;
                // The string is only a line break plus indentation. It shapes the page source, but
                // in HTML whitespace between elements it does not change the layout.
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                        ");
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            29922,
                            26,
                            true});
                return @__ctrl;
            }
        
        /// <summary>
        /// Same pattern as the previous builder with a longer indent. A control instance can belong
        /// to only one parent's Controls collection, so each whitespace run needs its own object
        /// rather than a shared literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control80() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            29984,
                            30,
                            true});
                return @__ctrl;
            }
        
        /// <summary>
        /// Builds HdnTransferType, a hidden input that starts with a preset value and a fixed
        /// client id.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlHdnTransferType() {
                System.Web.UI.WebControls.HiddenField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.HiddenField();
                // Only this field holds a server-side reference to the hidden input after the tree
                // is built.
                this.HdnTransferType = @__ctrl;
                @__ctrl.ID = "HdnTransferType";
                // "1" is the value on a fresh request. On a postback, the value the browser
                // submits replaces it once post data is loaded, so script or server code that
                // changes the field overrides this default.
                @__ctrl.Value = "1";
                // ClientIDMode.Static makes the rendered id exactly "HdnTransferType" regardless
                // of the containers around it, so client script can find the input by that literal
                // id. A second Static control with the same ID on the page would produce duplicate
                // ids in the HTML.
                @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            30014,
                            87,
                            false});
                return @__ctrl;
            }
        
        /// <summary>
        /// Opens a full-width table with zero padding and spacing and leaves a td open for lblErr0.
        /// The closing tags arrive in __BuildControl__control82, so the literals between them must
        /// stay in this order or the HTML will not nest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control81() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <table cellpadding=\"0\" cellspacing=\"0\" style=\"width: 100%\">\r\n                                <tr>\r\n                                    <td>\r\n                                        ");
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            30101,
                            211,
                            true});
                return @__ctrl;
            }
        
        /// <summary>
        /// Builds lblErr0, a message label with a fixed colour and CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblErr0() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                this.lblErr0 = @__ctrl;
                // ApplyStyleSheetSkin runs before any property is set. Values assigned afterwards
                // therefore override matching skin values from the page's style-sheet theme;
                // moving this call below the assignments would let the skin win.
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "lblErr0";
                // FromArgb with three components builds an opaque colour from red 0, green 102 and
                // blue 153. lblCaption uses the same triple, so both labels share one text colour.
                @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
                // CssClass "spnMsg" adds a stylesheet class. ForeColor is rendered as an inline
                // style, and inline styles take precedence over a class rule for the same CSS
                // property.
                @__ctrl.CssClass = "spnMsg";
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            30312,
                            89,
                            false});
                return @__ctrl;
            }
        
        /// <summary>
        /// Closes the message row and emits a notes card whose single note pairs a grey swatch
        /// (#DDD) with the caption "Day Lock entry will not be editable". It then opens a colspan 3
        /// cell for lblCaption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control82() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td class=\"padTop10\">\r\n                                        <div class=\"EmpNote1\">\r\n                                            <div class=\'card mainBox\'>\r\n                                                <div><b>Notes :</b></div>\r\n                                                <div class=\'upperBox\'>\r\n                                                    <div class=\'colorLegend\' style=\"background-color: #DDD\"></div>\r\n                                                    <div class=\'captionLegend\'>\r\n                                                        Day Lock entry will not be editable\r\n                                                    </div>\r\n                                                </div>\r\n                                            </div>\r\n                                        </div>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td colspan=\"3\" class=\"padBotm10\">\r\n                                        ");
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            30401,
                            1202,
                            true});
                return @__ctrl;
            }
        
        /// <summary>
        /// Builds lblCaption, a bold, small, non-underlined heading label in the same colour as
        /// lblErr0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCaption() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                this.lblCaption = @__ctrl;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "lblCaption";
                @__ctrl.Font.Bold = true;
                // FontUnit.Small is a named relative size that renders as the CSS keyword small,
                // not a pixel value. It scales with the browser's base font.
                @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Small;
                @__ctrl.Font.Underline = false;
                @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            31603,
                            177,
                            false});
                return @__ctrl;
            }
        
        /// <summary>
        /// Closes the caption row and opens a colspan 3 cell with three nested div wrappers. These
        /// stay open for whatever follows in the tree, so later literals must close them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control83() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n\r\n                                <tr>\r\n                                    <td colspan=\"3\">\r\n                                        <div class=\"container-table100\">\r\n                                            <div class=\"wrap-table100\">\r\n                                                <div class=\"table100 ver1 m-b-110\">\r\n                                                    ");
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            31780,
                            462,
                            true});
                return @__ctrl;
            }
        
        /// <summary>
        /// Sets a white background and a foreground of RGB 0,0,102 on the TableItemStyle passed in.
        /// The method changes that object in place and returns nothing, so the caller chooses which
        /// style it configures.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control84(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
                @__ctrl.BackColor = System.Drawing.Color.White;
                @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            }
        
        /// <summary>
        /// Assigns only the "tablerow" CSS class to the style passed in, leaving its colours,
        /// borders and sizes as they already are.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control85(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
                @__ctrl.CssClass = "tablerow";
            }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control89() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
                // TemplateControl is set to this page, so the control treats the page as the
                // template that contains it. That affects how relative paths and template-level
                // lookups resolve for controls created from a template.
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            33487,
                            70,
                            true});
                return @__ctrl;
            }
        
        /// <summary>
        /// Builds the header check box chkAll. A new instance is returned on every call because the
        /// header template is instantiated again each time the owning control recreates its header.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control90() {
                System.Web.UI.WebControls.CheckBox @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.CheckBox();
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this);
                // chkAll gets no AutoPostBack, handler or text here. Its only configuration is its
                // ID and the skin applied above.
                @__ctrl.ID = "chkAll";
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            33557,
                            43,
                            false});
                return @__ctrl;
            }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control91() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            33600,
                            66,
                            true});
                return @__ctrl;
            }
        
        /// <summary>
        /// Header template body for the selection column. It appends a literal, the chkAll check
        /// box and another literal to the container supplied when the template is instantiated.
        /// Nothing is kept in a page field, so each header instance owns its own controls.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control88(System.Web.UI.Control @__ctrl) {
                System.Web.UI.LiteralControl __ctrl1;
                __ctrl1 = this.__BuildControl__control89();
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(__ctrl1);
                System.Web.UI.WebControls.CheckBox __ctrl2;
                __ctrl2 = this.__BuildControl__control90();
                __parser.AddParsedSubObject(__ctrl2);
                System.Web.UI.LiteralControl __ctrl3;
                __ctrl3 = this.__BuildControl__control91();
                __parser.AddParsedSubObject(__ctrl3);
            }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control93() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            33763,
                            70,
                            true});
                return @__ctrl;
            }
        
        /// <summary>
        /// Builds the per-item check box; each call returns a fresh CheckBox that has no state of
        /// its own yet.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control94() {
                System.Web.UI.WebControls.CheckBox @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.CheckBox();
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this);
                // Every instantiation of the item template gets a check box with the same ID,
                // "chkItem". Code reading selections must therefore look it up by this ID within
                // each instantiated item's container, not at page level.
                @__ctrl.ID = "chkItem";
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            33833,
                            44,
                            false});
                return @__ctrl;
            }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control95() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            33877,
                            66,
                            true});
                return @__ctrl;
            }
        
        /// <summary>
        /// Item template body for the selection column, run once per data item when the template is
        /// instantiated. It mirrors the header template but with chkItem in place of chkAll.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control92(System.Web.UI.Control @__ctrl) {
                System.Web.UI.LiteralControl __ctrl1;
                __ctrl1 = this.__BuildControl__control93();
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(__ctrl1);
                System.Web.UI.WebControls.CheckBox __ctrl2;
                __ctrl2 = this.__BuildControl__control94();
                __parser.AddParsedSubObject(__ctrl2);
                System.Web.UI.LiteralControl __ctrl3;
                __ctrl3 = this.__BuildControl__control95();
                __parser.AddParsedSubObject(__ctrl3);
            }
        
        /// <summary>
        /// Configures the ItemStyle of the selection column only. The header cell's width is not
        /// set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control96(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
                // Unit(10D, Pixel) renders as a width of 10px on each item cell, just enough for a
                // check box.
                @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            }
        
        /// <summary>
        /// Builds the selection column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control87() {
                System.Web.UI.WebControls.TemplateField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.TemplateField();
                // The header uses CompiledTemplateBuilder because it only has to create controls.
                // Its delegate points at __BuildControl__control88, which runs each time the
                // header is instantiated.
                @__ctrl.HeaderTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control88))));
                // The item template uses CompiledBindableTemplateBuilder with a null
                // extract-values method, so no two-way bound values are pulled back out of the
                // row. The state of chkItem has to be read from the control itself.
                @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control92), null)));
                // ItemStyle is an existing style object on the field, so __BuildControl__control96
                // configures it in place rather than replacing it.
                this.__BuildControl__control96(@__ctrl.ItemStyle);
                return @__ctrl;
            }
        
        /// <summary>
        /// Each BoundField reads its DataField from the current data item by name. If the bound
        /// data has no column with that name, data binding throws, so these strings must match the
        /// source's column names exactly, including case where the source is case-sensitive.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control97() {
                System.Web.UI.WebControls.BoundField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.BoundField();
                // TransId uses its field name unchanged as its header text.
                @__ctrl.DataField = "TransId";
                @__ctrl.HeaderText = "TransId";
                return @__ctrl;
            }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control98() {
                System.Web.UI.WebControls.BoundField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.BoundField();
                @__ctrl.DataField = "emp_code";
                @__ctrl.HeaderText = "emp_code";
                return @__ctrl;
            }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control99() {
                System.Web.UI.WebControls.BoundField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.BoundField();
                // emp_t_code is shown under "Employee Code", while the emp_code column before it
                // keeps its raw field name as its header.
                @__ctrl.DataField = "emp_t_code";
                @__ctrl.HeaderText = "Employee Code";
                return @__ctrl;
            }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control100() {
                System.Web.UI.WebControls.BoundField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.BoundField();
                @__ctrl.DataField = "emp_name";
                @__ctrl.HeaderText = "Employee Name";
                return @__ctrl;
            }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control101() {
                System.Web.UI.WebControls.BoundField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.BoundField();
                // Dt appears as "Last Transfer Date" with no DataFormatString, so each value
                // renders with its default string conversion under the current culture.
                @__ctrl.DataField = "Dt";
                @__ctrl.HeaderText = "Last Transfer Date";
                return @__ctrl;
            }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control104() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            34924,
                            70,
                            true});
                return @__ctrl;
            }
        
        /// <summary>
        /// Builds the header caption of the employee-choice column, a label with the fixed text
        /// "Transfer Employee Name". It is not stored in a page field, so server code can reach it
        /// only through the header container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control105() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "Label1";
                @__ctrl.Text = "Transfer Employee Name";
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            34994,
                            80,
                            false});
                return @__ctrl;
            }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control106() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            35074,
                            66,
                            true});
                return @__ctrl;
            }
        
        /// <summary>
        /// Header template body for the employee-choice column: a literal, the caption label, then
        /// another literal, appended to the supplied container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control103(System.Web.UI.Control @__ctrl) {
                System.Web.UI.LiteralControl __ctrl1;
                __ctrl1 = this.__BuildControl__control104();
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(__ctrl1);
                System.Web.UI.WebControls.Label __ctrl2;
                __ctrl2 = this.__BuildControl__control105();
                __parser.AddParsedSubObject(__ctrl2);
                System.Web.UI.LiteralControl __ctrl3;
                __ctrl3 = this.__BuildControl__control106();
                __parser.AddParsedSubObject(__ctrl3);
            }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control108() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                    ");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            35237,
                            70,
                            true});
                return @__ctrl;
            }
        
        /// <summary>
        /// Builds ddlEmpInfo, the per-item employee list. One list is created for every
        /// instantiation of the item template, and each binds on its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControl__control109() {
                System.Web.UI.WebControls.DropDownList @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
                @__ctrl.TemplateControl = this;
                @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "ddlEmpInfo";
                // DataSourceID names SqlDataSource2. The list looks up the data source by that ID
                // when it binds, searching outward from its own naming container, and binding
                // throws if no data source control with that ID is found.
                @__ctrl.DataSourceID = "SqlDataSource2";
                // Each source row becomes one option. For example, a row with emp_code 17 and
                // emp_name "A" shows "A" and posts the value "17". Both columns must exist in the
                // source's result or binding fails.
                @__ctrl.DataValueField = "emp_code";
                @__ctrl.DataTextField = "emp_name";
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            35307,
                            292,
                            false});
                return @__ctrl;
            }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control110() {
                System.Web.UI.LiteralControl @__ctrl;
                @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
                @__ctrl.TemplateControl = this;
                this.__PageInspector_SetTraceData(new object[] {
                            ((object)(@__ctrl)),
                            null,
                            35599,
                            66,
                            true});
                return @__ctrl;
            }
        
        /// <summary>
        /// Item template body for the employee-choice column. No selected value is bound here, so
        /// each row's list starts on its first item unless code sets a selection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control107(System.Web.UI.Control @__ctrl) {
                System.Web.UI.LiteralControl __ctrl1;
                __ctrl1 = this.__BuildControl__control108();
                System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
                __parser.AddParsedSubObject(__ctrl1);
                System.Web.UI.WebControls.DropDownList __ctrl2;
                __ctrl2 = this.__BuildControl__control109();
                __parser.AddParsedSubObject(__ctrl2);
                System.Web.UI.LiteralControl __ctrl3;
                __ctrl3 = this.__BuildControl__control110();
                __parser.AddParsedSubObject(__ctrl3);
            }
        
        /// <summary>
        /// Builds the employee-choice column. Unlike the selection column, it leaves ItemStyle
        /// untouched.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control102() {
                System.Web.UI.WebControls.TemplateField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.TemplateField();
                // The header delegate points at __BuildControl__control103, which supplies the
                // "Transfer Employee Name" caption.
                @__ctrl.HeaderTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control103))));
                // The null extract-values method means the chosen employee is never extracted
                // automatically. Server code has to read ddlEmpInfo from each row to learn which
                // employee was picked.
                @__ctrl.ItemTemplate = ((System.Web.UI.ITemplate)(new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control107), null)));
                return @__ctrl;
            }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control111() {
                System.Web.UI.WebControls.BoundField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.BoundField();
                // daylock is bound with its raw field name as its header, like TransId and
                // emp_code. As with every BoundField here, the column must exist in the bound
                // data.
                @__ctrl.DataField = "daylock";
                @__ctrl.HeaderText = "daylock";
                return @__ctrl;
            }
    }
}
#pragma warning restore 1591
