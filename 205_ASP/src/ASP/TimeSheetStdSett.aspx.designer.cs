namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class atten_timesheet_timesheetstdsett_aspx : global::TimeSheetStdSett, System.Web.IHttpHandler {
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
    <meta http-equiv=""Page-Enter"" content=""blendTrans(Duration=0.5)"" />
    <meta http-equiv=""Page-Exit"" content=""blendTrans(Duration=0.5)"" />
    ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 911, 151, true});
            return __ctrl;
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperType = System.Type.GetType(
                 "Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a"
                 , throwOnError:false, ignoreCase:false);
            if (helperType != null) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        private void __PageInspector_SetTraceData(object[] parameters) {
            if (__PageInspector_SetTraceDataMethod != null) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control3() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
    <script src=""../../navbar_files/SpineTooltip.js"" type=""text/javascript""></script>
    <script src=""../../navbar_files/SpineLapp.js"" type=""text/javascript""></script>
    <style type=""text/css"">
        .input1 {
            margin-left: 0px;
        }
    </style>
    <script type=""text/javascript"" language=""javascript"">
        function ValidateAddDefault() {
            if (confirm(""This will change your existing setting with default settings.\n Do you want to continue?"") == false) {
                return false;
            }
            else {
                return true;
            }
        }

        function ValidateInput() {

            $('#' + parntId + 'lblErrMsg').text("""");
            $('#' + parntId + 'lblMsg').text("""");

            //---- Added By Ravindra 01-Jul-2020 (Tsk-Id 1733)   
            $('#' + parntId + 'lblMsgF').text("""");
            $('#' + parntId + 'lblErrMsgF').text("""");


            if (validateSpecialCharsString($('#' + parntId + 'txtGroup').val().trim()) == false) {
                //commented to add toaster on 03/11/2020 by Sameer for PMS Task 259
                //  $('#' + parntId + 'lblErrMsg').text(""Group Caption can not contain special character."");
                messageMgr.ShowError(""Group Caption can not contain special character."");
                //---- Added By Ravindra 01-Jul-2020 (Tsk-Id 1733)   
                //$('#' + parntId + 'lblErrMsgF').text(""Group Caption can not contain special character."");
                return false;
            }

            if (validateSpecialCharsString($('#' + parntId + 'txtGrpAcc1').val().trim()) == false ||
                validateSpecialCharsString($('#' + parntId + 'txtGrpAcc2').val().trim()) == false ||
                validateSpecialCharsString($('#' + parntId + 'txtGrpAcc3').val().trim()) == false ||
                validateSpecialCharsString($('#' + parntId + 'txtGrpAcc4').val().trim()) == false ||
                validateSpecialCharsString($('#' + parntId + 'txtGrpAcc5').val().trim()) == false) {
                //commented to add toaster on 03/11/2020 by Sameer for PMS Task 259
                // $('#' + parntId + 'lblErrMsg').text(""Group Account Caption can not contain special character."");
                messageMgr.ShowError('* Group Account Caption can not contain special character.');
                //---- Added By Ravindra 01-Jul-2020 (Tsk-Id 1733)   
                // $('#' + parntId + 'lblErrMsgF').text(""Group Account Caption can not contain special character."");
                return false;
            }
            if ($('#' + parntId + 'chkSysTimeforTS').attr('checked') == 'checked' && $('#' + parntId + 'chkDetailView').attr('checked') != 'checked') {
                //commented to add toaster on 03/11/2020 by Sameer for PMS Task 259
                // $('#' + parntId + 'lblErrMsg').text(""Can not select system time for filling time sheet if detail time sheet view is not selected."");
                messageMgr.ShowError('Can not select system time for filling time sheet if detail time sheet view is not selected.');
                //---- Added By Ravindra 01-Jul-2020 (Tsk-Id 1733)   
                // $('#' + parntId + 'lblErrMsgF').text(""Can not select system time for filling time sheet if detail time sheet view is not selected."");
                return false;
            }
            if ($('#' + parntId + 'drpCostVar').val() == """") {
                //commented to add toaster on 03/11/2020 by Sameer for PMS Task 259
                // $('#' + parntId + 'lblErrMsg').text(""Cost variable can not be blank."");
                messageMgr.ShowError('* Cost variable can not be blank.');
                //---- Added By Ravindra 01-Jul-2020 (Tsk-Id 1733)   
                //$('#' + parntId + 'lblErrMsgF').text(""Cost variable can not be blank."");
                return false;
            }
            if ($('#' + parntId + 'drpInfraVar').val() == """") {
                //commented to add toaster on 03/11/2020 by Sameer for PMS Task 259
                //---- Added By Ravindra 01-Jul-2020 (Tsk-Id 1733)   
                //$('#' + parntId + 'lblErrMsgF').text(""Infrastructure variable can not be blank."");
                //$('#' + parntId + 'lblErrMsg').text(""Infrastructure variable can not be blank."");
                messageMgr.ShowError('* Infrastructure variable can not be blank.');
                return false;
            }

            return true;
        }

    </script>
";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 1151, 4550, true});
            return __ctrl;
        }

        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private void __BuildControlHeaderContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control4() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
    ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 5871, 6, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.ScriptManager __BuildControlScriptManager1() {
            System.Web.UI.ScriptManager __ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "ScriptManager1";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 5877, 80, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control5() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
    <table cellpadding=""0"" cellspacing=""0"" class=""SpineTabBody"" width=""750px"" id=""TABLE1"">
        ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 5957, 102, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
        <tr>
            <td class=""SpineTD"">
                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 7319, 66, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label5";
            __ctrl.Text = "Time Sheet Standard Settings";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 7385, 86, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
            </td>
        </tr>
        <tr style=""height: 40px"">
            <td>
                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 7471, 105, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControllblMsg() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblMsg";
            __ctrl.Font.Bold = false;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 7576, 88, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control8() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 7664, 18, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsg = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblErrMsg";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 7682, 69, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control9() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
            </td>
        </tr>

        <tr>
            <td>
                <fieldset style=""border: 1px solid #ddd; padding: 10px;"">
                    <legend>Display</legend>
                    <table>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 7751, 316, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDAType() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDAType = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkDAType";
            __ctrl.Text = "Show Day Type";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 8067, 67, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control10() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 8134, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkLateHrs() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkLateHrs = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkLateHrs";
            __ctrl.Text = "Show Late Came Hrs";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 8298, 73, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control11() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 8371, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOTHrs() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkOTHrs = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkOTHrs";
            __ctrl.Text = "Show OT Hrs";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 8535, 64, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control12() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 8599, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkInTime() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkInTime = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkInTime";
            __ctrl.Text = "Show In time";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 8763, 66, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control13() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 8829, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkOutTime() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkOutTime = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkOutTime";
            __ctrl.Text = "Show Out time";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 8993, 68, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control14() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 9061, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShiftId() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShiftId = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkShiftId";
            __ctrl.Text = "Show shift code";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 9225, 70, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control15() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 9295, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkTSHideActualWorkedHrs() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkTSHideActualWorkedHrs = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkTSHideActualWorkedHrs";
            __ctrl.Text = "Hide Actual Worked Hrs";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 9459, 91, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control16() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 9550, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAllowProjectToEmp() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAllowProjectToEmp = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkAllowProjectToEmp";
            __ctrl.Text = "Allow employee to select project for Timesheet";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 9714, 148, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control17() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 9862, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkAllowAssignProj() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkAllowAssignProj = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkAllowAssignProj";
            __ctrl.Text = "While assigning project select atleast one group account";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 10026, 156, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control18() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 10182, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowActiveProject() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowActiveProject = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkShowActiveProject";
            __ctrl.Text = "Show Active project in timesheet entry module";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 10346, 147, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control19() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 10493, 92, true});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control20() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 10634, 98, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkTSShowEffectiveDate() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkTSShowEffectiveDate = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkTSShowEffectiveDate";
            __ctrl.Text = "Show Effective Date while filling Time Sheet";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 10732, 148, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control21() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 10880, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkTSShowFrmTimeToTime() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkTSShowFrmTimeToTime = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkTSShowFrmTimeToTime";
            __ctrl.Text = "Show From Time/To Time while filling Time Sheet";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 11044, 151, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control22() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 11195, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkTSShowNotSubmitTStoHOD() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkTSShowNotSubmitTStoHOD = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkTSShowNotSubmitTStoHOD";
            __ctrl.Text = "Show filled Time Sheet to Manager, Even if an Employee has not submitted";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 11359, 179, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control23() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 11538, 92, true});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control24() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 11641, 98, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSendMailToEmpAssignRemoveProj() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSendMailToEmpAssignRemoveProj = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkSendMailToEmpAssignRemoveProj";
            __ctrl.Text = "Send Email to Employee while assigning / unassigning of Timesheet Project(s)";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 11739, 190, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control25() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 11929, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSendSMSToEmpAssignRemoveProj() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSendSMSToEmpAssignRemoveProj = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkSendSMSToEmpAssignRemoveProj";
            __ctrl.Text = "Send SMS to Employee while assigning / unassigning of Timesheet Project(s)";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 12093, 187, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control26() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                    </table>
                </fieldset>
            </td>
        </tr>
        <tr>
            <td>
                <br />
                <fieldset style=""border: 1px solid #ddd; padding: 10px;"">
                    <legend>Validation</legend>
                    <table>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 12280, 466, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkTSTimeValidate() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkTSTimeValidate = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkTSTimeValidate";
            __ctrl.Text = "Total Hrs. Worked in Time Sheet cannot be more than Total Hrs. Stored in Attendance of the Day";
            __ctrl.AutoPostBack = true;
            __ctrl.CheckedChanged += new System.EventHandler(this.chkTSTimeValidate_CheckedChanged);
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 12746, 265, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control27() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 13011, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDayTypeWorking() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDayTypeWorking = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkDayTypeWorking";
            __ctrl.Text = "Allow time sheet entry in case of day type (DP / OD / WOP / PHP / CO+)";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 13175, 132, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control28() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 13307, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkTSMandatoryRemark() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkTSMandatoryRemark = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkTSMandatoryRemark";
            __ctrl.Text = "Remark mandatory while making Time Sheet Entry";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 13471, 111, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control29() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                    </table>
                </fieldset>
            </td>
        </tr>
        <tr>
            <td>
                <br />
                <fieldset style=""border: 1px solid #ddd; padding: 10px;"">
                    <legend>Export <span data-newfeature=""407_500_346""></span></legend>
                    ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 13582, 401, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkExportTimesheetToAtten() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkExportTimesheetToAtten = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Export timesheet detail to Attendance";
            __ctrl.ID = "chkExportTimesheetToAtten";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 13983, 132, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control30() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                    <div style=""padding-left: 18px; padding-top: 5px;"">
                        <div class=""NoteBody"" id=""div1"">
                            When this option is opted, the details entered in time sheet will be exported to
                            attendance module. From time will be considered as In time and To time will be considered
                            as out time.<br />
                            This option automatically generate settings for API configuration module.
                            <br />
                            To fetch the details user will required to configure SpineDailyAttenAPI services
                            on their machine.
                        </div>
                    </div>
                </fieldset>
            </td>
        </tr>
        <tr>
            <td>
                <br />
                <fieldset style=""border: 1px solid #ddd; padding: 10px;"">
                    <legend><b>Time sheet View/Approval</b></legend>
                    <table width=""100%"">
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 14115, 1168, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDetailView() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDetailView = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkDetailView";
            __ctrl.Text = "Show detail time sheet view";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 15283, 85, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control31() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                                <div style=""padding-left: 18px; padding-top: 5px;"">
                                    <div class=""NoteBody"" id=""divNote"">
                                        This will allow employee to add details of time spent on project<br />
                                        <u>Effective date</u> : Date on which it has to be taken on count<br />
                                        <u>Actual date</u> : Date on which work is physically done.<br />
                                        <i style=""line-height: 30px"">Effective date and Actual date may differ in case of night
                                            shift work</i><br />
                                        <b>eg.</b> Those who are working on night shift timings [in time 10:00pm / out time
                                        4:00 am (next day)]. In this case entry of work done on 16th May at 1:30 am has
                                        be entered as effective date as 15th May and actual date is 16th May
                                    </div>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 15368, 1289, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSysTimeforTS() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSysTimeforTS = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "chkSysTimeforTS";
            __ctrl.Text = "Consider system time for filling time sheet";
            __ctrl.AutoPostBack = true;
            __ctrl.CheckedChanged += new System.EventHandler(this.chkSysTimeforTS_CheckedChanged);
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 16657, 210, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control32() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                                <div style=""padding-left: 18px; padding-top: 5px;"">
                                    <div class=""NoteBody"" id=""div2"">
                                        It will not allow employee to enter date and time, It will accept server date and
                                        Time.
                                    </div>
                                </div>
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 16867, 573, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.CheckBox __BuildControlchkTimesheetAutoApprove() {
            System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkTimesheetAutoApprove = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Text = "Auto approve time sheet on submit";
            __ctrl.ID = "chkTimesheetAutoApprove";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 17440, 138, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control33() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                                <div style=""padding-left: 18px; padding-top: 5px;"">
                                    <div class=""NoteBody"">
                                        When this option is opted, time sheet will be approved directly. (i.e It will not
                                        follow workflow process)
                                    </div>
                                </div>
                            </td>
                        </tr>
                    </table>
                </fieldset>
            </td>
        </tr>
        <tr>
            <td>
                <br />
                <fieldset style=""border: 1px solid #ddd; padding: 10px;"">
                    <legend>
                        ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 17578, 764, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label1";
            __ctrl.Text = "Project Master Captions";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 18342, 81, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control34() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"</legend>
                    <table>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 18423, 136, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControllblGroup() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblGroup = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblGroup";
            __ctrl.Text = "Group";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 18559, 65, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control35() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 18624, 103, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.TextBox __BuildControltxtGroup() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtGroup = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtGroup";
            __ctrl.MaxLength = 20;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 18727, 71, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control36() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 18798, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControllblGrpAcc1() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrpAcc1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblGrpAcc1";
            __ctrl.Text = "Group Account 1";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 18962, 77, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control37() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 19039, 103, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.TextBox __BuildControltxtGrpAcc1() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtGrpAcc1 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtGrpAcc1";
            __ctrl.MaxLength = 20;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 19142, 73, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control38() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 19215, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControllblGrpAcc2() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrpAcc2 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblGrpAcc2";
            __ctrl.Text = "Group Account 2";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 19379, 77, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control39() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 19456, 103, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.TextBox __BuildControltxtGrpAcc2() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtGrpAcc2 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtGrpAcc2";
            __ctrl.MaxLength = 20;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 19559, 73, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control40() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 19632, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControllblGrpAcc3() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrpAcc3 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblGrpAcc3";
            __ctrl.Text = "Group Account 3";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 19796, 77, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control41() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 19873, 103, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.TextBox __BuildControltxtGrpAcc3() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtGrpAcc3 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtGrpAcc3";
            __ctrl.MaxLength = 20;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 19976, 73, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control42() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 20049, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControllblGrpAcc4() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrpAcc4 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblGrpAcc4";
            __ctrl.Text = "Group Account 4";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 20213, 77, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control43() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 20290, 103, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.TextBox __BuildControltxtGrpAcc4() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtGrpAcc4 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtGrpAcc4";
            __ctrl.MaxLength = 20;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 20393, 73, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control44() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 20466, 164, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControllblGrpAcc5() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblGrpAcc5 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblGrpAcc5";
            __ctrl.Text = "Group Account 5";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 20630, 77, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control45() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 20707, 103, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.TextBox __BuildControltxtGrpAcc5() {
            System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtGrpAcc5 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtGrpAcc5";
            __ctrl.MaxLength = 20;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 20810, 73, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control46() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                    </table>
                </fieldset>
            </td>
        </tr>
        <tr>
            <td>
                <br />
                <fieldset style=""border: 1px solid #ddd; padding: 10px;"">
                    <legend>
                        ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 20883, 346, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label8";
            __ctrl.Text = "Variables";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 21229, 67, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control47() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"</legend>
                    <table>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 21296, 136, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label9";
            __ctrl.Text = "Cost Variable *";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 21432, 73, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control48() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 21505, 103, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.DropDownList __BuildControldrpCostVar() {
            System.Web.UI.WebControls.DropDownList __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpCostVar = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "drpCostVar";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 21608, 102, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control49() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                        <tr>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 21710, 164, true});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControlLabel10() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.Label10 = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label10";
            __ctrl.Text = "Infrastructure Variable *";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 21874, 84, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control50() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                            <td>
                                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 21958, 103, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.DropDownList __BuildControldrpInfraVar() {
            System.Web.UI.WebControls.DropDownList __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpInfraVar = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "drpInfraVar";
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 22061, 103, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control51() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                            </td>
                        </tr>
                    </table>
                </fieldset>
            </td>
        </tr>
        <tr>
            <td style=""padding-top: 10px"">
                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 22164, 235, true});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Button __BuildControlbtnSave() {
            System.Web.UI.WebControls.Button __ctrl = new System.Web.UI.WebControls.Button();
            this.btnSave = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSave";
            __ctrl.CssClass = "input1";
            __ctrl.OnClientClick = "return ValidateInput()";
            __ctrl.Text = "Save";
            __ctrl.Click += new System.EventHandler(this.btnSave_Click);
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 22399, 156, false});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control52() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
            </td>
        </tr>
        <tr style=""height: 40px"">
            <td>
                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 22555, 105, true});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControllblMsgF() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblMsgF = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblMsgF";
            __ctrl.Font.Bold = false;
            __ctrl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 153);
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 22660, 89, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control53() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
                ";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 22749, 18, true});
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.WebControls.Label __BuildControllblErrMsgF() {
            System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrMsgF = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblErrMsgF";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 22767, 70, false});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private System.Web.UI.LiteralControl __BuildControl__control54() {
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl();
            
            __ctrl.Text = @"
            </td>
        </tr>
        <tr style=""height: 20px"">
            <td></td>
        </tr>
    </table>
";
            __ctrl.TemplateControl = this;
            __PageInspector_SetTraceData(new object[] {__ctrl, null, 22837, 123, true});
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private void __BuildControlBodyContent(System.Web.UI.Control __ctrl) {
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.ScriptManager @__ctrl4;
            @__ctrl4 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.__BuildControlLabel5();
            __parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.__BuildControllblMsg();
            __parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.__BuildControllblErrMsg();
            __parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.CheckBox @__ctrl13;
            @__ctrl13 = this.__BuildControlchkDAType();
            __parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control10();
            __parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.CheckBox @__ctrl15;
            @__ctrl15 = this.__BuildControlchkLateHrs();
            __parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.CheckBox @__ctrl17;
            @__ctrl17 = this.__BuildControlchkOTHrs();
            __parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control12();
            __parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.CheckBox @__ctrl19;
            @__ctrl19 = this.__BuildControlchkInTime();
            __parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.CheckBox @__ctrl21;
            @__ctrl21 = this.__BuildControlchkOutTime();
            __parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.CheckBox @__ctrl23;
            @__ctrl23 = this.__BuildControlchkShiftId();
            __parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control15();
            __parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.CheckBox @__ctrl25;
            @__ctrl25 = this.__BuildControlchkTSHideActualWorkedHrs();
            __parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control16();
            __parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.CheckBox @__ctrl27;
            @__ctrl27 = this.__BuildControlchkAllowProjectToEmp();
            __parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control17();
            __parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.CheckBox @__ctrl29;
            @__ctrl29 = this.__BuildControlchkAllowAssignProj();
            __parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.CheckBox @__ctrl31;
            @__ctrl31 = this.__BuildControlchkShowActiveProject();
            __parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.__BuildControl__control19();
            __parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.LiteralControl @__ctrl33;
            @__ctrl33 = this.__BuildControl__control20();
            __parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.WebControls.CheckBox @__ctrl34;
            @__ctrl34 = this.__BuildControlchkTSShowEffectiveDate();
            __parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.LiteralControl @__ctrl35;
            @__ctrl35 = this.__BuildControl__control21();
            __parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.WebControls.CheckBox @__ctrl36;
            @__ctrl36 = this.__BuildControlchkTSShowFrmTimeToTime();
            __parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.LiteralControl @__ctrl37;
            @__ctrl37 = this.__BuildControl__control22();
            __parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.WebControls.CheckBox @__ctrl38;
            @__ctrl38 = this.__BuildControlchkTSShowNotSubmitTStoHOD();
            __parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.LiteralControl @__ctrl39;
            @__ctrl39 = this.__BuildControl__control23();
            __parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.__BuildControl__control24();
            __parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.CheckBox @__ctrl41;
            @__ctrl41 = this.__BuildControlchkSendMailToEmpAssignRemoveProj();
            __parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.__BuildControl__control25();
            __parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.CheckBox @__ctrl43;
            @__ctrl43 = this.__BuildControlchkSendSMSToEmpAssignRemoveProj();
            __parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.__BuildControl__control26();
            __parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.CheckBox @__ctrl45;
            @__ctrl45 = this.__BuildControlchkTSTimeValidate();
            __parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.__BuildControl__control27();
            __parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.CheckBox @__ctrl47;
            @__ctrl47 = this.__BuildControlchkDayTypeWorking();
            __parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.__BuildControl__control28();
            __parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.CheckBox @__ctrl49;
            @__ctrl49 = this.__BuildControlchkTSMandatoryRemark();
            __parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.__BuildControl__control29();
            __parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.CheckBox @__ctrl51;
            @__ctrl51 = this.__BuildControlchkExportTimesheetToAtten();
            __parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.__BuildControl__control30();
            __parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.CheckBox @__ctrl53;
            @__ctrl53 = this.__BuildControlchkDetailView();
            __parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.__BuildControl__control31();
            __parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.CheckBox @__ctrl55;
            @__ctrl55 = this.__BuildControlchkSysTimeforTS();
            __parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.__BuildControl__control32();
            __parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.CheckBox @__ctrl57;
            @__ctrl57 = this.__BuildControlchkTimesheetAutoApprove();
            __parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.__BuildControl__control33();
            __parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.Label @__ctrl59;
            @__ctrl59 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.__BuildControl__control34();
            __parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.Label @__ctrl61;
            @__ctrl61 = this.__BuildControllblGroup();
            __parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.__BuildControl__control35();
            __parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.WebControls.TextBox @__ctrl63;
            @__ctrl63 = this.__BuildControltxtGroup();
            __parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.__BuildControl__control36();
            __parser.AddParsedSubObject(@__ctrl64);
            System.Web.UI.WebControls.Label @__ctrl65;
            @__ctrl65 = this.__BuildControllblGrpAcc1();
            __parser.AddParsedSubObject(@__ctrl65);
            System.Web.UI.LiteralControl @__ctrl66;
            @__ctrl66 = this.__BuildControl__control37();
            __parser.AddParsedSubObject(@__ctrl66);
            System.Web.UI.WebControls.TextBox @__ctrl67;
            @__ctrl67 = this.__BuildControltxtGrpAcc1();
            __parser.AddParsedSubObject(@__ctrl67);
            System.Web.UI.LiteralControl @__ctrl68;
            @__ctrl68 = this.__BuildControl__control38();
            __parser.AddParsedSubObject(@__ctrl68);
            System.Web.UI.WebControls.Label @__ctrl69;
            @__ctrl69 = this.__BuildControllblGrpAcc2();
            __parser.AddParsedSubObject(@__ctrl69);
            System.Web.UI.LiteralControl @__ctrl70;
            @__ctrl70 = this.__BuildControl__control39();
            __parser.AddParsedSubObject(@__ctrl70);
            System.Web.UI.WebControls.TextBox @__ctrl71;
            @__ctrl71 = this.__BuildControltxtGrpAcc2();
            __parser.AddParsedSubObject(@__ctrl71);
            System.Web.UI.LiteralControl @__ctrl72;
            @__ctrl72 = this.__BuildControl__control40();
            __parser.AddParsedSubObject(@__ctrl72);
            System.Web.UI.WebControls.Label @__ctrl73;
            @__ctrl73 = this.__BuildControllblGrpAcc3();
            __parser.AddParsedSubObject(@__ctrl73);
            System.Web.UI.LiteralControl @__ctrl74;
            @__ctrl74 = this.__BuildControl__control41();
            __parser.AddParsedSubObject(@__ctrl74);
            System.Web.UI.WebControls.TextBox @__ctrl75;
            @__ctrl75 = this.__BuildControltxtGrpAcc3();
            __parser.AddParsedSubObject(@__ctrl75);
            System.Web.UI.LiteralControl @__ctrl76;
            @__ctrl76 = this.__BuildControl__control42();
            __parser.AddParsedSubObject(@__ctrl76);
            System.Web.UI.WebControls.Label @__ctrl77;
            @__ctrl77 = this.__BuildControllblGrpAcc4();
            __parser.AddParsedSubObject(@__ctrl77);
            System.Web.UI.LiteralControl @__ctrl78;
            @__ctrl78 = this.__BuildControl__control43();
            __parser.AddParsedSubObject(@__ctrl78);
            System.Web.UI.WebControls.TextBox @__ctrl79;
            @__ctrl79 = this.__BuildControltxtGrpAcc4();
            __parser.AddParsedSubObject(@__ctrl79);
            System.Web.UI.LiteralControl @__ctrl80;
            @__ctrl80 = this.__BuildControl__control44();
            __parser.AddParsedSubObject(@__ctrl80);
            System.Web.UI.WebControls.Label @__ctrl81;
            @__ctrl81 = this.__BuildControllblGrpAcc5();
            __parser.AddParsedSubObject(@__ctrl81);
            System.Web.UI.LiteralControl @__ctrl82;
            @__ctrl82 = this.__BuildControl__control45();
            __parser.AddParsedSubObject(@__ctrl82);
            System.Web.UI.WebControls.TextBox @__ctrl83;
            @__ctrl83 = this.__BuildControltxtGrpAcc5();
            __parser.AddParsedSubObject(@__ctrl83);
            System.Web.UI.LiteralControl @__ctrl84;
            @__ctrl84 = this.__BuildControl__control46();
            __parser.AddParsedSubObject(@__ctrl84);
            System.Web.UI.WebControls.Label @__ctrl85;
            @__ctrl85 = this.__BuildControlLabel8();
            __parser.AddParsedSubObject(@__ctrl85);
            System.Web.UI.LiteralControl @__ctrl86;
            @__ctrl86 = this.__BuildControl__control47();
            __parser.AddParsedSubObject(@__ctrl86);
            System.Web.UI.WebControls.Label @__ctrl87;
            @__ctrl87 = this.__BuildControlLabel9();
            __parser.AddParsedSubObject(@__ctrl87);
            System.Web.UI.LiteralControl @__ctrl88;
            @__ctrl88 = this.__BuildControl__control48();
            __parser.AddParsedSubObject(@__ctrl88);
            System.Web.UI.WebControls.DropDownList @__ctrl89;
            @__ctrl89 = this.__BuildControldrpCostVar();
            __parser.AddParsedSubObject(@__ctrl89);
            System.Web.UI.LiteralControl @__ctrl90;
            @__ctrl90 = this.__BuildControl__control49();
            __parser.AddParsedSubObject(@__ctrl90);
            System.Web.UI.WebControls.Label @__ctrl91;
            @__ctrl91 = this.__BuildControlLabel10();
            __parser.AddParsedSubObject(@__ctrl91);
            System.Web.UI.LiteralControl @__ctrl92;
            @__ctrl92 = this.__BuildControl__control50();
            __parser.AddParsedSubObject(@__ctrl92);
            System.Web.UI.WebControls.DropDownList @__ctrl93;
            @__ctrl93 = this.__BuildControldrpInfraVar();
            __parser.AddParsedSubObject(@__ctrl93);
            System.Web.UI.LiteralControl @__ctrl94;
            @__ctrl94 = this.__BuildControl__control51();
            __parser.AddParsedSubObject(@__ctrl94);
            System.Web.UI.WebControls.Button @__ctrl95;
            @__ctrl95 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(@__ctrl95);
            System.Web.UI.LiteralControl @__ctrl96;
            @__ctrl96 = this.__BuildControl__control52();
            __parser.AddParsedSubObject(@__ctrl96);
            System.Web.UI.WebControls.Label @__ctrl97;
            @__ctrl97 = this.__BuildControllblMsgF();
            __parser.AddParsedSubObject(@__ctrl97);
            System.Web.UI.LiteralControl @__ctrl98;
            @__ctrl98 = this.__BuildControl__control53();
            __parser.AddParsedSubObject(@__ctrl98);
            System.Web.UI.WebControls.Label @__ctrl99;
            @__ctrl99 = this.__BuildControllblErrMsgF();
            __parser.AddParsedSubObject(@__ctrl99);
            System.Web.UI.LiteralControl @__ctrl100;
            @__ctrl100 = this.__BuildControl__control54();
            __parser.AddParsedSubObject(@__ctrl100);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        private void __BuildControlTree(atten_timesheet_timesheetstdsett_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/MasterPg.master";
            __ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            __ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }

        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        public override int GetTypeHashCode() {
            return -1071588516;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()] // The debugger should not stop on any lines in this method.
        public atten_timesheet_timesheetstdsett_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Atten/TimeSheet/TimeSheetStdSett.aspx";
            if ((atten_timesheet_timesheetstdsett_aspx.@__initialized == false)) {
                dependencies = new string[10];
                dependencies[0] = "~/Atten/TimeSheet/TimeSheetStdSett.aspx";
                dependencies[1] = "~/Atten/TimeSheet/TimeSheetStdSett.aspx.cs";
                dependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[3] = "~/MasterPg.master.cs";
                dependencies[4] = "~/MasterPg.master";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                atten_timesheet_timesheetstdsett_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                atten_timesheet_timesheetstdsett_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
    }
}
