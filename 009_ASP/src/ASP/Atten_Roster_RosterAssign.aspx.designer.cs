namespace ASP
{
    using Microsoft.VisualBasic;
    using System;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;

    public partial class atten_roster_rosterassign_aspx : global::Atten_Roster_RosterAssign, System.Web.IHttpHandler {
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control193() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td>
                                                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 63409, 283, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnApply() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnApply = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnApply";
            @__ctrl.Text = "Apply";
            @__ctrl.Click += new System.EventHandler(this.btnApply_Click);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 63692, 92, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control194() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                    </tr>
                                                                                </table>
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td style=""height: 10px""></td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td style=""padding: 0px; margin: 0px;"">
                                                                                <table style=""width: 100%"">
                                                                                    <tr>
                                                                                        <td>
                                                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 63784, 1285, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssignMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssignMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAssignMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            @__ctrl.CssClass = "spnMsg";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65069, 213, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control195() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65282, 94, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssignErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssignErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAssignErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65376, 215, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control196() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                                                        </td>
                                                                                        <td style=""text-align: right""></td>
                                                                                    </tr>
                                                                                </table>
                                                                            </td>
                                                                        </tr>
                                                                    </table>
                                                                </fieldset>
                                                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 65591, 780, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlEmployeeGrid() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnlEmployeeGrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnlEmployeeGrid";

            System.Web.UI.LiteralControl __parsedTemplate0;
            __parsedTemplate0 = __BuildControl__control134();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsedTemplate0);

            System.Web.UI.WebControls.Menu __parsedTemplate1;
            __parsedTemplate1 = __BuildControlMenu2();
            __parser.AddParsedSubObject(__parsedTemplate1);

            System.Web.UI.LiteralControl __parsedTemplate2;
            __parsedTemplate2 = __BuildControl__control139();
            __parser.AddParsedSubObject(__parsedTemplate2);

            System.Web.UI.WebControls.Button __parsedTemplate3;
            __parsedTemplate3 = __BuildControlbtnBack();
            __parser.AddParsedSubObject(__parsedTemplate3);

            System.Web.UI.LiteralControl __parsedTemplate4;
            __parsedTemplate4 = __BuildControl__control140();
            __parser.AddParsedSubObject(__parsedTemplate4);

            System.Web.UI.WebControls.Panel __parsedTemplate5;
            __parsedTemplate5 = __BuildControlpnlFilter();
            __parser.AddParsedSubObject(__parsedTemplate5);

            System.Web.UI.LiteralControl __parsedTemplate6;
            __parsedTemplate6 = __BuildControl__control148();
            __parser.AddParsedSubObject(__parsedTemplate6);

            System.Web.UI.WebControls.GridView __parsedTemplate7;
            __parsedTemplate7 = __BuildControldgvEmployees();
            __parser.AddParsedSubObject(__parsedTemplate7);

            System.Web.UI.LiteralControl __parsedTemplate8;
            __parsedTemplate8 = __BuildControl__control183();
            __parser.AddParsedSubObject(__parsedTemplate8);

            System.Web.UI.WebControls.SqlDataSource __parsedTemplate9;
            __parsedTemplate9 = __BuildControlSqlDataSource2();
            __parser.AddParsedSubObject(__parsedTemplate9);

            System.Web.UI.LiteralControl __parsedTemplate10;
            __parsedTemplate10 = __BuildControl__control184();
            __parser.AddParsedSubObject(__parsedTemplate10);

            System.Web.UI.WebControls.Label __parsedTemplate11;
            __parsedTemplate11 = __BuildControllblSaveInfo2();
            __parser.AddParsedSubObject(__parsedTemplate11);

            System.Web.UI.LiteralControl __parsedTemplate12;
            __parsedTemplate12 = __BuildControl__control185();
            __parser.AddParsedSubObject(__parsedTemplate12);

            System.Web.UI.WebControls.Label __parsedTemplate13;
            __parsedTemplate13 = __BuildControlLabel1();
            __parser.AddParsedSubObject(__parsedTemplate13);

            System.Web.UI.LiteralControl __parsedTemplate14;
            __parsedTemplate14 = __BuildControl__control186();
            __parser.AddParsedSubObject(__parsedTemplate14);

            System.Web.UI.WebControls.TextBox __parsedTemplate15;
            __parsedTemplate15 = __BuildControltxtRosterNameMulti();
            __parser.AddParsedSubObject(__parsedTemplate15);

            System.Web.UI.LiteralControl __parsedTemplate16;
            __parsedTemplate16 = __BuildControl__control187();
            __parser.AddParsedSubObject(__parsedTemplate16);

            System.Web.UI.WebControls.Button __parsedTemplate17;
            __parsedTemplate17 = __BuildControlbtnAssign();
            __parser.AddParsedSubObject(__parsedTemplate17);

            System.Web.UI.LiteralControl __parsedTemplate18;
            __parsedTemplate18 = __BuildControl__control188();
            __parser.AddParsedSubObject(__parsedTemplate18);

            System.Web.UI.WebControls.Label __parsedTemplate19;
            __parsedTemplate19 = __BuildControllblAllocationDate();
            __parser.AddParsedSubObject(__parsedTemplate19);

            System.Web.UI.LiteralControl __parsedTemplate20;
            __parsedTemplate20 = __BuildControl__control189();
            __parser.AddParsedSubObject(__parsedTemplate20);

            System.Web.UI.WebControls.TextBox __parsedTemplate21;
            __parsedTemplate21 = __BuildControltxtAllocationDate();
            __parser.AddParsedSubObject(__parsedTemplate21);

            System.Web.UI.LiteralControl __parsedTemplate22;
            __parsedTemplate22 = __BuildControl__control190();
            __parser.AddParsedSubObject(__parsedTemplate22);

            System.Web.UI.WebControls.ImageButton __parsedTemplate23;
            __parsedTemplate23 = __BuildControlImageButton4();
            __parser.AddParsedSubObject(__parsedTemplate23);

            System.Web.UI.LiteralControl __parsedTemplate24;
            __parsedTemplate24 = __BuildControl__control191();
            __parser.AddParsedSubObject(__parsedTemplate24);

            System.Web.UI.LiteralControl __parsedTemplate25;
            __parsedTemplate25 = __BuildControl__control192();
            __parser.AddParsedSubObject(__parsedTemplate25);

            AjaxControlToolkit.CalendarExtender __parsedTemplate26;
            __parsedTemplate26 = __BuildControlCalendarExtender4();
            __parser.AddParsedSubObject(__parsedTemplate26);

            System.Web.UI.LiteralControl __parsedTemplate27;
            __parsedTemplate27 = __BuildControl__control193();
            __parser.AddParsedSubObject(__parsedTemplate27);

            System.Web.UI.WebControls.Button __parsedTemplate28;
            __parsedTemplate28 = __BuildControlbtnApply();
            __parser.AddParsedSubObject(__parsedTemplate28);

            System.Web.UI.LiteralControl __parsedTemplate29;
            __parsedTemplate29 = __BuildControl__control194();
            __parser.AddParsedSubObject(__parsedTemplate29);

            System.Web.UI.WebControls.Label __parsedTemplate30;
            __parsedTemplate30 = __BuildControllblAssignMsg();
            __parser.AddParsedSubObject(__parsedTemplate30);

            System.Web.UI.LiteralControl __parsedTemplate31;
            __parsedTemplate31 = __BuildControl__control195();
            __parser.AddParsedSubObject(__parsedTemplate31);

            System.Web.UI.WebControls.Label __parsedTemplate32;
            __parsedTemplate32 = __BuildControllblAssignErrMsg();
            __parser.AddParsedSubObject(__parsedTemplate32);

            System.Web.UI.LiteralControl __parsedTemplate33;
            __parsedTemplate33 = __BuildControl__control196();
            __parser.AddParsedSubObject(__parsedTemplate33);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 44628, 21755, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control197() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            </td>
                                        </tr>
                                    </table>
                                ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66383, 358, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView3() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View3 = @__ctrl;
            @__ctrl.ID = "View3";

            System.Web.UI.LiteralControl __parsedTemplate0;
            __parsedTemplate0 = __BuildControl__control88();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsedTemplate0);

            System.Web.UI.WebControls.Panel __parsedTemplate1;
            __parsedTemplate1 = __BuildControlpnlStandardFilter();
            __parser.AddParsedSubObject(__parsedTemplate1);

            System.Web.UI.LiteralControl __parsedTemplate2;
            __parsedTemplate2 = __BuildControl__control133();
            __parser.AddParsedSubObject(__parsedTemplate2);

            System.Web.UI.WebControls.Panel __parsedTemplate3;
            __parsedTemplate3 = __BuildControlpnlEmployeeGrid();
            __parser.AddParsedSubObject(__parsedTemplate3);

            System.Web.UI.LiteralControl __parsedTemplate4;
            __parsedTemplate4 = __BuildControl__control197();
            __parser.AddParsedSubObject(__parsedTemplate4);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 25988, 40764, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control198() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66752, 30, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.MultiView __BuildControlMultiView1() {
            System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            @__ctrl.ActiveViewIndex = 0;

            System.Web.UI.LiteralControl __parsedTemplate0;
            __parsedTemplate0 = __BuildControl__control10();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsedTemplate0);

            System.Web.UI.WebControls.View __parsedTemplate1;
            __parsedTemplate1 = __BuildControlView1();
            __parser.AddParsedSubObject(__parsedTemplate1);

            System.Web.UI.LiteralControl __parsedTemplate2;
            __parsedTemplate2 = __BuildControl__control61();
            __parser.AddParsedSubObject(__parsedTemplate2);

            System.Web.UI.WebControls.View __parsedTemplate3;
            __parsedTemplate3 = __BuildControlView2();
            __parser.AddParsedSubObject(__parsedTemplate3);

            System.Web.UI.LiteralControl __parsedTemplate4;
            __parsedTemplate4 = __BuildControl__control87();
            __parser.AddParsedSubObject(__parsedTemplate4);

            System.Web.UI.WebControls.View __parsedTemplate5;
            __parsedTemplate5 = __BuildControlView3();
            __parser.AddParsedSubObject(__parsedTemplate5);

            System.Web.UI.LiteralControl __parsedTemplate6;
            __parsedTemplate6 = __BuildControl__control198();
            __parser.AddParsedSubObject(__parsedTemplate6);

            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 8542, 58256, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control199() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl=this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66798, 144, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnShiftRosterAssignId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnShiftRosterAssignId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnShiftRosterAssignId";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 66942, 62, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control200() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl=this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67004, 30, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnShiftRosterDefId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnShiftRosterDefId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnShiftRosterDefId";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnShiftRosterDefId_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67034, 109, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control201() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl=this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67143, 30, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpcode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpcode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpcode";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnEmpcode_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67173, 91, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control202() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl=this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67264, 30, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFld = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67294, 47, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control203() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl=this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67341, 30, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFldMode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFldMode = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFldMode";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67371, 51, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control204() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl=this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67422, 30, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControltxtHFldAllowEdit() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.txtHFldAllowEdit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFldAllowEdit";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67452, 56, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control205() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl=this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67508, 30, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnRosterId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnRosterId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnRosterId";
            @__ctrl.ValueChanged += new System.EventHandler(this.hdnRosterId_ValueChanged);
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67538, 93, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control206() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl=this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67631, 30, true });
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEmpStatus() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnEmpStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpStatus";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67661, 52, false});
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control207() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr style=\"height: 10px\">\r\n                        <td></td>\r\n                    </tr>\r\n                </table>\r\n            ");
            @__ctrl.TemplateControl=this;
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 67713, 207, true });
            return @__ctrl;
        }

        [DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {

            System.Web.UI.LiteralControl __parsedTemplate0;
            __parsedTemplate0 = __BuildControl__control7();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__parsedTemplate0);

            System.Web.UI.WebControls.Label __parsedTemplate1;
            __parsedTemplate1 = __BuildControlLabelFormTitle();
            __parser.AddParsedSubObject(__parsedTemplate1);

            System.Web.UI.LiteralControl __parsedTemplate2;
            __parsedTemplate2 = __BuildControl__control8();
            __parser.AddParsedSubObject(__parsedTemplate2);

            System.Web.UI.LiteralControl __parsedTemplate3;
            __parsedTemplate3 = __BuildControl__control9();
            __parser.AddParsedSubObject(__parsedTemplate3);

            System.Web.UI.WebControls.MultiView __parsedTemplate4;
            __parsedTemplate4 = __BuildControlMultiView1();
            __parser.AddParsedSubObject(__parsedTemplate4);

            System.Web.UI.LiteralControl __parsedTemplate5;
            __parsedTemplate5 = __BuildControl__control199();
            __parser.AddParsedSubObject(__parsedTemplate5);

            System.Web.UI.WebControls.HiddenField __parsedTemplate6;
            __parsedTemplate6 = __BuildControlhdnShiftRosterAssignId();
            __parser.AddParsedSubObject(__parsedTemplate6);

            System.Web.UI.LiteralControl __parsedTemplate7;
            __parsedTemplate7 = __BuildControl__control200();
            __parser.AddParsedSubObject(__parsedTemplate7);

            System.Web.UI.WebControls.HiddenField __parsedTemplate8;
            __parsedTemplate8 = __BuildControlhdnShiftRosterDefId();
            __parser.AddParsedSubObject(__parsedTemplate8);

            System.Web.UI.LiteralControl __parsedTemplate9;
            __parsedTemplate9 = __BuildControl__control201();
            __parser.AddParsedSubObject(__parsedTemplate9);

            System.Web.UI.WebControls.HiddenField __parsedTemplate10;
            __parsedTemplate10 = __BuildControlhdnEmpcode();
            __parser.AddParsedSubObject(__parsedTemplate10);

            System.Web.UI.LiteralControl __parsedTemplate11;
            __parsedTemplate11 = __BuildControl__control202();
            __parser.AddParsedSubObject(__parsedTemplate11);

            System.Web.UI.WebControls.HiddenField __parsedTemplate12;
            __parsedTemplate12 = __BuildControltxtHFld();
            __parser.AddParsedSubObject(__parsedTemplate12);

            System.Web.UI.LiteralControl __parsedTemplate13;
            __parsedTemplate13 = __BuildControl__control203();
            __parser.AddParsedSubObject(__parsedTemplate13);

            System.Web.UI.WebControls.HiddenField __parsedTemplate14;
            __parsedTemplate14 = __BuildControltxtHFldMode();
            __parser.AddParsedSubObject(__parsedTemplate14);

            System.Web.UI.LiteralControl __parsedTemplate15;
            __parsedTemplate15 = __BuildControl__control204();
            __parser.AddParsedSubObject(__parsedTemplate15);

            System.Web.UI.WebControls.HiddenField __parsedTemplate16;
            __parsedTemplate16 = __BuildControltxtHFldAllowEdit();
            __parser.AddParsedSubObject(__parsedTemplate16);

            System.Web.UI.LiteralControl __parsedTemplate17;
            __parsedTemplate17 = __BuildControl__control205();
            __parser.AddParsedSubObject(__parsedTemplate17);

            System.Web.UI.WebControls.HiddenField __parsedTemplate18;
            __parsedTemplate18 = __BuildControlhdnRosterId();
            __parser.AddParsedSubObject(__parsedTemplate18);

            System.Web.UI.LiteralControl __parsedTemplate19;
            __parsedTemplate19 = __BuildControl__control206();
            __parser.AddParsedSubObject(__parsedTemplate19);

            System.Web.UI.WebControls.HiddenField __parsedTemplate20;
            __parsedTemplate20 = __BuildControlhdnEmpStatus();
            __parser.AddParsedSubObject(__parsedTemplate20);

            System.Web.UI.LiteralControl __parsedTemplate21;
            __parsedTemplate21 = __BuildControl__control207();
            __parser.AddParsedSubObject(__parsedTemplate21);
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            __PageInspector_SetTraceData(new object[] { @__ctrl, null, 7205, 60761, false});
            return @__ctrl;
        }
    }
}
