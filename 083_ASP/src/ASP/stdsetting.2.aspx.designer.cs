namespace ASP
{


    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class adm_stdsetting_aspx : global::StdSetting, System.Web.IHttpHandler
    {

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control288()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        <td style=""height: 5px;"">
                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 128807, 81, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowWeeklyAttendanceInMobileHR()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowWeeklyAttendanceInMobileHR = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowWeeklyAttendanceInMobileHR";
            @__ctrl.Text = "Show Weekly Attendance In Mobile HR";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 128888, 146, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control289()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td style=""height: 5px;"">
                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 129034, 165, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkHidePendingList()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkHidePendingList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkHidePendingList";
            @__ctrl.Text = "Hide pending list application from dashboard";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 129199, 140, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control290()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                            <br />

                        </td>
                    </tr>
                    <tr>
                        <td>
                            <fieldset>
                                <legend><b>Employee Profile Page Setup</b></legend>
                                <table>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 129339, 452, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowLinkedIn()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowLinkedIn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowLinkedIn";
            @__ctrl.Text = "Show LinkedIn link";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 129791, 78, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control291()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>

                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 129869, 226, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowFacebook()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowFacebook = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowFacebook";
            @__ctrl.Text = "Show Facebook link";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 130095, 78, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control292()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>

                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 130173, 226, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowTwitter()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowTwitter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowTwitter";
            @__ctrl.Text = "Show Twitter link";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 130399, 76, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control293()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>

                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 130475, 226, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowKoo()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowKoo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowKoo";
            @__ctrl.Text = "Show Koo link ";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 130701, 69, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control294()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                        </td>
                    </tr>
                    <tr>
                        <td style=""height: 10px;""></td>
                    </tr>
                </table>
            </td>
        </tr>
        <tr id=""NotificationsSettings"">
            <td style=""padding-left: 0px"">
                <table width=""100%"">
                    <tr>
                        <td class=""SpineTDLight"" colspan=""2"">
                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 130770, 643, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel28()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label28 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label28";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Text = "Notifications Settings :";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 131413, 101, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control295()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td style=""height: 10px;"" colspan=""2""></td>
                    </tr>
                    <tr>
                        <td colspan=""2"">
                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 131514, 278, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkShowNewFeature()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkShowNewFeature = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkShowNewFeature";
            @__ctrl.Text = "Show new feature";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "stdSettNwFeature");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 131792, 146, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control296()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""2"" style=""padding-top: 10px;"">
                            <fieldset>
                                <legend><b>* Notification will be sent to the respective ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 131938, 284, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control297()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@" Manager(s) from the workflow</b></legend>
                                <table>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 132234, 217, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkGradeTransNoti()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkGradeTransNoti = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkGradeTransNoti";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Text = "Show Grade transfer";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 132451, 100, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control298()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 132551, 139, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkBranchTransNoti()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkBranchTransNoti = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkBranchTransNoti";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Text = "Show Branch transfer";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 132690, 102, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control299()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 132792, 224, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDeptTransNoti()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDeptTransNoti = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDeptTransNoti";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Text = "Show Department transfer";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 133016, 104, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control300()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 133120, 139, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDivisionTransNoti()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDivisionTransNoti = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDivisionTransNoti";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Text = "Show Division transfer";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 133259, 106, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control301()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 133365, 224, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkUnitTransNoti()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkUnitTransNoti = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkUnitTransNoti";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Text = "Show Unit transfer";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 133589, 98, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control302()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 133687, 139, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkGroupTransNoti()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkGroupTransNoti = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkGroupTransNoti";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Text = "Show Group transfer";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 133826, 100, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control303()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 133926, 224, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCategoryTransNoti()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCategoryTransNoti = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkCategoryTransNoti";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Text = "Show Category transfer";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 134150, 106, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control304()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                        <td>
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 134256, 139, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkDesigTransNoti()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDesigTransNoti = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkDesigTransNoti";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Text = "Show Designation transfer";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 134395, 106, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control305()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""2"">
                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 134501, 236, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkEmpTransNoti()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkEmpTransNoti = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkEmpTransNoti";
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.Text = "Show Employee Status";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 134737, 99, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control306()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        </td>
                                    </tr>
                                    <tr>
                                        <td colspan=""2"">Note : Some more notification available for : Assign Approver / Change of approver
                                        </td>
                                    </tr>
                                </table>
                            </fieldset>
                        </td>
                    </tr>
                    <tr id=""SelfService"">
                        <td style=""padding-left: 0px"">
                            <table width=""100%"">
                                <tr>
                                    <td class=""SpineTDLight"" colspan=""2"">
                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 134836, 807, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel96()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label96 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label96";
            @__ctrl.ForeColor = System.Drawing.Color.White;
            @__ctrl.Text = "Self Service Settings :";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 135643, 100, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control307()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td style=""height: 10px;""></td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 135743, 350, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control308()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 136272, 42, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSendEditReqEmail()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSendEditReqEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Send Email Notification For Edit Request (Contact, Personal, Family, Skills etc.)";
            @__ctrl.ID = "chkSendEditReqEmail";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 136314, 190, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control309()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 136504, 204, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkNoRestrictPanAadhar()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkNoRestrictPanAadhar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Remove one time restriction for employee to change Name as per Pan and Name as per Aadh" +
                "aar card";
            @__ctrl.ID = "chkNoRestrictPanAadhar";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 136708, 207, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control310()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 136915, 204, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkNonMandatoryCnoFamDetails()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkNonMandatoryCnoFamDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Contact No & Emergency should not be mandatory for Family Details";
            @__ctrl.ID = "chkNonMandatoryCnoFamDetails";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 137119, 183, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control311()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>Allow Mobile No. length  
                                                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 137302, 249, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControldrpAllowNoOfDigitforMobile()
        {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.drpAllowNoOfDigitforMobile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "drpAllowNoOfDigitforMobile";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 137551, 84, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control312()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                        for (edit profile, Visitor Registration, Add Appointment, Candidate Info).
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 137635, 320, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkGCCDetails()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkGCCDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Show GCC Details";
            @__ctrl.ID = "chkGCCDetails";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 137955, 119, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control313()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                                <tr>
                                    <td>
                                        ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 138074, 204, true});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkSaudiInformation()
        {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSaudiInformation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "Show Saudi Information";
            @__ctrl.ID = "chkSaudiInformation";
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 138278, 131, false});
            return @__ctrl;
        }


        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control314()
        {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl(@"
                                    </td>
                                </tr>
                            </table>
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""2"" style=""padding-left: 0px"">
                            ");
            __PageInspector_SetTraceData(new object[] {@__ctrl, null, 138409, 302, true});
            return @__ctrl;
        }

    }
}
