namespace ASP {
    using System;
    
    
    public partial class updateempdetails_aspx : global::UpdateEmpDetails, System.Web.IHttpHandler {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control392() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 48743 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 48743 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 48743 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 148743, 62, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDataSource6() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            #line 48805 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 48805 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.SqlDataSource6 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 48805 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "SqlDataSource6";
            
            #line default
            #line hidden
            
            #line 48805 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 48805 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 148805, 74, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control393() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 48879 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr style=\"height: 5px\">\r\n                                                        <td>\r\n                                                            ");
            
            #line 48879 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 48879 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 148879, 324, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblPass() {
            System.Web.UI.WebControls.Label @__ctrl;
            #line 49203 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 49203 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.lblPass = @__ctrl;
            
            #line default
            #line hidden
#line 49203 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 49203 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "lblPass";
            
            #line default
            #line hidden
            
            #line 49203 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Text = "Manager Remark:";
            
            #line default
            #line hidden
            
            #line 49203 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 49203 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 149203, 74, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control394() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 49277 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 49277 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 49277 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 149277, 62, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtPassAppRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 49339 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 49339 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.txtPassAppRemark = @__ctrl;
            
            #line default
            #line hidden
#line 49339 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 49339 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "txtPassAppRemark";
            
            #line default
            #line hidden
            
            #line 49339 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.CssClass = "input350";
            
            #line default
            #line hidden
            
            #line 49339 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 49339 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 149339, 84, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control395() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 49423 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 49423 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 49423 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 149423, 62, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPassAccept() {
            System.Web.UI.WebControls.Button @__ctrl;
            #line 49485 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 49485 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.btnPassAccept = @__ctrl;
            
            #line default
            #line hidden
#line 49485 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 49485 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "btnPassAccept";
            
            #line default
            #line hidden
            
            #line 49485 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 49485 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Text = "Accept";
            
            #line default
            #line hidden
#line 49485 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnAccept1_Click);
            
            #line default
            #line hidden
            
            #line 49485 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 49485 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 149485, 107, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control396() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 49592 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 49592 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 49592 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 149592, 62, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPassReject() {
            System.Web.UI.WebControls.Button @__ctrl;
            #line 49654 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 49654 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.btnPassReject = @__ctrl;
            
            #line default
            #line hidden
#line 49654 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 49654 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "btnPassReject";
            
            #line default
            #line hidden
            
            #line 49654 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 49654 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Text = "Reject";
            
            #line default
            #line hidden
#line 49654 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnReject1_Click);
            
            #line default
            #line hidden
            
            #line 49654 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 49654 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 149654, 107, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control397() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 49761 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            ");
            
            #line 49761 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 49761 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 149761, 62, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnPassViewCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            #line 49823 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 49823 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.btnPassViewCancel = @__ctrl;
            
            #line default
            #line hidden
#line 49823 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 49823 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "btnPassViewCancel";
            
            #line default
            #line hidden
            
            #line 49823 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Text = "Finish";
            
            #line default
            #line hidden
            
            #line 49823 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
#line 49823 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnCancelView_Click);
            
            #line default
            #line hidden
            
            #line 49823 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 49823 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 149823, 179, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control398() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 50002 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            ");
            
            #line 50002 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 50002 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 150002, 226, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlPassList() {
            System.Web.UI.WebControls.Panel @__ctrl;
            #line 48370 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 48370 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.pnlPassList = @__ctrl;
            
            #line default
            #line hidden
#line 48370 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 48370 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "pnlPassList";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
#line 48370 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control371());
            
            #line default
            #line hidden
            
            #line 48421 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControllblPassListErrMsg());
            
            #line default
            #line hidden
            
            #line 48552 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control372());
            
            #line default
            #line hidden
            
            #line 48588 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControllblPassListMsg());
            
            #line default
            #line hidden
            
            #line 48659 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control373());
            
            #line default
            #line hidden
            
            #line 48695 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlmnuPass());
            
            #line default
            #line hidden
            
            #line 48716 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control376());
            
            #line default
            #line hidden
            
            #line 48775 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlgvPassport());
            
            #line default
            #line hidden
            
            #line 48743 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(this.__BuildControl__control392());
            
            #line default
            #line hidden
            
            #line 48805 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlSqlDataSource6());
            
            #line default
            #line hidden
            
            #line 48879 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control393());
            
            #line default
            #line hidden
            
            #line 49203 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControllblPass());
            
            #line default
            #line hidden
            
            #line 49277 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control394());
            
            #line default
            #line hidden
            
            #line 49339 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControltxtPassAppRemark());
            
            #line default
            #line hidden
            
            #line 49423 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control395());
            
            #line default
            #line hidden
            
            #line 49485 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlbtnPassAccept());
            
            #line default
            #line hidden
            
            #line 49592 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control396());
            
            #line default
            #line hidden
            
            #line 49654 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlbtnPassReject());
            
            #line default
            #line hidden
            
            #line 49761 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control397());
            
            #line default
            #line hidden
            
            #line 49823 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlbtnPassViewCancel());
            
            #line default
            #line hidden
            
            #line 50002 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control398());
            
            #line default
            #line hidden
            
            #line 48370 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 48370 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 144370, 5870, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control399() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 50240 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
            
            #line 50240 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 50240 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 150240, 162, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.View __BuildControlPassportDetailsReq() {
            System.Web.UI.WebControls.View @__ctrl;
            #line 48160 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.View();
            
            #line 48160 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.PassportDetailsReq = @__ctrl;
            
            #line default
            #line hidden
            
            #line 48160 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "PassportDetailsReq";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
#line 48160 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control352());
            
            #line default
            #line hidden
            
            #line 48203 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control353());
            
            #line default
            #line hidden
            
            #line 48273 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control354());
            
            #line default
            #line hidden
            
            #line 48308 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlfsPassportDetails());
            
            #line default
            #line hidden
            
            #line 48334 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control370());
            
            #line default
            #line hidden
            
            #line 48370 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlpnlPassList());
            
            #line default
            #line hidden
            
            #line 50240 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control399());
            
            #line default
            #line hidden
            
            #line 48160 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 48160 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 136278, 14135, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control400() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 50413 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 50413 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 50413 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 150413, 30, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control401() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 50498 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <table width=\"100%\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            
            #line 50498 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 50498 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 150498, 188, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control402() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 51480 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 51480 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 51480 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 151480, 46, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control403() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 51892 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            ");
            
            #line 51892 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 51892 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 151892, 46, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control404() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 51992 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 51992 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 51992 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 151992, 50, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control405() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 52084 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                    <table width=\"100%\">\r\n                                                        <tr>\r\n                                                            <td style=\"width: 20%\">Number\r\n                                                            </td>\r\n                                                            <td style=\"width: 80%\">\r\n                                                                ");
            
            #line 52084 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 52084 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 152084, 445, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDrvNumber() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 52529 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 52529 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.txtDrvNumber = @__ctrl;
            
            #line default
            #line hidden
#line 52529 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 52529 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "txtDrvNumber";
            
            #line default
            #line hidden
            
            #line 52529 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
#line 52529 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 52529 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 52529 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.MaxLength = 20;
            
            #line default
            #line hidden
            
            #line 52529 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 52529 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 152529, 190, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control406() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 52719 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Issue Date\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            
            #line 52719 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 52719 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 152719, 467, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDrvIssueDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 53186 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 53186 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.txtDrvIssueDate = @__ctrl;
            
            #line default
            #line hidden
#line 53186 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 53186 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "txtDrvIssueDate";
            
            #line default
            #line hidden
            
            #line 53186 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
#line 53186 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 53186 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.MaxLength = 9;
            
            #line default
            #line hidden
            
            #line 53186 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 53186 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 53186 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 153186, 191, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control407() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 53377 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 53377 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 53377 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 153377, 66, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender6() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            #line 53443 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line 53443 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.CalendarExtender6 = @__ctrl;
            
            #line default
            #line hidden
#line 53443 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 53443 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "CalendarExtender6";
            
            #line default
            #line hidden
            
            #line 53443 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Enabled = true;
            
            #line default
            #line hidden
            
            #line 53443 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Format = "dd-MMM-yy";
            
            #line default
            #line hidden
            
            #line 53443 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.PopupButtonID = "imgbtnDrvIssueDate";
            
            #line default
            #line hidden
            
            #line 53443 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.TargetControlID = "txtDrvIssueDate";
            
            #line default
            #line hidden
            
            #line 53443 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 53443 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 153443, 321, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control408() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 53764 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <input id=\"imgbtnDrvIssueDate\" src=\"Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                    type=\"image\" />\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Expiry Date\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            
            #line 53764 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 53764 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 153764, 717, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDrvExpiryDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 54481 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 54481 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.txtDrvExpiryDate = @__ctrl;
            
            #line default
            #line hidden
#line 54481 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 54481 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "txtDrvExpiryDate";
            
            #line default
            #line hidden
            
            #line 54481 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
#line 54481 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 54481 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.MaxLength = 9;
            
            #line default
            #line hidden
            
            #line 54481 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(85D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 54481 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 54481 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 154481, 192, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control409() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 54673 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 54673 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 54673 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 154673, 66, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender7() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            #line 54739 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line 54739 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.CalendarExtender7 = @__ctrl;
            
            #line default
            #line hidden
#line 54739 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 54739 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "CalendarExtender7";
            
            #line default
            #line hidden
            
            #line 54739 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Enabled = true;
            
            #line default
            #line hidden
            
            #line 54739 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Format = "dd-MMM-yy";
            
            #line default
            #line hidden
            
            #line 54739 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.PopupButtonID = "imgbtnDrvExpiryDate";
            
            #line default
            #line hidden
            
            #line 54739 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.TargetControlID = "txtDrvExpiryDate";
            
            #line default
            #line hidden
            
            #line 54739 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 54739 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 154739, 323, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control410() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 55062 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                <input id=\"imgbtnDrvExpiryDate\" src=\"Images/dates.gif\" style=\"border: 0; height: 15px; width: 18px\"\r\n                                                                    type=\"image\" />\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Type\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            
            #line 55062 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 55062 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 155062, 711, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control411() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 55835 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 55835 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 55835 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 155835, 66, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchk2Wheeler() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 55901 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 55901 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.chk2Wheeler = @__ctrl;
            
            #line default
            #line hidden
#line 55901 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 55901 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "chk2Wheeler";
            
            #line default
            #line hidden
            
            #line 55901 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Text = "2- Wheeler";
            
            #line default
            #line hidden
            
            #line 55901 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 55901 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 155901, 66, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control412() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 55967 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                &nbsp;&nbsp;&nbsp;\r\n                                                                ");
            
            #line 55967 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 55967 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 155967, 150, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchk3Wheeler() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 56117 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 56117 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.chk3Wheeler = @__ctrl;
            
            #line default
            #line hidden
#line 56117 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 56117 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "chk3Wheeler";
            
            #line default
            #line hidden
            
            #line 56117 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Text = "3- Wheeler";
            
            #line default
            #line hidden
            
            #line 56117 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 56117 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 156117, 66, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control413() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 56183 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                &nbsp;&nbsp;&nbsp;\r\n                                                                ");
            
            #line 56183 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 56183 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 156183, 150, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchk4Wheeler() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            #line 56333 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            
            #line 56333 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.chk4Wheeler = @__ctrl;
            
            #line default
            #line hidden
#line 56333 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 56333 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "chk4Wheeler";
            
            #line default
            #line hidden
            
            #line 56333 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Text = "4- Wheeler";
            
            #line default
            #line hidden
            
            #line 56333 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 56333 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 156333, 66, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control414() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 56399 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                                ");
            
            #line 56399 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 56399 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 156399, 66, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control415() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 56484 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>Vehicle Details\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            
            #line 56484 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 56484 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 156484, 472, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDrvVehicleDetails() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            #line 56956 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 56956 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.txtDrvVehicleDetails = @__ctrl;
            
            #line default
            #line hidden
#line 56956 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 56956 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "txtDrvVehicleDetails";
            
            #line default
            #line hidden
            
            #line 56956 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
#line 56956 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(18D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 56956 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.MaxLength = 40;
            
            #line default
            #line hidden
            
            #line 56956 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 56956 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 56956 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 156956, 198, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control416() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 57154 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
            
            #line 57154 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 57154 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 157154, 242, true}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpnlDrvEdit() {
            System.Web.UI.WebControls.Panel @__ctrl;
            #line 52042 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 52042 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            this.pnlDrvEdit = @__ctrl;
            
            #line default
            #line hidden
#line 52042 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 52042 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__ctrl.ID = "pnlDrvEdit";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
#line 52042 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control405());
            
            #line default
            #line hidden
            
            #line 52529 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControltxtDrvNumber());
            
            #line default
            #line hidden
            
            #line 52719 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control406());
            
            #line default
            #line hidden
            
            #line 53186 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControltxtDrvIssueDate());
            
            #line default
            #line hidden
            
            #line 53377 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control407());
            
            #line default
            #line hidden
            
            #line 53443 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlCalendarExtender6());
            
            #line default
            #line hidden
            
            #line 53764 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control408());
            
            #line default
            #line hidden
            
            #line 54481 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControltxtDrvExpiryDate());
            
            #line default
            #line hidden
            
            #line 54673 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control409());
            
            #line default
            #line hidden
            
            #line 54739 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlCalendarExtender7());
            
            #line default
            #line hidden
            
            #line 55062 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control410());
            
            #line default
            #line hidden
            
            #line 55835 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control411());
            
            #line default
            #line hidden
            
            #line 55901 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlchk2Wheeler());
            
            #line default
            #line hidden
            
            #line 55967 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control412());
            
            #line default
            #line hidden
            
            #line 56117 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlchk3Wheeler());
            
            #line default
            #line hidden
            
            #line 56183 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control413());
            
            #line default
            #line hidden
            
            #line 56333 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControlchk4Wheeler());
            
            #line default
            #line hidden
            
            #line 56399 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control414());
            
            #line default
            #line hidden
            
            #line 56484 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control415());
            
            #line default
            #line hidden
            
            #line 56956 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControltxtDrvVehicleDetails());
            
            #line default
            #line hidden
            
            #line 57154 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            @__parser.AddParsedSubObject(this.__BuildControl__control416());
            
            #line default
            #line hidden
            
            #line 52042 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 52042 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 152042, 5366, false}); 
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control417() {
            System.Web.UI.LiteralControl @__ctrl;
            #line 57408 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            #line default
            #line hidden
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                                ");
            
            #line 57408 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
            
            
            #line default
            #line hidden
#line 57408 "E:\SVN\Shifting Folder\MelvaVanWebApp\UpdateEmpDetails.aspx"
 __PageInspector_SetTraceData(new object[] {@__ctrl, null, 157408, 50, true}); 
            return @__ctrl;
        }
    }
}
