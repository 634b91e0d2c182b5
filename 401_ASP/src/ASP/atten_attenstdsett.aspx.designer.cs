namespace ASP {
    using System;
    
    
    public partial class atten_attenstdsett_aspx : global::AttenStdSett, System.Web.IHttpHandler {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkOTSMSEmp() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 113407 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line 113407 "SpineUser/atten/atten_attenstdsett.aspx"
            this.chkOTSMSEmp = @__ctrl;
            #line 113407 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 113407 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "chkOTSMSEmp";
            
            #line default
            #line hidden
            #line 113407 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Text = "Send SMS to the employee on OT request approved";
            
            #line default
            #line hidden
            
            #line 113407 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Visible = true;
            
            #line default
            #line hidden
            
            #line 183 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            113407, 183, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control241() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 113590 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""AttenSettChkBoxHeight"">
                                                            ");
            #line default
            #line hidden
            
            #line 334 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            113590, 334, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkEmailSameStgAppr_OT() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 113924 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line 113924 "SpineUser/atten/atten_attenstdsett.aspx"
            this.chkEmailSameStgAppr_OT = @__ctrl;
            #line 113924 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 113924 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "chkEmailSameStgAppr_OT";
            
            #line default
            #line hidden
            
            #line 113924 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(24D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 113924 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Text = "Send Email to Manager(s) of same stage for action(Approved/Rejected) taken " +
                "by other Manager";
            
            #line default
            #line hidden
            #line 172 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            113924, 172, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control242() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 114096 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""AttenSettChkBoxHeight"">
                                                            ");
            #line default
            #line hidden
            
            #line 334 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            114096, 334, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkAttachDocOT() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 114430 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line 114430 "SpineUser/atten/atten_attenstdsett.aspx"
            this.chkAttachDocOT = @__ctrl;
            #line 114430 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 114430 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "chkAttachDocOT";
            
            #line default
            #line hidden
            
            #line 114430 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(24D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 114430 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Text = "Attach Document while applying for OT Request";
            
            #line default
            #line hidden
            #line 118 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            114430, 118, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control243() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 114548 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""AttenSettChkBoxHeight"">
                                                            ");
            #line default
            #line hidden
            
            #line 334 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            114548, 334, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkMgrRemarkMandatory() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 114882 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line 114882 "SpineUser/atten/atten_attenstdsett.aspx"
            this.chkMgrRemarkMandatory = @__ctrl;
            #line 114882 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 114882 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "chkMgrRemarkMandatory";
            
            #line default
            #line hidden
            
            #line 114882 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(24D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 114882 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Text = "Manager Remark Mandatory while Approving/Applying OT Request";
            
            #line default
            #line hidden
            #line 140 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            114882, 140, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control244() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 115022 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""AttenSettChkBoxHeight"">
                                                            ");
            #line default
            #line hidden
            
            #line 334 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            115022, 334, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkEmpRemarkMandatory() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 115356 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line 115356 "SpineUser/atten/atten_attenstdsett.aspx"
            this.chkEmpRemarkMandatory = @__ctrl;
            #line 115356 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 115356 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "chkEmpRemarkMandatory";
            
            #line default
            #line hidden
            
            #line 115356 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(24D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 115356 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Text = "Remark Mandatory while Applying OT Request";
            
            #line default
            #line hidden
            #line 122 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            115356, 122, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control245() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 115478 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""AttenSettChkBoxHeight"">
                                                            ");
            #line default
            #line hidden
            
            #line 334 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            115478, 334, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkNOHrAprOT() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 115812 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line 115812 "SpineUser/atten/atten_attenstdsett.aspx"
            this.chkNOHrAprOT = @__ctrl;
            #line 115812 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 115812 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "chkNOHrAprOT";
            
            #line default
            #line hidden
            
            #line 115812 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(24D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 115812 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Text = "Do not Require HR Approval for OT";
            
            #line default
            #line hidden
            #line 104 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            115812, 104, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control246() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 115916 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            <div class=""NoteBody"" style=""border-top: none; padding-top: 0px; padding-left: 20px;"">
                                                                <b>NOTE *</b> Above Setup will not work After Attendance Muster data deletion and recalculation.
                                                            </div>
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td class=""AttenSettChkBoxHeight"">Change nomenclature from OT to
                                                            ");
            #line default
            #line hidden
            
            #line 334 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            115916, 984, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtNomenclatureOT() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 116900 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line 116900 "SpineUser/atten/atten_attenstdsett.aspx"
            this.txtNomenclatureOT = @__ctrl;
            #line 116900 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 116900 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "txtNomenclatureOT";
            
            #line default
            #line hidden
            #line 116900 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.CssClass = "input100";
            
            #line default
            #line hidden
            
            #line 116900 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            #line 100 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            116900, 100, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control247() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 117000 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td style=""padding-left: 0px; padding-top: 0px; padding-bottom: 10px;"" colspan=""2"">
                                                            ");
            #line default
            #line hidden
            
            #line 334 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            117000, 383, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control248() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 117559 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                ");
            #line default
            #line hidden
            
            #line 117559 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            117559, 66, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control249() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 117909 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                            ");
            #line default
            #line hidden
            
            #line 117909 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            117909, 62, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldiv3() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 117383 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            #line 117383 "SpineUser/atten/atten_attenstdsett.aspx"
            this.div3 = @__ctrl;
            
            #line default
            #line hidden
            #line 117383 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "div3";
            
            #line default
            #line hidden
            #line 117383 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Attributes["class"] = "NoteBody";
            
            #line default
            #line hidden
            #line 117383 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Attributes["style"] = "border-top: none; padding-top: 0px; padding-left: 20px;";
            global::System.Web.UI.LiteralControl __ctrl0;
            __ctrl0 = this.__BuildControl__control248();
            #line 117559 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl0);
            global::System.Web.UI.LiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control249();
            #line 117909 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            #line 117383 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            117383, 594, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control250() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 117977 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            #line default
            #line hidden
            
            #line 117977 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            117977, 304, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control251() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 118322 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                <fieldset>
                                                                    <legend>
                                                                        ");
            #line default
            #line hidden
            
            #line 118322 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            118322, 228, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkOTtoCOPlusApproval() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 118550 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line 118550 "SpineUser/atten/atten_attenstdsett.aspx"
            this.chkOTtoCOPlusApproval = @__ctrl;
            #line 118550 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 118550 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "chkOTtoCOPlusApproval";
            
            #line default
            #line hidden
            
            #line 118550 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Text = "Convert OT to CO+ on approval bases";
            
            #line default
            #line hidden
            #line 118550 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Attributes["onclick"] = "LockOTSelecion(this)";
            
            #line default
            #line hidden
            #line 118550 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            118550, 209, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control252() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 118759 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    </legend>
                                                                    <table>
                                                                        <tr>
                                                                            <td>Save OT Hours in
                                                                            </td>
                                                                            <td>
                                                                                ");
            #line default
            #line hidden
            
            #line 118759 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            118759, 579, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpOTtoCO_OTHours() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 119338 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line 119338 "SpineUser/atten/atten_attenstdsett.aspx"
            this.drpOTtoCO_OTHours = @__ctrl;
            #line 119338 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 119338 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "drpOTtoCO_OTHours";
            
            #line default
            #line hidden
            #line 157 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            119338, 157, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control253() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 119495 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td>Save CO+ Hours in
                                                                            </td>
                                                                            <td>
                                                                                ");
            #line default
            #line hidden
            
            #line 119495 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            119495, 586, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpOTtoCO_COPlusHours() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 120081 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line 120081 "SpineUser/atten/atten_attenstdsett.aspx"
            this.drpOTtoCO_COPlusHours = @__ctrl;
            #line 120081 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 120081 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "drpOTtoCO_COPlusHours";
            
            #line default
            #line hidden
            #line 161 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            120081, 161, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control254() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 120242 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td>Consider Leave Type for CO+ Accumulation
                                                                            </td>
                                                                            <td>
                                                                                ");
            #line default
            #line hidden
            
            #line 120242 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            120242, 609, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControldrpOTtoCO_LeaveType() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            #line 120851 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line 120851 "SpineUser/atten/atten_attenstdsett.aspx"
            this.drpOTtoCO_LeaveType = @__ctrl;
            #line 120851 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 120851 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "drpOTtoCO_LeaveType";
            
            #line default
            #line hidden
            #line 159 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            120851, 159, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control255() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 121010 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td>Do not allow OT Application older than
                                                                            </td>
                                                                            <td>
                                                                                ");
            #line default
            #line hidden
            
            #line 121010 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            121010, 607, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtOTtoCOPastDays() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 121617 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line 121617 "SpineUser/atten/atten_attenstdsett.aspx"
            this.txtOTtoCOPastDays = @__ctrl;
            #line 121617 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 121617 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "txtOTtoCOPastDays";
            
            #line default
            #line hidden
            #line 121617 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.CssClass = "tdAlignRight";
            
            #line default
            #line hidden
            
            #line 121617 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.MaxLength = 3;
            
            #line default
            #line hidden
            #line 121617 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Attributes["onkeypress"] = "return OnlyDays();";
            
            #line default
            #line hidden
            
            #line 121617 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 233 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            121617, 233, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control256() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 121850 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                days
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td>Do not allow CO Hrs. Application older than
                                                                            </td>
                                                                            <td>
                                                                                ");
            #line default
            #line hidden
            
            #line 121850 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            121850, 698, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCOPastDays() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 122548 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line 122548 "SpineUser/atten/atten_attenstdsett.aspx"
            this.txtCOPastDays = @__ctrl;
            #line 122548 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 122548 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "txtCOPastDays";
            
            #line default
            #line hidden
            #line 122548 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.CssClass = "tdAlignRight";
            
            #line default
            #line hidden
            
            #line 122548 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.MaxLength = 3;
            
            #line default
            #line hidden
            #line 122548 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Attributes["onkeypress"] = "return OnlyDays();";
            
            #line default
            #line hidden
            
            #line 122548 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 229 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            122548, 229, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control257() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 122777 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                                days
                                                                            </td>
                                                                        </tr>
                                                                    </table>
                                                                </fieldset>
                                                            ");
            #line default
            #line hidden
            
            #line 122777 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            122777, 465, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlOTtoCO() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            #line 118281 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            #line 118281 "SpineUser/atten/atten_attenstdsett.aspx"
            this.pnlOTtoCO = @__ctrl;
            #line 118281 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 118281 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "pnlOTtoCO";
            
            #line default
            #line hidden
            global::System.Web.UI.LiteralControl __ctrl0;
            __ctrl0 = this.__BuildControl__control251();
            #line 118322 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl0);
            global::System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlchkOTtoCOPlusApproval();
            #line 118550 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl1);
            global::System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = this.__BuildControl__control252();
            #line 118759 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl2);
            global::System.Web.UI.WebControls.DropDownList __ctrl3;
            __ctrl3 = this.__BuildControldrpOTtoCO_OTHours();
            #line 119338 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl3);
            global::System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = this.__BuildControl__control253();
            #line 119495 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl4);
            global::System.Web.UI.WebControls.DropDownList __ctrl5;
            __ctrl5 = this.__BuildControldrpOTtoCO_COPlusHours();
            #line 120081 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl5);
            global::System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = this.__BuildControl__control254();
            #line 120242 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl6);
            global::System.Web.UI.WebControls.DropDownList __ctrl7;
            __ctrl7 = this.__BuildControldrpOTtoCO_LeaveType();
            #line 120851 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl7);
            global::System.Web.UI.LiteralControl __ctrl8;
            __ctrl8 = this.__BuildControl__control255();
            #line 121010 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl8);
            global::System.Web.UI.WebControls.TextBox __ctrl9;
            __ctrl9 = this.__BuildControltxtOTtoCOPastDays();
            #line 121617 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl9);
            global::System.Web.UI.LiteralControl __ctrl10;
            __ctrl10 = this.__BuildControl__control256();
            #line 121850 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl10);
            global::System.Web.UI.WebControls.TextBox __ctrl11;
            __ctrl11 = this.__BuildControltxtCOPastDays();
            #line 122548 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl11);
            global::System.Web.UI.LiteralControl __ctrl12;
            __ctrl12 = this.__BuildControl__control257();
            #line 122777 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Controls.Add(__ctrl12);
            #line 118281 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            118281, 4973, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control258() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 123254 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                        </td>
                                                    </tr>
                                                    <tr>
                                                        <td>
                                                            ");
            #line default
            #line hidden
            
            #line 123254 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            123254, 304, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control259() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 123596 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                <fieldset>
                                                                    <legend>
                                                                        ");
            #line default
            #line hidden
            
            #line 123596 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            123596, 228, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkrestictOTHrs() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 123824 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            #line 123824 "SpineUser/atten/atten_attenstdsett.aspx"
            this.chkrestictOTHrs = @__ctrl;
            #line 123824 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 123824 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "chkrestictOTHrs";
            
            #line default
            #line hidden
            #line 123824 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Text = "Restrict OT Hours Quarterly bases";
            
            #line default
            #line hidden
            #line 123824 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Attributes["onclick"] = "LockQuarterOT(this)";
            
            #line default
            #line hidden
            #line 123824 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            123824, 200, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control260() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 124024 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@"
                                                                    </legend>
                                                                    <table>
                                                                        <tr>
                                                                            <td></td>
                                                                            <td > ");
            #line default
            #line hidden
            
            #line 124024 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            124024, 405, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            #line 124429 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 124429 "SpineUser/atten/atten_attenstdsett.aspx"
            this.Label12 = @__ctrl;
            #line 124429 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 124429 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "Label12";
            
            #line default
            #line hidden
            
            #line 124429 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Text = "Total Hours";
            
            #line default
            #line hidden
            
            #line 124429 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 87 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            124429, 87, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control261() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 124516 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@" </td>                                                                           
                                                                        </tr>
                                                                        <tr>
                                                                            <td style=""width:70%;"">Quarter 1 : (Jan, Feb, Mar)
                                                                            </td>
                                                                           <td>
                                                                                ");
            #line default
            #line hidden
            
            #line 124516 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            124516, 612, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtQutr1inhrs() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 125128 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line 125128 "SpineUser/atten/atten_attenstdsett.aspx"
            this.txtQutr1inhrs = @__ctrl;
            #line 125128 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 125128 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "txtQutr1inhrs";
            
            #line default
            #line hidden
            #line 125128 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.CssClass = "tdAlignRight";
            
            #line default
            #line hidden
            
            #line 125128 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.MaxLength = 3;
            
            #line default
            #line hidden
            #line 125128 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Attributes["onkeypress"] = "return OnlyDays();";
            
            #line default
            #line hidden
            
            #line 125128 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 229 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            125128, 229, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control262() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 125357 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@" in hrs.
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td style=""width:70%;"">Quarter 2 : (Apr, May, June)
                                                                            </td>
                                                                          <td>
                                                                                ");
            #line default
            #line hidden
            
            #line 125357 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            125357, 622, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtQutr2inhrs() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 125979 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line 125979 "SpineUser/atten/atten_attenstdsett.aspx"
            this.txtQutr2inhrs = @__ctrl;
            #line 125979 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 125979 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "txtQutr2inhrs";
            
            #line default
            #line hidden
            #line 125979 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.CssClass = "tdAlignRight";
            
            #line default
            #line hidden
            
            #line 125979 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.MaxLength = 3;
            
            #line default
            #line hidden
            #line 125979 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Attributes["onkeypress"] = "return OnlyDays();";
            
            #line default
            #line hidden
            
            #line 125979 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 229 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            125979, 229, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control263() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 126208 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@" in hrs.
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td style=""width:70%;"">Quarter 3 : (July, Aug, Sept)
                                                                            </td>
                                                                            <td>
                                                                                ");
            #line default
            #line hidden
            
            #line 126208 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            126208, 625, true});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtQutr3inhrs() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            #line 126833 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line 126833 "SpineUser/atten/atten_attenstdsett.aspx"
            this.txtQutr3inhrs = @__ctrl;
            #line 126833 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 126833 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.ID = "txtQutr3inhrs";
            
            #line default
            #line hidden
            #line 126833 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.CssClass = "tdAlignRight";
            
            #line default
            #line hidden
            
            #line 126833 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.MaxLength = 3;
            
            #line default
            #line hidden
            #line 126833 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Attributes["onkeypress"] = "return OnlyDays();";
            
            #line default
            #line hidden
            
            #line 126833 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50D, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 229 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            126833, 229, false});
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control264() {
            global::System.Web.UI.LiteralControl @__ctrl;
            
            #line 127062 "SpineUser/atten/atten_attenstdsett.aspx"
            @__ctrl = new global::System.Web.UI.LiteralControl(@" in hrs.
                                                                            </td>
                                                                        </tr>
                                                                        <tr>
                                                                            <td style=""width:70%;"">Quarter 4 : (Oct, Nov, Dec)
                                                                            </td>
                                                                            <td>
                                                                                ");
            #line default
            #line hidden
            
            #line 127062 "SpineUser/atten/atten_attenstdsett.aspx"
            __PageInspector_SetTraceData(// ctrl
new object[] {
            @__ctrl,
            null,
            127062, 623, true});
            return @__ctrl;
        }
    }
}
