/*
 * Builds part of a web page's control tree that shows a leave application's details and then
 * begins a block of manager information. Each private builder creates one control, either a
 * literal holding a fixed HTML fragment or a Label. It applies the page skin, sets the ID and any
 * text or styling, stores labels in page fields, and passes the control to
 * __PageInspector_SetTraceData before returning it. __BuildControlPanel3 calls many of these
 * builders in sequence and adds their results to the panel in that same order, so the literals'
 * markup wraps the labels into table rows and cells. The manager section builders follow the same
 * caption-and-value pattern, four cells per row.
 */
namespace ASP {
    public partial class leave_approveleave_aspx : global::ApproveLeave {
        
        /// <summary>
        /// Every builder carries DebuggerNonUserCode, so the debugger treats it as non-user code
        /// and by default steps over it instead of stopping inside.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    ");
            // The control is passed with a fixed set of values to __PageInspector_SetTraceData.
            // Literal builders in this class pass true as the last item, and the Label and Panel
            // builders pass false.
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 8990, 82, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblLeaveTypeDesc() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblLeaveTypeDesc = __ctrl;
            // The skin is applied before ID and Font.Bold are set, so these explicit values win
            // over anything the page's style sheet theme gives the label. Moving this call after
            // the assignments would let the skin override them.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblLeaveTypeDesc";
            __ctrl.Font.Bold = true;
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9072, 77, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9149, 115, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl __ctrl;
            // This dash placeholder is parsed into lblApproveDt and becomes its starting Text.
            __ctrl = new System.Web.UI.LiteralControl("---");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9308, 3, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblApproveDt() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblApproveDt = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblApproveDt";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control30();
            // AddParsedSubObject is implemented explicitly through IParserAccessor and forwards to
            // the control's protected override, so the cast is needed to call it from here.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9264, 59, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the approve date cell and its row, then opens a new row and its first cell,
            // where the Reason caption goes.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9323, 184, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("Reason");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9559, 6, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label6";
            __ctrl.Text = "Reason";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control32();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9507, 70, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the caption cell and opens a value cell with colspan="5", so the reason text
            // spans the rest of the row rather than a single column.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td colspan=\"5\">\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9577, 127, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("---");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9745, 3, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblReason() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblReason = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblReason";
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control34();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9704, 56, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl __ctrl;
            // Only whitespace, placed between lblReason and lblAppId inside the same reason cell.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9760, 38, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("&nbsp;");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9854, 6, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAppId() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblAppId = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblAppId";
            __ctrl.Visible = false;
            System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control36();
            // The "&nbsp;" literal becomes lblAppId's starting Text. Any value written to this
            // label later replaces it.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9798, 74, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the reason cell and its row.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 9872, 104, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the details table. It is the last child added to Panel3.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </table>\r\n                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 10101, 56, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel3() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel3 = __ctrl;
            // Panel3 and the literal from __BuildControl__control39 are the only controls here
            // whose TemplateControl is set explicitly to the page.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Panel3";
            System.Web.UI.LiteralControl __ctrl1;
            // Builders alternate between a literal and a label, from __ctrl1 through __ctrl34. Two
            // literals then close the last row and the table, so the even-numbered locals are the
            // labels.
            __ctrl1 = this.__BuildControl__control14();
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblHeader3();
            System.Web.UI.LiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control15();
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlLabel7();
            System.Web.UI.LiteralControl __ctrl5;
            __ctrl5 = this.__BuildControl__control16();
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.__BuildControlLabel34();
            System.Web.UI.LiteralControl __ctrl7;
            __ctrl7 = this.__BuildControl__control17();
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControlLabel35();
            System.Web.UI.LiteralControl __ctrl9;
            __ctrl9 = this.__BuildControl__control18();
            System.Web.UI.WebControls.Label __ctrl10;
            __ctrl10 = this.__BuildControlLabel36();
            System.Web.UI.LiteralControl __ctrl11;
            __ctrl11 = this.__BuildControl__control19();
            System.Web.UI.WebControls.Label __ctrl12;
            __ctrl12 = this.__BuildControlLabel37();
            System.Web.UI.LiteralControl __ctrl13;
            __ctrl13 = this.__BuildControl__control20();
            System.Web.UI.WebControls.Label __ctrl14;
            __ctrl14 = this.__BuildControlLabel38();
            System.Web.UI.LiteralControl __ctrl15;
            __ctrl15 = this.__BuildControl__control21();
            System.Web.UI.WebControls.Label __ctrl16;
            __ctrl16 = this.__BuildControllblAppDt();
            System.Web.UI.LiteralControl __ctrl17;
            __ctrl17 = this.__BuildControl__control22();
            System.Web.UI.WebControls.Label __ctrl18;
            __ctrl18 = this.__BuildControllblFromDt();
            System.Web.UI.LiteralControl __ctrl19;
            __ctrl19 = this.__BuildControl__control23();
            System.Web.UI.WebControls.Label __ctrl20;
            __ctrl20 = this.__BuildControllblToDt();
            System.Web.UI.LiteralControl __ctrl21;
            __ctrl21 = this.__BuildControl__control24();
            System.Web.UI.WebControls.Label __ctrl22;
            __ctrl22 = this.__BuildControllblAppDays();
            System.Web.UI.LiteralControl __ctrl23;
            __ctrl23 = this.__BuildControl__control26();
            System.Web.UI.WebControls.Label __ctrl24;
            __ctrl24 = this.__BuildControllblLeaveType();
            System.Web.UI.LiteralControl __ctrl25;
            __ctrl25 = this.__BuildControl__control28();
            System.Web.UI.WebControls.Label __ctrl26;
            __ctrl26 = this.__BuildControllblLeaveTypeDesc();
            System.Web.UI.LiteralControl __ctrl27;
            __ctrl27 = this.__BuildControl__control29();
            System.Web.UI.WebControls.Label __ctrl28;
            __ctrl28 = this.__BuildControllblApproveDt();
            System.Web.UI.LiteralControl __ctrl29;
            __ctrl29 = this.__BuildControl__control31();
            System.Web.UI.WebControls.Label __ctrl30;
            __ctrl30 = this.__BuildControlLabel6();
            System.Web.UI.LiteralControl __ctrl31;
            __ctrl31 = this.__BuildControl__control33();
            System.Web.UI.WebControls.Label __ctrl32;
            __ctrl32 = this.__BuildControllblReason();
            System.Web.UI.LiteralControl __ctrl33;
            __ctrl33 = this.__BuildControl__control35();
            System.Web.UI.WebControls.Label __ctrl34;
            __ctrl34 = this.__BuildControllblAppId();
            System.Web.UI.LiteralControl __ctrl35;
            __ctrl35 = this.__BuildControl__control37();
            System.Web.UI.LiteralControl __ctrl36;
            __ctrl36 = this.__BuildControl__control38();
            // No child is added until every child exists. The calls below then append them one by
            // one, so __ctrl1 is rendered first and __ctrl36, which closes the table, is rendered
            // last.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(__ctrl21);
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(__ctrl23);
            __parser.AddParsedSubObject(__ctrl24);
            __parser.AddParsedSubObject(__ctrl25);
            __parser.AddParsedSubObject(__ctrl26);
            __parser.AddParsedSubObject(__ctrl27);
            __parser.AddParsedSubObject(__ctrl28);
            __parser.AddParsedSubObject(__ctrl29);
            __parser.AddParsedSubObject(__ctrl30);
            __parser.AddParsedSubObject(__ctrl31);
            __parser.AddParsedSubObject(__ctrl32);
            __parser.AddParsedSubObject(__ctrl33);
            __parser.AddParsedSubObject(__ctrl34);
            __parser.AddParsedSubObject(__ctrl35);
            __parser.AddParsedSubObject(__ctrl36);
            // Panel3 itself is passed with false, like the labels, after all of its children have
            // been attached.
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 6364, 3805, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl __ctrl;
            // This literal is not added to Panel3. Its markup closes the cell and row around the
            // panel and opens a new row whose cell uses class padTop10 with zero left padding for
            // the manager section.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td style=\"padding-left: 0px\" class=\"padTop10\">\r\n                    ");
            __ctrl.TemplateControl = this;
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 10169, 147, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl __ctrl;
            // Opens the heading div with class SpineSubHead. Label26 goes inside it and control41
            // closes it.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        <div class=\"SpineSubHead\" style=\"margin-left: 4px; padding-top: 4px;\">\r\n                            ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 10356, 126, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel26() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label26 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label26";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "padding-left: 10px;");
            __ctrl.Text = "Applied Manager Information";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 10482, 115, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the heading div and opens a SpineTabBody table. The table begins with a blank
            // spacer row spanning four columns and then opens the first caption cell. Each
            // following row holds caption, value, caption, value.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        <table class=\"SpineTabBody\" unselectable=\"on\">\r\n                            <tr style=\"height: 20px\">\r\n                                <td colspan=\"4\">&nbsp;\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"height: 20px\">\r\n                                <td class=\'EmpInfo__Caption\'>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 10597, 445, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel27() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label27 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label27";
            // Caption labels such as this one carry fixed Text set here, and their value labels
            // come right after the next literal.
            __ctrl.Text = "Manager Name:";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 11042, 72, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class=\'EmpInfo__Value\'>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 11114, 138, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHODName() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblHODName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblHODName";
            __ctrl.Font.Bold = true;
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 11252, 71, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the name value cell and opens the second caption cell of the same row.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class=\'EmpInfo__Caption\'>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 11323, 140, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel29() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label29 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label29";
            // Fixed caption for the second column pair of the first manager row.
            __ctrl.Text = "Manager Code :";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 11463, 73, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class=\'EmpInfo__Value\'>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 11536, 138, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHODCode() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblHODCode = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblHODCode";
            __ctrl.Font.Bold = true;
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 11674, 71, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the first manager row and opens the next row's caption cell. Every row in
            // this section is 20 pixels high.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"height: 20px\">\r\n                                <td class=\'EmpInfo__Caption\'>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 11745, 230, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel31() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label31 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label31";
            // Fixed caption for the grade value that follows in the next cell.
            __ctrl.Text = "Grade :";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 11975, 104, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class=\'EmpInfo__Value\'>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 12079, 138, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHODGrade() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblHODGrade = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblHODGrade";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 12217, 55, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class=\'EmpInfo__Caption\'>\r\n                                    ");
            // Closes the grade value cell and opens the caption cell for the group pair in the
            // same row.
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 12272, 140, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel39() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label39 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label39";
            // Fixed caption for the group value.
            __ctrl.Text = "Group :";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 12412, 104, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class=\'EmpInfo__Value\'>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 12516, 138, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHODGroup() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblHODGroup = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblHODGroup";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 12654, 55, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the grade and group row and opens the caption cell of the branch and division
            // row.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"height: 20px\">\r\n                                <td class=\'EmpInfo__Caption\'>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 12709, 230, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel41() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label41 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label41";
            // Fixed caption for the branch value.
            __ctrl.Text = "Branch :";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 12939, 105, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class=\'EmpInfo__Value\'>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 13044, 138, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHODBranch() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblHODBranch = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblHODBranch";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 13182, 56, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the branch value cell and opens the division caption cell in the same row.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class=\'EmpInfo__Caption\'>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 13238, 140, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel43() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label43 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "Label43";
            // Fixed caption for the division value.
            __ctrl.Text = "Division :";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 13378, 107, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl __ctrl;
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class=\'EmpInfo__Value\'>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 13485, 138, true});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblHODDivision() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblHODDivision = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblHODDivision";
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 13623, 96, false});
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl __ctrl;
            // Closes the branch and division row and opens a new row with its caption cell left
            // open. Whatever is placed after this literal must close that cell and row for the
            // table to stay well formed.
            __ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"height: 20px\">\r\n                                <td class=\'EmpInfo__Caption\'>\r\n                                    ");
            this.__PageInspector_SetTraceData(new object[] {__ctrl, null, 13719, 230, true});
            return __ctrl;
        }
    }
}
