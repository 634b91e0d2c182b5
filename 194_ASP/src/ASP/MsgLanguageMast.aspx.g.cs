#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// spineloc_msglanguagemast_aspx
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class spineloc_msglanguagemast_aspx : global::MsgLanguageMast, System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {
        
        private static bool __initialized;
        
        private static object __fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public spineloc_msglanguagemast_aspx() {
            this.AppRelativeVirtualPath = "~/SpineLoc/MsgLanguageMast.aspx";
            if ((global::ASP.spineloc_msglanguagemast_aspx.__initialized == false)) {
                string[] fileDependencies = new string[10];
                fileDependencies[0] = "~/MasterPg.master";
                fileDependencies[1] = "~/SpineLoc/MsgLanguageMast.aspx";
                fileDependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                fileDependencies[3] = "~/MasterPg.master.cs";
                fileDependencies[4] = "~/SpineLoc/MsgLanguageMast.aspx.cs";
                fileDependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                fileDependencies[6] = "~/UserControls/UserAgreement.ascx";
                fileDependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                fileDependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                fileDependencies[9] = "~/UserControls/Disclaimer.ascx";
                global::ASP.spineloc_msglanguagemast_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.spineloc_msglanguagemast_aspx.__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 345, 6, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type traceHelpersType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((traceHelpersType != null)) {
                return traceHelpersType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.spineloc_msglanguagemast_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.spineloc_msglanguagemast_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></script>\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        function Validateform() {\r\n            if (document.getElementById(parntId + \"dpLanguageList\").value == \"\") {\r\n                //alert(\"Err\");\r\n                document.getElementById(parntId + \"lblErr\").innerText = \"*Select Language\";\r\n                return false;\r\n            }\r\n            return true;\r\n        }\r\n\r\n        function ValidateSave() {\r\n            if (document.getElementById(parntId + 'hdnCallFrom').value != 'Approver') {\r\n                var gridv = document.getElementById(parntId + 'GridView1');\r\n\r\n                var inputsRemark;\r\n\r\n                for (i = 1; i < (gridv.rows.length - 1); i++) {\r\n\r\n                    if (document.getElementById(parntId + 'hdnCallFrom').value == 'Approver') {\r\n                        inputsRemark = gridv.rows[i].cells[4].getElementsByTagName('input');\r\n                    }\r\n                    else {\r\n                        inputsRemark = gridv.rows[i].cells[2].getElementsByTagName('input');\r\n                    }\r\n\r\n                    //                    if (validateSpecialCharsString(inputsRemark[0].value) == false) {\r\n                    //                        document.getElementById(parntId + 'lblErr').innerHTML = \"* Special characters are not allowed in User Label Value.\";\r\n                    //                        return false;\r\n                    //                    }\r\n                }\r\n            }\r\n\r\n            document.getElementById(parntId + \"btnSave\").style.backgroundColor = '#808080';\r\n            document.getElementById(parntId + \"btnSave\").disabled = true;\r\n            __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');\r\n            return true;\r\n        }\r\n    </script>\r\n");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 437, 1930, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__parsedSubObject1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedSubObject1);
            global::System.Web.UI.LiteralControl @__parsedSubObject2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__parsedSubObject2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 2471, 21, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 2492, 56, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 2548, 10, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control7() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" class=\"SpineTabBody\" width=\"750px\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 2639, 194, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Message Language";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-newfeature", "locAdMsgMast");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 2833, 105, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"height: 40px\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 2938, 165, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErr() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblErr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErr";
            @__ctrl.CssClass = "spnErrMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 3103, 87, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 3190, 30, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 3220, 70, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"padding-left: 0px\">\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td>\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 3290, 284, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 3620, 34, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 3690, 191, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 3921, 255, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblLanguage() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblLanguage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblLanguage";
            @__ctrl.Text = "Language *";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 4176, 73, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 4249, 199, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldpLanguageList() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.dpLanguageList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "dpLanguageList";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 4448, 138, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control15() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                &nbsp;\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 4586, 529, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnOk() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnOk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnOk";
            @__ctrl.Text = "Ok";
            @__ctrl.OnClientClick = "return Validateform();";
            @__ctrl.Click += new global::System.EventHandler(this.btnOk_Click);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 5115, 111, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                &nbsp;\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                &nbsp;\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                &nbsp;\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 5226, 1240, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlAddPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.AddPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "AddPanel";
            global::System.Web.UI.LiteralControl @__parsedSubObject1 = this.@__BuildControl__control13();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedSubObject1);
            global::System.Web.UI.WebControls.Label @__parsedSubObject2 = this.@__BuildControllblLanguage();
            @__parser.AddParsedSubObject(@__parsedSubObject2);
            global::System.Web.UI.LiteralControl @__parsedSubObject3 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__parsedSubObject3);
            global::System.Web.UI.WebControls.DropDownList @__parsedSubObject4 = this.@__BuildControldpLanguageList();
            @__parser.AddParsedSubObject(@__parsedSubObject4);
            global::System.Web.UI.LiteralControl @__parsedSubObject5 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__parsedSubObject5);
            global::System.Web.UI.WebControls.Button @__parsedSubObject6 = this.@__BuildControlbtnOk();
            @__parser.AddParsedSubObject(@__parsedSubObject6);
            global::System.Web.UI.LiteralControl @__parsedSubObject7 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__parsedSubObject7);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 3881, 2597, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 6478, 178, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlView1() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View1 = @__ctrl;
            @__ctrl.ID = "View1";
            global::System.Web.UI.LiteralControl @__parsedSubObject1 = this.@__BuildControl__control12();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedSubObject1);
            global::System.Web.UI.WebControls.Panel @__parsedSubObject2 = this.@__BuildControlAddPanel();
            @__parser.AddParsedSubObject(@__parsedSubObject2);
            global::System.Web.UI.LiteralControl @__parsedSubObject3 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__parsedSubObject3);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 3654, 3013, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 6667, 34, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <table cellpadding=\"0\" cellspacing=\"0\" border=\"0\" width=\"100%\">\r\n                                        <tr>\r\n                                            <td align=\"left\" style=\"padding-left: 0px\">\r\n                                                &nbsp;\r\n                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 6737, 342, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Text = "";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 7079, 58, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control20() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td align=\"right\" style=\"padding-right: 4px\">\r\n                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 7137, 192, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnFilter() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFilter";
            @__ctrl.Text = "Search";
            @__ctrl.Click += new global::System.EventHandler(this.btnFilter_Click);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 7329, 84, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 7413, 50, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnDelete() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDelete";
            @__ctrl.Text = "Delete";
            @__ctrl.Visible = false;
            @__ctrl.Click += new global::System.EventHandler(this.btnDelete_Click);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 7463, 100, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control22() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 7563, 50, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnBack() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnBack";
            @__ctrl.Text = "Back";
            @__ctrl.Click += new global::System.EventHandler(this.btnBack_Click);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 7613, 78, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control23() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td colspan=\"2\">\r\n                                                <hr />\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                    ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 7691, 444, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control24() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 8194, 207, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllbl1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lbl1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbl1";
            @__ctrl.Text = "Search for :";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 8401, 68, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control25() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 8469, 163, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlcboFields() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.cboFields = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cboFields";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.cboFields_SelectedIndexChanged);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 8632, 197, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 8829, 163, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 9052, 163, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel25() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label25 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label25";
            @__ctrl.Text = "=";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 8992, 60, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 9401, 163, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtSearch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSearch";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(380D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.TextChanged += new global::System.EventHandler(this.txtSearch_TextChanged);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 9215, 186, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 9885, 194, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            this.ImageButton1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(99)))), ((int)(((byte)(194)))));
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ImageUrl = "../Images/go.png";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: middle; text-align: left");
            @__ctrl.ToolTip = "Refresh";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 9564, 321, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    <table width=\"100%\">\r\n                                        <tr>\r\n                                            <td>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 10091, 398, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlFilterPanel() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.FilterPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "FilterPanel";
            @__ctrl.Visible = false;
            global::System.Web.UI.LiteralControl @__parsedSubObject1 = this.@__BuildControl__control24();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedSubObject1);
            global::System.Web.UI.WebControls.Label @__parsedSubObject2 = this.@__BuildControllbl1();
            @__parser.AddParsedSubObject(@__parsedSubObject2);
            global::System.Web.UI.LiteralControl @__parsedSubObject3 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__parsedSubObject3);
            global::System.Web.UI.WebControls.DropDownList @__parsedSubObject4 = this.@__BuildControlcboFields();
            @__parser.AddParsedSubObject(@__parsedSubObject4);
            global::System.Web.UI.LiteralControl @__parsedSubObject5 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__parsedSubObject5);
            global::System.Web.UI.WebControls.Label @__parsedSubObject6 = this.@__BuildControlLabel25();
            @__parser.AddParsedSubObject(@__parsedSubObject6);
            global::System.Web.UI.LiteralControl @__parsedSubObject7 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__parsedSubObject7);
            global::System.Web.UI.WebControls.TextBox @__parsedSubObject8 = this.@__BuildControltxtSearch();
            @__parser.AddParsedSubObject(@__parsedSubObject8);
            global::System.Web.UI.LiteralControl @__parsedSubObject9 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__parsedSubObject9);
            global::System.Web.UI.WebControls.ImageButton @__parsedSubObject10 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__parsedSubObject10);
            global::System.Web.UI.LiteralControl @__parsedSubObject11 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__parsedSubObject11);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 8135, 1956, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 11388, 66, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control34() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkItem";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 11454, 44, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 11498, 62, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__parsedSubObject1 = this.@__BuildControl__control33();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedSubObject1);
            global::System.Web.UI.WebControls.CheckBox @__parsedSubObject2 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__parsedSubObject2);
            global::System.Web.UI.LiteralControl @__parsedSubObject3 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__parsedSubObject3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control37() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 11653, 66, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control38() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkAll";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new global::System.EventHandler(this.chkAll_CheckedChanged);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 11719, 104, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control39() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 11823, 62, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control36(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__parsedSubObject1 = this.@__BuildControl__control37();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedSubObject1);
            global::System.Web.UI.WebControls.CheckBox @__parsedSubObject2 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__parsedSubObject2);
            global::System.Web.UI.LiteralControl @__parsedSubObject3 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__parsedSubObject3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control31() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control32), null);
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control36));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control41() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "MsgId";
            @__ctrl.HeaderText = "MsgId";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control42() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "MsgCode";
            @__ctrl.HeaderText = "Message Code";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control43() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "MsgName";
            @__ctrl.HeaderText = "Message Name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control44() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "LocalName";
            @__ctrl.HeaderText = "Language";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control45() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "LocalName";
            @__ctrl.HeaderText = "Language";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control46() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "MsgValue";
            @__ctrl.HeaderText = "Message Value";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control49() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 12886, 66, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control50() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "LblValueHead";
            @__ctrl.Text = "Message Value";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 12952, 77, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control51() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 13029, 62, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control48(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__parsedSubObject1 = this.@__BuildControl__control49();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedSubObject1);
            global::System.Web.UI.WebControls.Label @__parsedSubObject2 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__parsedSubObject2);
            global::System.Web.UI.LiteralControl @__parsedSubObject3 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__parsedSubObject3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 13184, 66, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control54() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtUserLabel";
            @__ctrl.MaxLength = 100;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(300D, global::System.Web.UI.WebControls.UnitType.Pixel);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "text-align: right");
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged += new global::System.EventHandler(this.txtUserLabel_TextChanged);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 13250, 264, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 13514, 62, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__parsedSubObject1 = this.@__BuildControl__control53();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedSubObject1);
            global::System.Web.UI.WebControls.TextBox @__parsedSubObject2 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__parsedSubObject2);
            global::System.Web.UI.LiteralControl @__parsedSubObject3 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__parsedSubObject3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control47() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            @__ctrl.HeaderTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control48));
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control52), null);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__parsedSubObject1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__parsedSubObject1);
            global::System.Web.UI.WebControls.BoundField @__parsedSubObject2 = this.@__BuildControl__control41();
            @__ctrl.Add(@__parsedSubObject2);
            global::System.Web.UI.WebControls.BoundField @__parsedSubObject3 = this.@__BuildControl__control42();
            @__ctrl.Add(@__parsedSubObject3);
            global::System.Web.UI.WebControls.BoundField @__parsedSubObject4 = this.@__BuildControl__control43();
            @__ctrl.Add(@__parsedSubObject4);
            global::System.Web.UI.WebControls.BoundField @__parsedSubObject5 = this.@__BuildControl__control44();
            @__ctrl.Add(@__parsedSubObject5);
            global::System.Web.UI.WebControls.BoundField @__parsedSubObject6 = this.@__BuildControl__control45();
            @__ctrl.Add(@__parsedSubObject6);
            global::System.Web.UI.WebControls.BoundField @__parsedSubObject7 = this.@__BuildControl__control46();
            @__ctrl.Add(@__parsedSubObject7);
            global::System.Web.UI.WebControls.TemplateField @__parsedSubObject8 = this.@__BuildControl__control47();
            @__ctrl.Add(@__parsedSubObject8);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control56(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "SpineTDLight";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
            @__ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Left;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(102)))));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control60(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.BackColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(225)))), ((int)(((byte)(208)))));
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = global::System.Drawing.Color.White;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            @__ctrl.BackColor = global::System.Drawing.Color.White;
            @__ctrl.BorderColor = global::System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.None;
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CellPadding = 3;
            string[] __keys1 = new string[1];
            __keys1[0] = "MsgId";
            @__ctrl.DataKeyNames = __keys1;
            @__ctrl.DataSourceID = "SqlDataSource1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: #cccccc 1px solid; border-top: #cccccc 1px solid; border-left: #cccccc 1px solid;\r\n                                                    border-bottom: #cccccc 1px solid");
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(740D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.PageSize = 100;
            global::System.Web.UI.WebControls.DataControlFieldCollection @__fieldCollection1 = @__ctrl.Columns;
            this.@__BuildControl__control40(@__fieldCollection1);
            global::System.Web.UI.WebControls.TableItemStyle @__styleBuilder1 = @__ctrl.FooterStyle;
            this.@__BuildControl__control56(@__styleBuilder1);
            global::System.Web.UI.WebControls.TableItemStyle @__styleBuilder2 = @__ctrl.HeaderStyle;
            this.@__BuildControl__control57(@__styleBuilder2);
            global::System.Web.UI.WebControls.TableItemStyle @__styleBuilder3 = @__ctrl.PagerStyle;
            this.@__BuildControl__control58(@__styleBuilder3);
            global::System.Web.UI.WebControls.TableItemStyle @__styleBuilder4 = @__ctrl.RowStyle;
            this.@__BuildControl__control59(@__styleBuilder4);
            global::System.Web.UI.WebControls.TableItemStyle @__styleBuilder5 = @__ctrl.SelectedRowStyle;
            this.@__BuildControl__control60(@__styleBuilder5);
            @__ctrl.PageIndexChanged += new global::System.EventHandler(this.GridView1_PageIndexChanged);
            @__ctrl.RowDataBound += new global::System.Web.UI.WebControls.GridViewRowEventHandler(this.GridView1_RowDataBound1);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 10489, 3888, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control61() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 14377, 50, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            @__ctrl.OnClientClick = "return ValidateSave();";
            @__ctrl.Click += new global::System.EventHandler(this.btnSave_Click);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 14427, 117, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 14544, 50, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource1() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource1 = @__ctrl;
            @__ctrl.ID = "SqlDataSource1";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 14594, 74, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control63() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 14668, 50, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.HdnId = @__ctrl;
            @__ctrl.ID = "HdnId";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 14718, 45, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control64() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 14763, 50, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnCallFrom() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnCallFrom = @__ctrl;
            @__ctrl.ID = "hdnCallFrom";
            @__ctrl.Value = "0";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 14813, 61, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control65() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 14874, 178, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.View @__BuildControlView2() {
            global::System.Web.UI.WebControls.View @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.View();
            this.View2 = @__ctrl;
            @__ctrl.ID = "View2";
            global::System.Web.UI.LiteralControl @__parsedSubObject1 = this.@__BuildControl__control19();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedSubObject1);
            global::System.Web.UI.WebControls.Label @__parsedSubObject2 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__parsedSubObject2);
            global::System.Web.UI.LiteralControl @__parsedSubObject3 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__parsedSubObject3);
            global::System.Web.UI.WebControls.Button @__parsedSubObject4 = this.@__BuildControlbtnFilter();
            @__parser.AddParsedSubObject(@__parsedSubObject4);
            global::System.Web.UI.LiteralControl @__parsedSubObject5 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__parsedSubObject5);
            global::System.Web.UI.WebControls.Button @__parsedSubObject6 = this.@__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__parsedSubObject6);
            global::System.Web.UI.LiteralControl @__parsedSubObject7 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__parsedSubObject7);
            global::System.Web.UI.WebControls.Button @__parsedSubObject8 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__parsedSubObject8);
            global::System.Web.UI.LiteralControl @__parsedSubObject9 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__parsedSubObject9);
            global::System.Web.UI.WebControls.Panel @__parsedSubObject10 = this.@__BuildControlFilterPanel();
            @__parser.AddParsedSubObject(@__parsedSubObject10);
            global::System.Web.UI.LiteralControl @__parsedSubObject11 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__parsedSubObject11);
            global::System.Web.UI.WebControls.GridView @__parsedSubObject12 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__parsedSubObject12);
            global::System.Web.UI.LiteralControl @__parsedSubObject13 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__parsedSubObject13);
            global::System.Web.UI.WebControls.Button @__parsedSubObject14 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__parsedSubObject14);
            global::System.Web.UI.LiteralControl @__parsedSubObject15 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__parsedSubObject15);
            global::System.Web.UI.WebControls.SqlDataSource @__parsedSubObject16 = this.@__BuildControlSqlDataSource1();
            @__parser.AddParsedSubObject(@__parsedSubObject16);
            global::System.Web.UI.LiteralControl @__parsedSubObject17 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__parsedSubObject17);
            global::System.Web.UI.WebControls.HiddenField @__parsedSubObject18 = this.@__BuildControlHdnId();
            @__parser.AddParsedSubObject(@__parsedSubObject18);
            global::System.Web.UI.LiteralControl @__parsedSubObject19 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__parsedSubObject19);
            global::System.Web.UI.WebControls.HiddenField @__parsedSubObject20 = this.@__BuildControlhdnCallFrom();
            @__parser.AddParsedSubObject(@__parsedSubObject20);
            global::System.Web.UI.LiteralControl @__parsedSubObject21 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__parsedSubObject21);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 6701, 8362, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control66() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 15063, 30, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MultiView @__BuildControlMultiView1() {
            global::System.Web.UI.WebControls.MultiView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MultiView();
            this.MultiView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "MultiView1";
            global::System.Web.UI.LiteralControl @__parsedSubObject1 = this.@__BuildControl__control11();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedSubObject1);
            global::System.Web.UI.WebControls.View @__parsedSubObject2 = this.@__BuildControlView1();
            @__parser.AddParsedSubObject(@__parsedSubObject2);
            global::System.Web.UI.LiteralControl @__parsedSubObject3 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__parsedSubObject3);
            global::System.Web.UI.WebControls.View @__parsedSubObject4 = this.@__BuildControlView2();
            @__parser.AddParsedSubObject(@__parsedSubObject4);
            global::System.Web.UI.LiteralControl @__parsedSubObject5 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__parsedSubObject5);
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 3574, 11535, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control67() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"height: 20px\">\r\n                            ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 15109, 165, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource3() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDataSource3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDataSource3";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 15274, 74, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control68() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 15348, 98, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__parsedSubObject1 = this.@__BuildControl__control7();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedSubObject1);
            global::System.Web.UI.WebControls.Label @__parsedSubObject2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__parsedSubObject2);
            global::System.Web.UI.LiteralControl @__parsedSubObject3 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__parsedSubObject3);
            global::System.Web.UI.WebControls.Label @__parsedSubObject4 = this.@__BuildControllblErr();
            @__parser.AddParsedSubObject(@__parsedSubObject4);
            global::System.Web.UI.LiteralControl @__parsedSubObject5 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__parsedSubObject5);
            global::System.Web.UI.WebControls.Label @__parsedSubObject6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__parsedSubObject6);
            global::System.Web.UI.LiteralControl @__parsedSubObject7 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__parsedSubObject7);
            global::System.Web.UI.WebControls.MultiView @__parsedSubObject8 = this.@__BuildControlMultiView1();
            @__parser.AddParsedSubObject(@__parsedSubObject8);
            global::System.Web.UI.LiteralControl @__parsedSubObject9 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__parsedSubObject9);
            global::System.Web.UI.WebControls.SqlDataSource @__parsedSubObject10 = this.@__BuildControlSqlDataSource3();
            @__parser.AddParsedSubObject(@__parsedSubObject10);
            global::System.Web.UI.LiteralControl @__parsedSubObject11 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__parsedSubObject11);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "UpdatePanel1";
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 2558, 12934, false };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control69() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n");
            @__ctrl.TemplateControl = this;
            object[] __pageInspectionParameters = new object[5] { @__ctrl, null, 15492, 14, true };
            this.__PageInspector_SetTraceData(__pageInspectionParameters);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.LiteralControl @__parsedSubObject1 = this.@__BuildControl__control4();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parsedSubObject1);
            global::System.Web.UI.ScriptManager @__parsedSubObject2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__parsedSubObject2);
            global::System.Web.UI.LiteralControl @__parsedSubObject3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__parsedSubObject3);
            global::System.Web.UI.UpdatePanel @__parsedSubObject4 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__parsedSubObject4);
            global::System.Web.UI.LiteralControl @__parsedSubObject5 = this.@__BuildControl__control69();
            @__parser.AddParsedSubObject(@__parsedSubObject5);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.spineloc_msglanguagemast_aspx @__ctrl) {
            @__ctrl.Title = "";
            @__ctrl.MasterPageFile = "~/MasterPg.master";
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            this.AddContentTemplate("BodyContentPlaceHolder", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.spineloc_msglanguagemast_aspx.__fileDependencies);
            // this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1789306971;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = spineloc_msglanguagemast_aspx.__PageInspector_LoadHelper("SetTraceData");
    }
}

#pragma warning restore 1591
