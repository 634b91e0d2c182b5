using System;

#pragma warning disable 1591

namespace ASP {
    
    
    public partial class leave_leavestdsetting_aspx : global::LeaveStdSetting, System.Web.IHttpHandler {
        /// <summary>
        /// __BuildControltabpanel2 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControltabpanel2() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.tabpanel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control840));
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control842));
            @__ctrl.ID = "tabpanel2";
            @__ctrl.HeaderText = "Other Setting";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 249352, 168885, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1328 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1328() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 418237, 62, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTabContainer1 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            this.TabContainer1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TabContainer1";
            @__ctrl.ActiveTabIndex = 1;
            System.Web.UI.LiteralControl __parsedTemplateControl0;
            __parsedTemplateControl0 = this.__BuildControl__control83();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsedTemplateControl0);
            AjaxControlToolkit.TabPanel __parsedTemplateControl1;
            __parsedTemplateControl1 = this.__BuildControltabpanel1();
            __parser.AddParsedSubObject(__parsedTemplateControl1);
            System.Web.UI.LiteralControl __parsedTemplateControl2;
            __parsedTemplateControl2 = this.__BuildControl__control839();
            __parser.AddParsedSubObject(__parsedTemplateControl2);
            AjaxControlToolkit.TabPanel __parsedTemplateControl3;
            __parsedTemplateControl3 = this.__BuildControltabpanel2();
            __parser.AddParsedSubObject(__parsedTemplateControl3);
            System.Web.UI.LiteralControl __parsedTemplateControl4;
            __parsedTemplateControl4 = this.__BuildControl__control1328();
            __parser.AddParsedSubObject(__parsedTemplateControl4);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 27591, 390727, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1329 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1329() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr style=""height: 40px"">
                                                        <td class=""padTop10 padBotm10"">
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 418318, 352, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblMsgT2 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsgT2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgT2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsgT2";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0,102,153);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 418670, 72, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1330 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1330() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 418742, 62, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblErrMsgT2 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblErrMsgT2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsgT2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrMsgT2";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 418804, 71, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1331 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1331() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 418875, 304, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnSave 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Save";
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 419179, 186, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1332 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1332() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 419365, 62, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnCancel 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CssClass = "input1";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 419427, 167, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1333 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1333() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                        <tr>
                                                            <td>
                                                                ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 419594, 257, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlValidationSummary1 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ValidationSummary __BuildControlValidationSummary1() {
            System.Web.UI.WebControls.ValidationSummary @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ValidationSummary();
            this.ValidationSummary1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ValidationSummary1";
            @__ctrl.Visible = false;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ValidationGroup = "grpNum";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 419851, 201, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1334 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1334() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                            </td>
                                                        </tr>
                                                </table>
                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 420052, 234, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlPanel5 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel5() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel5";
            System.Web.UI.LiteralControl __parsedTemplateControl5;
            __parsedTemplateControl5 = this.__BuildControl__control82();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsedTemplateControl5);
            AjaxControlToolkit.TabContainer __parsedTemplateControl6;
            __parsedTemplateControl6 = this.__BuildControlTabContainer1();
            __parser.AddParsedSubObject(__parsedTemplateControl6);
            System.Web.UI.LiteralControl __parsedTemplateControl7;
            __parsedTemplateControl7 = this.__BuildControl__control1329();
            __parser.AddParsedSubObject(__parsedTemplateControl7);
            System.Web.UI.WebControls.Label __parsedTemplateControl8;
            __parsedTemplateControl8 = this.__BuildControllblMsgT2();
            __parser.AddParsedSubObject(__parsedTemplateControl8);
            System.Web.UI.LiteralControl __parsedTemplateControl9;
            __parsedTemplateControl9 = this.__BuildControl__control1330();
            __parser.AddParsedSubObject(__parsedTemplateControl9);
            System.Web.UI.WebControls.Label __parsedTemplateControl10;
            __parsedTemplateControl10 = this.__BuildControllblErrMsgT2();
            __parser.AddParsedSubObject(__parsedTemplateControl10);
            System.Web.UI.LiteralControl __parsedTemplateControl11;
            __parsedTemplateControl11 = this.__BuildControl__control1331();
            __parser.AddParsedSubObject(__parsedTemplateControl11);
            System.Web.UI.WebControls.Button __parsedTemplateControl12;
            __parsedTemplateControl12 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(__parsedTemplateControl12);
            System.Web.UI.LiteralControl __parsedTemplateControl13;
            __parsedTemplateControl13 = this.__BuildControl__control1332();
            __parser.AddParsedSubObject(__parsedTemplateControl13);
            System.Web.UI.WebControls.Button __parsedTemplateControl14;
            __parsedTemplateControl14 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(__parsedTemplateControl14);
            System.Web.UI.LiteralControl __parsedTemplateControl15;
            __parsedTemplateControl15 = this.__BuildControl__control1333();
            __parser.AddParsedSubObject(__parsedTemplateControl15);
            System.Web.UI.WebControls.ValidationSummary __parsedTemplateControl16;
            __parsedTemplateControl16 = this.__BuildControlValidationSummary1();
            __parser.AddParsedSubObject(__parsedTemplateControl16);
            System.Web.UI.LiteralControl __parsedTemplateControl17;
            __parsedTemplateControl17 = this.__BuildControl__control1334();
            __parser.AddParsedSubObject(__parsedTemplateControl17);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 27299, 392999, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1335 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1335() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr style=""height: 20px"">
                                        <td></td>
                                    </tr>
                                </table>
                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 420298, 319, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlView3 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.View __BuildControlView3() {
            System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.View();
            this.View3 = @__ctrl;
            @__ctrl.ID = "View3";
            System.Web.UI.LiteralControl __parsedTemplateControl18;
            __parsedTemplateControl18 = this.__BuildControl__control75();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__parsedTemplateControl18);
            System.Web.UI.WebControls.Label __parsedTemplateControl19;
            __parsedTemplateControl19 = this.__BuildControlLabel24();
            __parser.AddParsedSubObject(__parsedTemplateControl19);
            System.Web.UI.LiteralControl __parsedTemplateControl20;
            __parsedTemplateControl20 = this.__BuildControl__control76();
            __parser.AddParsedSubObject(__parsedTemplateControl20);
            System.Web.UI.WebControls.Label __parsedTemplateControl21;
            __parsedTemplateControl21 = this.__BuildControllblErr();
            __parser.AddParsedSubObject(__parsedTemplateControl21);
            System.Web.UI.LiteralControl __parsedTemplateControl22;
            __parsedTemplateControl22 = this.__BuildControl__control77();
            __parser.AddParsedSubObject(__parsedTemplateControl22);
            System.Web.UI.WebControls.Label __parsedTemplateControl23;
            __parsedTemplateControl23 = this.__BuildControllblMsg();
            __parser.AddParsedSubObject(__parsedTemplateControl23);
            System.Web.UI.LiteralControl __parsedTemplateControl24;
            __parsedTemplateControl24 = this.__BuildControl__control78();
            __parser.AddParsedSubObject(__parsedTemplateControl24);
            System.Web.UI.WebControls.Label __parsedTemplateControl25;
            __parsedTemplateControl25 = this.__BuildControllblGrade();
            __parser.AddParsedSubObject(__parsedTemplateControl25);
            System.Web.UI.LiteralControl __parsedTemplateControl26;
            __parsedTemplateControl26 = this.__BuildControl__control79();
            __parser.AddParsedSubObject(__parsedTemplateControl26);
            System.Web.UI.WebControls.TextBox __parsedTemplateControl27;
            __parsedTemplateControl27 = this.__BuildControllGrade();
            __parser.AddParsedSubObject(__parsedTemplateControl27);
            System.Web.UI.LiteralControl __parsedTemplateControl28;
            __parsedTemplateControl28 = this.__BuildControl__control80();
            __parser.AddParsedSubObject(__parsedTemplateControl28);
            System.Web.UI.WebControls.Label __parsedTemplateControl29;
            __parsedTemplateControl29 = this.__BuildControlLabel42();
            __parser.AddParsedSubObject(__parsedTemplateControl29);
            System.Web.UI.LiteralControl __parsedTemplateControl30;
            __parsedTemplateControl30 = this.__BuildControl__control81();
            __parser.AddParsedSubObject(__parsedTemplateControl30);
            System.Web.UI.WebControls.Panel __parsedTemplateControl31;
            __parsedTemplateControl31 = this.__BuildControlPanel5();
            __parser.AddParsedSubObject(__parsedTemplateControl31);
            System.Web.UI.LiteralControl __parsedTemplateControl32;
            __parsedTemplateControl32 = this.__BuildControl__control1335();
            __parser.AddParsedSubObject(__parsedTemplateControl32);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 24947, 395681, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1336 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1336() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 420628, 30, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1337 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1337() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"">
                                    <tr>
                                        <td class=""SpineTD"">
                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 420694, 258, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlLabel23 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel23() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label23 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label23";
            @__ctrl.Text = "Leave application - General Settings";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 420952, 95, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1338 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1338() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr style=""height: 40px"">
                                        <td class=""padTop10 padBotm10"">
                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 421047, 272, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblMsg1 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblMsg1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg1";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(0,102,153);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 421319, 71, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1339 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1339() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td style=""padding-right: 4px; background-color: #f9f9f9"">
                                            <br />
                                            <fieldset>
                                                <legend><b>Email and SMS Settings</b></legend>
                                                <table border=""0"">
                                                    <tr>
                                                        <td>
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 421390, 686, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkMailApprover 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkMailApprover() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkMailApprover = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkMailApprover";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Send Email to the Manager on leave application made";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 422076, 125, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1340 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1340() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 422201, 304, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkMailEmployee 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkMailEmployee() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkMailEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkMailEmployee";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Send Email to the Employee on leave approved";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(338D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 422505, 197, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1341 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1341() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 422702, 304, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkSMSApprover 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSMSApprover() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSMSApprover = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSMSApprover";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Send SMS to the Manager on leave application made";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 423006, 122, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1342 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1342() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 423128, 304, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkSMSEmployee 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSMSEmployee() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSMSEmployee = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSMSEmployee";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Send SMS to the Employee on leave approved";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 423432, 115, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1343 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1343() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 423547, 304, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkEmailApprove 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmailApprove() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEmailApprove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmailApprove";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Include Approve/Reject application option in email for Manager";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 423851, 136, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1344 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1344() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 423987, 304, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkRevokeMail 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkRevokeMail() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkRevokeMail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkRevokeMail";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Send Email Notification To Manager While Leave Application Is Revoked By Employee";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 424291, 153, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1345 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1345() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 424444, 176, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1346 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1346() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                    <tr>
                                                        <td>
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 424665, 182, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkSendLeaveBalanceToApprover 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSendLeaveBalanceToApprover() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSendLeaveBalanceToApprover = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkSendLeaveBalanceToApprover";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Send Leave Balance to Manager in Email";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 424847, 126, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1347 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1347() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 424973, 304, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkEmailSameStgAppr_Leave 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmailSameStgAppr_Leave() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEmailSameStgAppr_Leave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmailSameStgAppr_Leave";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Send Email to Manager(s) of same stage for action(Approved/Rejected) taken by other" +
                " Manager.";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 425277, 176, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1348 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1348() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                </table>
                                            </fieldset>
                                            <br />
                                            <fieldset>
                                                <legend><b>Sick Leave Settings</b></legend>
                                                <table border=""0"">
                                                    <tr>
                                                        <td>
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 425453, 688, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkRejectSLAfterPL 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkRejectSLAfterPL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkRejectSLAfterPL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkRejectSLAfterPL";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Do not allow SL,  If employee has taken PL on previous day";
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 426141, 135, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1349 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1349() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 426276, 304, true});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlchkRestrictSLInFuture 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkRestrictSLInFuture() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkRestrictSLInFuture = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkRestrictSLInFuture";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(24D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = "Do not allow Sick Leave with future dates";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(340D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 426580, 200, false});
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control1350 方法。
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl __BuildControl__control1350() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            this.__PageInspector_SetTraceData(new object[] {@__ctrl, null, 426780, 304, true});
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
