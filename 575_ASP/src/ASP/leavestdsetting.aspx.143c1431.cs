#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// leave_leavestdsetting_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Builds Panel4, a panel with the CSS classes "panel panel-default" holding 39 children:
        /// 20 literals, seven labels (Label33 to Label36 and Label58 to Label60) and twelve
        /// HtmlTableRow rows whose builders end in "Pre". The children are built and attached in
        /// one pass, so a new control has to be inserted at the right place between the literals
        /// that wrap it. __BuildControl__control84 calls this builder right after the
        /// chkExcludeWOPH check box and its trailing literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel4() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 956 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            // The page field is assigned before any property is set, so page code sees this
            // instance through Panel4 once the tab template has run; each later run of the
            // template overwrites the field with the newer panel.
            this.Panel4 = @__ctrl;
            
            #line default
            #line hidden
            // Setting TemplateControl ties the panel to this page rather than to the tab template
            // that creates it.
            @__ctrl.TemplateControl = this;
            // The skin is applied before ID and CssClass are assigned, so the explicit values set
            // below override any matching value from the page's style sheet theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 956 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.ID = "Panel4";
            
            #line default
            #line hidden
            
            #line 956 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.CssClass = "panel panel-default";
            
            #line default
            #line hidden
                        // The first child is a literal, and server controls then alternate with
                        // literals; every label or row sits between two fragments, so removing a
                        // control without its neighbouring literal shifts the table markup.
                        System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control621();
            // AddParsedSubObject is reached through the IParserAccessor interface. Its default
            // Control implementation adds the object to the panel's Controls collection, in call
            // order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControlLabel33();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control622();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControlLabel34();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control623();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControlLabel35();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control624();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.Label __ctrl8 = this.__BuildControlLabel36();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control625();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControlLabel58();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control626();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Label __ctrl12 = this.__BuildControlLabel59();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control627();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.Label __ctrl14 = this.__BuildControlLabel60();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control628();
            __parser.AddParsedSubObject(__ctrl15);
            // The twelve "Pre" rows are attached in the order PL, CL, SL, OL, CO, L1 to L5,
            // COMinus, LWP. This differs from the rows in __BuildControl__control84, where SL
            // comes before CL, there is no CO row and a COPlus row is added.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl16 = this.__BuildControltrPLPre();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control645();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl18 = this.__BuildControltrCLPre();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.LiteralControl __ctrl19 = this.__BuildControl__control662();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl20 = this.__BuildControltrSLPre();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.LiteralControl __ctrl21 = this.__BuildControl__control679();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl22 = this.__BuildControltrOLPre();
            __parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.LiteralControl __ctrl23 = this.__BuildControl__control696();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl24 = this.__BuildControltrCOPre();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.LiteralControl __ctrl25 = this.__BuildControl__control713();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl26 = this.__BuildControltrL1Pre();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.LiteralControl __ctrl27 = this.__BuildControl__control730();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl28 = this.__BuildControltrL2Pre();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.LiteralControl __ctrl29 = this.__BuildControl__control747();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl30 = this.__BuildControltrL3Pre();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.LiteralControl __ctrl31 = this.__BuildControl__control764();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl32 = this.__BuildControltrL4Pre();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.LiteralControl __ctrl33 = this.__BuildControl__control781();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl34 = this.__BuildControltrL5Pre();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.LiteralControl __ctrl35 = this.__BuildControl__control798();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl36 = this.__BuildControltrCOMinusPre();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.LiteralControl __ctrl37 = this.__BuildControl__control812();
            __parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl38 = this.__BuildControltrLWPPre();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.LiteralControl __ctrl39 = this.__BuildControl__control826();
            __parser.AddParsedSubObject(__ctrl39);
            // The finished panel is passed, with fixed values, to __PageInspector_SetTraceData. In
            // this file the last argument is false for every panel, check box and tab and true for
            // every literal; nothing here reads the values back.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        198443,
                        44954,
                        false});
            // Returns the panel to __BuildControl__control84, which attaches it to the template
            // container.
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the cell and row of the section above and opens a table row styled display: none,
        /// whose #f9f9f9 cell will hold chkAllowNegBal. The check box is still created on the
        /// server but is not shown in the browser. The fragment ends inside the open cell, which
        /// __BuildControl__control828 closes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control827() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 987 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr style=\"display: none\">\r\n                                                                                <td bgcolor=\"#f9f9f9\" style=\"width: 675px; height: 16px; vertical-align: middle;\">\r\n                                                                                    ";

#line default
#line hidden
            // This literal sets TemplateControl, while the literals inside pnlLeaveList
            // (__control829 to __control837) skip that step.
            @__ctrl.TemplateControl = this;
            // Like every builder here, it records trace data for the new control just before
            // returning it; the trailing true marks a literal.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        243397,
                        524,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds chkAllowNegBal, the check box whose text refers to allowing a negative leave
        /// balance during leave application. It sits in the hidden row opened by __control827. No
        /// AutoPostBack or CheckedChanged handler is set, so its state reaches the server only when
        /// another control posts the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAllowNegBal() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 990 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            // Assigned before the properties, so the page field always refers to the most recently
            // built instance.
            this.chkAllowNegBal = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 990 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.ID = "chkAllowNegBal";
            
            #line default
            #line hidden
            
            #line 990 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            // FromArgb with red, green and blue all 249 gives opaque light grey, because this
            // overload sets alpha to 255. 249 is 0xf9, so the box matches the #f9f9f9 bgcolor of
            // its cell.
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            
            #line default
            #line hidden
            
            #line 990 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            // A Unit of 24 with UnitType.Pixel renders as a height of 24px.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 990 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            // The text begins with a space, which separates the caption from the box when it is
            // rendered.
            @__ctrl.Text = " Allow Negative leave balance, while leave application";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        243921,
                        236,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control828() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 991 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                            <tr>\r\n                                                                                <td style=\"width: 675px; height: 15px\">\r\n                                                                                    ";

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        244157,
                        459,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// The first child of pnlLeaveList. It opens a nested table, its first row and that row's
        /// first cell, and leaves the cell open for chkPL1; __control837 closes this table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control829() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 992 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                                        <table>\r\n                                                                                            <tr>\r\n                                                                                                <td>\r\n                                                                                                    ";

#line default
#line hidden
            // Unlike __control827, this literal does not set TemplateControl before its trace data
            // is recorded.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        244708,
                        399,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds chkPL1, the "PL" box in the leave list panel. It is the only one of the panel's
        /// eight check boxes with AutoPostBack and a CheckedChanged handler. Ticking it submits the
        /// form at once and runs chkPL1_CheckedChanged on the page, while SL, CL, OL, LWP, WO, PH
        /// and CO change state without a round trip.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPL1() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 998 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            this.chkPL1 = @__ctrl;
            
            #line default
            #line hidden
            // No TemplateControl is set for the check boxes inside pnlLeaveList; the skin is
            // applied first, so the ID, AutoPostBack and Text below win over it.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 998 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.ID = "chkPL1";
            
            #line default
            #line hidden
            
            #line 998 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            // With AutoPostBack the browser submits the form as soon as the box is toggled.
            // Without it, the CheckedChanged handler would run only on a later postback caused by
            // another control, and only if the state had changed.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 998 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "PL";
            
            #line default
            #line hidden
            
            #line 998 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            // The handler is attached while the control is built, before it joins the page, so it
            // is in place when posted data is loaded and change events are raised.
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkPL1_CheckedChanged);
            
            #line default
            #line hidden
            // The trailing false marks a server control rather than a literal.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        245107,
                        219,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes chkPL1's cell and opens the next one. __control831, 832, 834, 835 and 836 use the
        /// same text between neighbouring check boxes in a row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control830() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 999 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                                                </td>\r\n                                                                                                <td>\r\n                                                                                                    ";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        245326,
                        307,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds chkSL1, the "SL" box in the second cell of the first row. It has neither
        /// AutoPostBack nor a CheckedChanged handler, so its value is read only when the form is
        /// posted for another reason.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSL1() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 1002 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            this.chkSL1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1002 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.ID = "chkSL1";
            
            #line default
            #line hidden
            
            #line 1002 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "SL";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        245633,
                        53,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Same separator text as __control830: it closes chkSL1's cell and opens the cell for
        /// chkCL1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control831() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 1003 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                                                </td>\r\n                                                                                                <td>\r\n                                                                                                    ";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        245686,
                        307,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds chkCL1, the "CL" box in the third cell of the first row. Like the other boxes
        /// except chkPL1, it carries only an ID and a caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCL1() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 1006 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            this.chkCL1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1006 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.ID = "chkCL1";
            
            #line default
            #line hidden
            
            #line 1006 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "CL";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        245993,
                        53,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Same separator text again: it closes chkCL1's cell and opens the fourth cell for chkOL1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control832() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 1007 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                                                </td>\r\n                                                                                                <td>\r\n                                                                                                    ";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        246046,
                        307,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds chkOL1, the "OL" box in the fourth cell of the first row; the fifth cell of that
        /// row holds only a non-breaking space from __control833.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOL1() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 1010 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            this.chkOL1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1010 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.ID = "chkOL1";
            
            #line default
            #line hidden
            
            #line 1010 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "OL";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        246353,
                        53,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the OL cell, adds a fifth cell holding only &amp;nbsp;, ends the first row and
        /// opens the second row with its first cell for chkLWP1. Both rows end up with five cells:
        /// PL, SL, CL, OL and a blank cell, then LWP, WO, PH, CO and a blank cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control833() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 1011 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                                                </td>\r\n                                                                                                <td>&nbsp;\r\n                                                                                                </td>\r\n                                                                                            </tr>\r\n                                                                                            <tr>\r\n                                                                                                <td>\r\n                                                                                                    ";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        246406,
                        715,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds chkLWP1, the "LWP" box in the first cell of the second row, with no postback
        /// behaviour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkLWP1() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 1016 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            this.chkLWP1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1016 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.ID = "chkLWP1";
            
            #line default
            #line hidden
            
            #line 1016 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "LWP";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        247121,
                        55,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Separator between chkLWP1 and chkWO1, with the same text as __control830.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control834() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 1017 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                                                </td>\r\n                                                                                                <td>\r\n                                                                                                    ";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        247176,
                        307,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds chkWO1, the "WO" box in the second cell of the second row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkWO1() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 1020 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            this.chkWO1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1020 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.ID = "chkWO1";
            
            #line default
            #line hidden
            
            #line 1020 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "WO";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        247483,
                        53,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Separator between chkWO1 and chkPH1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control835() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 1021 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                                                </td>\r\n                                                                                                <td>\r\n                                                                                                    ";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        247536,
                        307,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds chkPH1, the "PH" box in the third cell of the second row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkPH1() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 1024 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            this.chkPH1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1024 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.ID = "chkPH1";
            
            #line default
            #line hidden
            
            #line 1024 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "PH";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        247843,
                        53,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Separator between chkPH1 and chkCO1, the last of the repeated close-and-open fragments.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control836() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 1025 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                                                </td>\r\n                                                                                                <td>\r\n                                                                                                    ";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        247896,
                        307,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds chkCO1, the "CO" box and the last check box, in the fourth cell of the second
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCO1() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 1028 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            this.chkCO1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1028 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.ID = "chkCO1";
            
            #line default
            #line hidden
            
            #line 1028 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "CO";
            
            #line default
            #line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        248203,
                        53,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the CO cell, adds a blank fifth cell, then closes the second row and the nested
        /// table opened by __control829. A check box added after CO needs its own cell opened
        /// before this fragment, or it would fall outside the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control837() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 1029 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                                                </td>\r\n                                                                                                <td>&nbsp;\r\n                                                                                                </td>\r\n                                                                                            </tr>\r\n                                                                                        </table>\r\n                                                                                    ";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        248256,
                        597,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Builds pnlLeaveList, a panel with CSS class "popupMenu" holding a nested two-row table
        /// of eight check boxes. It has 17 children: nine literals alternating with the eight
        /// boxes, starting and ending with a literal. The table markup is complete only when all 17
        /// are attached in this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlLeaveList() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 1049 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            // The page field is set first, so pnlLeaveList refers to this panel for the rest of
            // the request.
            this.pnlLeaveList = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line 1049 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.ID = "pnlLeaveList";
            
            #line default
            #line hidden
            
            #line 1049 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            // The panel keeps the class name "popupMenu"; its styling comes from the page's CSS.
            @__ctrl.CssClass = "popupMenu";
            
            #line default
            #line hidden
                        // Children follow in markup order: PL, SL, CL, OL in the first row, then
                        // LWP, WO, PH, CO in the second, each wrapped by the surrounding literals.
                        System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control829();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControlchkPL1();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __ctrl3 = this.__BuildControl__control830();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.CheckBox __ctrl4 = this.__BuildControlchkSL1();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.LiteralControl __ctrl5 = this.__BuildControl__control831();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.CheckBox __ctrl6 = this.__BuildControlchkCL1();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __ctrl7 = this.__BuildControl__control832();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.CheckBox __ctrl8 = this.__BuildControlchkOL1();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.LiteralControl __ctrl9 = this.__BuildControl__control833();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.CheckBox __ctrl10 = this.__BuildControlchkLWP1();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.LiteralControl __ctrl11 = this.__BuildControl__control834();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.CheckBox __ctrl12 = this.__BuildControlchkWO1();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.LiteralControl __ctrl13 = this.__BuildControl__control835();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.CheckBox __ctrl14 = this.__BuildControlchkPH1();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.LiteralControl __ctrl15 = this.__BuildControl__control836();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.WebControls.CheckBox __ctrl16 = this.__BuildControlchkCO1();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.LiteralControl __ctrl17 = this.__BuildControl__control837();
            __parser.AddParsedSubObject(__ctrl17);
            // Init is wired after all children are added. ASP.NET initialises child controls
            // before raising Init on their parent, so pnlLeaveList_Init runs with all eight check
            // boxes already among its children.
            @__ctrl.Init += new System.EventHandler(this.pnlLeaveList_Init);
            // Recorded as a server control, false, like the other panels.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        244616,
                        4249,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Closes the cell and row opened by __control828 and a table. It is the last child placed
        /// by __BuildControl__control84.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control838() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 1056 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                                </td>\r\n                                                                            </tr>\r\n                                                                        </table>\r\n                                                                    ";

#line default
#line hidden
            // Sets TemplateControl on this literal, unlike the literals inside pnlLeaveList.
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        248865,
                        322,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// A template build method: it takes the container that tabpanel1's content template passes
        /// in and fills it with 58 children in markup order. It is not called directly in this
        /// file. CompiledTemplateBuilder invokes it when the TabPanel instantiates its
        /// ContentTemplate, so every page field assigned down this chain, such as Panel4,
        /// chkAllowNegBal and pnlLeaveList, is set only then.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control84(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control85();
            // The supplied container is cast, rather than a new control being created, because the
            // template adds its content into whatever control the TabPanel gives it.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control86();
            __parser.AddParsedSubObject(__ctrl2);
            // Each of the check boxes chkWebLeaveTypeApp, chkWebPastLeaveApp and chkExcludeWOPH is
            // followed by a literal and then a panel (Panel2, Panel3, Panel4). chkAllowNegBal is
            // followed by a literal and then pnlLeaveList.
            System.Web.UI.WebControls.CheckBox __ctrl3 = this.__BuildControlchkWebLeaveTypeApp();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4 = this.__BuildControl__control87();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Panel __ctrl5 = this.__BuildControlPanel2();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control101();
            __parser.AddParsedSubObject(__ctrl6);
            // Labels are attached in markup order (Label1, Label2, Label5, Label4, Label7,
            // Label29, Label66, Label30), not in numeric order, so reordering these calls changes
            // the layout.
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control102();
            __parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControlLabel2();
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10 = this.__BuildControl__control103();
            __parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.Label __ctrl11 = this.__BuildControlLabel5();
            __parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.LiteralControl __ctrl12 = this.__BuildControl__control104();
            __parser.AddParsedSubObject(__ctrl12);
            System.Web.UI.WebControls.Label __ctrl13 = this.__BuildControlLabel4();
            __parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.LiteralControl __ctrl14 = this.__BuildControl__control105();
            __parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.Label __ctrl15 = this.__BuildControlLabel7();
            __parser.AddParsedSubObject(__ctrl15);
            System.Web.UI.LiteralControl __ctrl16 = this.__BuildControl__control106();
            __parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.Label __ctrl17 = this.__BuildControlLabel29();
            __parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.LiteralControl __ctrl18 = this.__BuildControl__control107();
            __parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.Label __ctrl19 = this.__BuildControlLabel66();
            __parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.LiteralControl __ctrl20 = this.__BuildControl__control108();
            __parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.WebControls.Label __ctrl21 = this.__BuildControlLabel30();
            __parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.LiteralControl __ctrl22 = this.__BuildControl__control109();
            __parser.AddParsedSubObject(__ctrl22);
            // Twelve table rows follow, each separated by a literal: trPL, trSL, trCL, trOL, trL1
            // to trL5, trCOMinus, trLWP and trCOPlus.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl23 = this.__BuildControltrPL();
            __parser.AddParsedSubObject(__ctrl23);
            System.Web.UI.LiteralControl __ctrl24 = this.__BuildControl__control152();
            __parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl25 = this.__BuildControltrSL();
            __parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.LiteralControl __ctrl26 = this.__BuildControl__control195();
            __parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl27 = this.__BuildControltrCL();
            __parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.LiteralControl __ctrl28 = this.__BuildControl__control238();
            __parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl29 = this.__BuildControltrOL();
            __parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.LiteralControl __ctrl30 = this.__BuildControl__control281();
            __parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl31 = this.__BuildControltrL1();
            __parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.LiteralControl __ctrl32 = this.__BuildControl__control324();
            __parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl33 = this.__BuildControltrL2();
            __parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.LiteralControl __ctrl34 = this.__BuildControl__control367();
            __parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl35 = this.__BuildControltrL3();
            __parser.AddParsedSubObject(__ctrl35);
            System.Web.UI.LiteralControl __ctrl36 = this.__BuildControl__control410();
            __parser.AddParsedSubObject(__ctrl36);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl37 = this.__BuildControltrL4();
            __parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.LiteralControl __ctrl38 = this.__BuildControl__control453();
            __parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl39 = this.__BuildControltrL5();
            __parser.AddParsedSubObject(__ctrl39);
            System.Web.UI.LiteralControl __ctrl40 = this.__BuildControl__control496();
            __parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl41 = this.__BuildControltrCOMinus();
            __parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.LiteralControl __ctrl42 = this.__BuildControl__control532();
            __parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl43 = this.__BuildControltrLWP();
            __parser.AddParsedSubObject(__ctrl43);
            System.Web.UI.LiteralControl __ctrl44 = this.__BuildControl__control568();
            __parser.AddParsedSubObject(__ctrl44);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl45 = this.__BuildControltrCOPlus();
            __parser.AddParsedSubObject(__ctrl45);
            System.Web.UI.LiteralControl __ctrl46 = this.__BuildControl__control604();
            __parser.AddParsedSubObject(__ctrl46);
            System.Web.UI.WebControls.CheckBox __ctrl47 = this.__BuildControlchkWebPastLeaveApp();
            __parser.AddParsedSubObject(__ctrl47);
            System.Web.UI.LiteralControl __ctrl48 = this.__BuildControl__control605();
            __parser.AddParsedSubObject(__ctrl48);
            System.Web.UI.WebControls.Panel __ctrl49 = this.__BuildControlPanel3();
            __parser.AddParsedSubObject(__ctrl49);
            System.Web.UI.LiteralControl __ctrl50 = this.__BuildControl__control619();
            __parser.AddParsedSubObject(__ctrl50);
            System.Web.UI.WebControls.CheckBox __ctrl51 = this.__BuildControlchkExcludeWOPH();
            __parser.AddParsedSubObject(__ctrl51);
            System.Web.UI.LiteralControl __ctrl52 = this.__BuildControl__control620();
            __parser.AddParsedSubObject(__ctrl52);
            // Panel4 and its 39 children are built here, after the chkExcludeWOPH check box and
            // the literal that follows it.
            System.Web.UI.WebControls.Panel __ctrl53 = this.__BuildControlPanel4();
            __parser.AddParsedSubObject(__ctrl53);
            // The hidden negative-balance row starts here: __control827 opens it, chkAllowNegBal
            // fills it and __control828 closes it before pnlLeaveList.
            System.Web.UI.LiteralControl __ctrl54 = this.__BuildControl__control827();
            __parser.AddParsedSubObject(__ctrl54);
            System.Web.UI.WebControls.CheckBox __ctrl55 = this.__BuildControlchkAllowNegBal();
            __parser.AddParsedSubObject(__ctrl55);
            System.Web.UI.LiteralControl __ctrl56 = this.__BuildControl__control828();
            __parser.AddParsedSubObject(__ctrl56);
            System.Web.UI.WebControls.Panel __ctrl57 = this.__BuildControlpnlLeaveList();
            __parser.AddParsedSubObject(__ctrl57);
            // The closing literal has to stay last, because it ends the row and table that hold
            // pnlLeaveList.
            System.Web.UI.LiteralControl __ctrl58 = this.__BuildControl__control838();
            __parser.AddParsedSubObject(__ctrl58);
        }
        
        #line hidden
        /// <summary>
        /// Builds tabpanel1, an AjaxControlToolkit TabPanel with the header "Instance Setting". Its
        /// content is supplied as a template instead of being built here, so the 58 children of
        /// __BuildControl__control84 are created only when the TabPanel instantiates that template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControltabpanel1() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            
            #line 436 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            // The page field is assigned before the template is set, so tabpanel1 can be reached
            // even before its content exists.
            this.tabpanel1 = @__ctrl;
            
            #line default
            #line hidden
            // The skin is applied before ContentTemplate, ID and HeaderText, so these explicit
            // settings take precedence over the theme.
            @__ctrl.ApplyStyleSheetSkin(this);
            // CompiledTemplateBuilder implements ITemplate by calling the wrapped
            // BuildTemplateMethod. Each InstantiateIn call therefore runs
            // __BuildControl__control84 against the container passed in and creates a fresh set of
            // child controls.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control84));
            
            #line 436 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.ID = "tabpanel1";
            
            #line default
            #line hidden
            
            #line 436 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            // HeaderText supplies the caption on the tab header.
            @__ctrl.HeaderText = "Instance Setting";
            
            #line default
            #line hidden
            // The tab is recorded with the same trailing false as the other server controls.
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        27728,
                        221558,
                        false});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// A literal holding only a line break and indentation; it affects formatting whitespace
        /// and nothing else.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control839() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 1059 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                ";

#line default
#line hidden
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        249286,
                        66,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// A literal holding the words "Other Setting" between line breaks and indentation. Like
        /// __control827 and __control838, it sets TemplateControl.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control841() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl();
            
            #line 1061 "C:\SelfLearning\ShiftRosterTELRIRIX_Jun272019\Leave\LeaveStdSetting.aspx"
            @__ctrl.Text = "\r\n                                                                        Other Setting\r\n                                                                    ";

#line default
#line hidden
            @__ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {
                        @__ctrl,
                        null,
                        249509,
                        157,
                        true});
            return @__ctrl;
        }
        
        #line hidden
        /// <summary>
        /// Has the same signature as __BuildControl__control84, so it fits BuildTemplateMethod and
        /// can be wrapped in a CompiledTemplateBuilder. When it runs, it adds a single child, the
        /// "Other Setting" literal from __control841, to the given container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control840(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl __ctrl1 = this.__BuildControl__control841();
            // The container is cast to IParserAccessor so that the literal is attached the same
            // way as the template children above.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
    }
}

#pragma warning restore 1591
