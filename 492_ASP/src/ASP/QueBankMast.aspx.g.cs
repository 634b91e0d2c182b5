#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// qas_quebankmast_aspx class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class qas_quebankmast_aspx : global::QueBankMast, System.Web.IHttpHandler {
        private static bool @__initialized;
        private static object @__fileDependencies;
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public qas_quebankmast_aspx() {
            this.AppRelativeVirtualPath = "~/QAS/QueBankMast.aspx";
            if ((global::ASP.qas_quebankmast_aspx.@__initialized == false)) {
                string[] fileDependencies = new string[10];
                fileDependencies[0] = "~/MasterPg.master";
                fileDependencies[1] = "~/MasterPg.master.cs";
                fileDependencies[2] = "~/UserControls/UserAgreement.ascx.cs";
                fileDependencies[3] = "~/QAS/QueBankMast.aspx";
                fileDependencies[4] = "~/QAS/QueBankMast.aspx.cs";
                fileDependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                fileDependencies[6] = "~/UserControls/UserAgreement.ascx";
                fileDependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                fileDependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                fileDependencies[9] = "~/UserControls/Disclaimer.ascx";
                global::ASP.qas_quebankmast_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.qas_quebankmast_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control2() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n" +
                    "    <meta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            
            #line 171 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 608, 151, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = global::System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microso" +
                    "ft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, Pu" +
                    "blicKeyToken=b03f5f7f11d50a3a");
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            return null;
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((global::ASP.qas_quebankmast_aspx.__PageInspector_SetTraceDataMethod != null)) {
                global::ASP.qas_quebankmast_aspx.__PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control3() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>\r\n" +
                    "    <script type=\"text/javascript\" language=\"javascript\">\r\n" +
                    "\r\n" +
                    "        function ShowPanel(mPanel, mErrorLbl) {\r\n" +
                    "            document.getElementById(mErrorLbl).innerHTML = \"\";\r\n" +
                    "\r\n" +
                    "            document.getElementById(mPanel).style.visibility = 'visible';\r\n" +
                    "            document.getElementById(mPanel).style.height = \"30px\";\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function HidePanel(mPanel, mErrorLbl) {\r\n" +
                    "            document.getElementById(mErrorLbl).innerHTML = \"\";\r\n" +
                    "\r\n" +
                    "            document.getElementById(mPanel).style.visibility = 'hidden';\r\n" +
                    "            document.getElementById(mPanel).style.height = \"1px\";\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function OnMouseOver(mField) {\r\n" +
                    "            document.getElementById(mField).style.textDecoration = 'underline';\r\n" +
                    "            document.getElementById(mField).style.fontWeight = 'bold';\r\n" +
                    "\r\n" +
                    "        }\r\n" +
                    "        function OnMouseOut(mField) {\r\n" +
                    "            document.getElementById(mField).style.textDecoration = 'none';\r\n" +
                    "            document.getElementById(mField).style.fontWeight = 'normal';\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        // desc max. length can ne 255 char.\r\n" +
                    "        function keyPress(txtbox) {\r\n" +
                    "            var keyId = event.keyCode;\r\n" +
                    "            var txtVal = new String(document.getElementById(txtbox).value);\r\n" +
                    "\r\n" +
                    "            if (txtVal.length > 255) {\r\n" +
                    "                event.keyCode = 0;\r\n" +
                    "                document.getElementById(txtbox).value = txtVal.substr(0, 255);\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        function GetConfirmation() {\r\n" +
                    "            if (confirm(\"Do you want to remove the selected record?\", \"HRMS\") == true) {\r\n" +
                    "                return true;\r\n" +
                    "            }\r\n" +
                    "            else {\r\n" +
                    "                return false;\r\n" +
                    "            }\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        //    function ValidateForm()\r\n" +
                    "        //    {\r\n" +
                    "        //                     \r\n" +
                    "        //        document.getElementById(\"lblErr\").innerHTML=\"\";\r\n" +
                    "        //               \r\n" +
                    "        //        if (document.getElementById(\"txtQueCategoryName\").value==\"\")\r\n" +
                    "        //        {\r\n" +
                    "        //            document.getElementById(\"lblErr\").innerHTML=\"* Question category can not be blank.\";\r\n" +
                    "        //            return false;\r\n" +
                    "        //                        \r\n" +
                    "        //        }\r\n" +
                    "        //        \r\n" +
                    "        //        var mPanelCat= new String(document.getElementById(\"txtQueCategoryName\").value);\r\n" +
                    "        //        \r\n" +
                    "        //        if (mPanelCat.search(\"-\") != -1)\r\n" +
                    "        //        {\r\n" +
                    "        //            document.getElementById(\"lblErr\").innerHTML=\" '-' special character is not allowed.\";\r\n" +
                    "        //            return false;\r\n" +
                    "        //        }\r\n" +
                    "        //                              \r\n" +
                    "        //        return  true;\r\n" +
                    "        //    }\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "        //function Button1_onclick() {\r\n" +
                    "\r\n" +
                    "        //}\r\n" +
                    "\r\n" +
                    "        //function Button1_onclick() {\r\n" +
                    "        //document.getElementById(mPanel).style.visibility='visible';\r\n" +
                    "\r\n" +
                    "        //}\r\n" +
                    "\r\n" +
                    "    </script>\r\n" +
                    "    <style type=\"text/css\">\r\n" +
                    "        input[type=\"image\"] {\r\n" +
                    "            border: 0;\r\n" +
                    "            padding: 3px !important;\r\n" +
                    "            width: 12px !important;\r\n" +
                    "            height: 12px !important;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .btnotp {\r\n" +
                    "            text-decoration: none !important;\r\n" +
                    "            font-weight: normal;\r\n" +
                    "            padding: 3px 18px !important;\r\n" +
                    "            line-height: 7px;\r\n" +
                    "            font-weight: 400 !important;\r\n" +
                    "            height: 28px;\r\n" +
                    "            font-size: 11px !important;\r\n" +
                    "            text-transform: uppercase;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "            .btnotp:hover {\r\n" +
                    "                text-decoration: none !important;\r\n" +
                    "                font-weight: normal;\r\n" +
                    "                padding: 3px 18px !important;\r\n" +
                    "                line-height: 7px;\r\n" +
                    "                font-weight: 400 !important;\r\n" +
                    "                height: 28px;\r\n" +
                    "                font-size: 11px !important;\r\n" +
                    "                text-transform: uppercase;\r\n" +
                    "            }\r\n" +
                    "\r\n" +
                    "        .rmvbtn {\r\n" +
                    "            vertical-align: middle;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        .rbt {\r\n" +
                    "            color: #999;\r\n" +
                    "            padding: 3px 5px;\r\n" +
                    "            border-radius: 13px;\r\n" +
                    "            font-size: 11px;\r\n" +
                    "            font-weight: 400;\r\n" +
                    "            border: solid 1px #999;\r\n" +
                    "        }\r\n" +
                    "\r\n" +
                    "        #btnAns {\r\n" +
                    "            height: 24px;\r\n" +
                    "            width: 95px;\r\n" +
                    "        }\r\n" +
                    "    </style>\r\n");
            
            #line 174 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 847, 4205, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 171 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 174 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control4() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            
            #line 403 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 5242, 21, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            
            #line 404 "..\..\QAS\QueBankMast.aspx"
            
            this.ScriptManager1 = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 404 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 404 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 5263, 84, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control5() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n        ");
            
            #line 405 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 5347, 10, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control8() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                <table cellpadding=\"0\" cellspacing=\"0\" width=\"750px\" class=\"SpineTabBody\">\r\n                    <tr>\r\n                        <td class=\"SpineTD\" colspan=\"2\">\r\n                            ");
            
            #line 411 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 5420, 206, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 414 "..\..\QAS\QueBankMast.aspx"
            
            this.Label1 = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 414 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 414 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 414 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "Label1";
            
            #line default
            #line hidden
            
            #line 414 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Text = "Question Bank";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 5626, 71, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control9() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"height: 40px\" colspan=\"2\">\r\n                            ");
            
            #line 439 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 5697, 177, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErr() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 442 "..\..\QAS\QueBankMast.aspx"
            
            this.lblErr = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 442 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 442 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 442 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "lblErr";
            
            #line default
            #line hidden
            
            #line 442 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 442 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CssClass = "spnErrMsg";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 5874, 87, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control10() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 463 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 5961, 30, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 464 "..\..\QAS\QueBankMast.aspx"
            
            this.lblMsg = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 464 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 464 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 464 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "lblMsg";
            
            #line default
            #line hidden
            
            #line 464 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(0)), ((int)(102)), ((int)(153)));
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 5991, 70, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control11() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 465 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 6061, 30, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrPanel() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 468 "..\..\QAS\QueBankMast.aspx"
            
            this.lblErrPanel = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 468 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 468 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 468 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "lblErrPanel";
            
            #line default
            #line hidden
            
            #line 468 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 468 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CssClass = "spnErrMsg";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 6091, 92, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control12() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        ");
            
            #line 489 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 6183, 110, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control13() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <div class=\"NoteBody\">\r\n                                <b>Note *</b>\r\n                            </div>\r\n                            <div class=\"NoteBody\">\r\n                                Score can be utilize for recruitment module only\r\n                            </div>\r\n                        ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 6355, 331, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControldvNotes() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            
            #line 488 "..\..\QAS\QueBankMast.aspx"
            
            this.dvNotes = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 488 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 488 "..\..\QAS\QueBankMast.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "AttenSettChkBoxHeight");
            
            #line default
            #line hidden
            
            #line 488 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "dvNotes";
            
            #line default
            #line hidden
            
            #line 488 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 488 "..\..\QAS\QueBankMast.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 6293, 398, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control14() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"width: 615px\" class=\"padTop10\">\r\n                            ");
            
            #line 509 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 6691, 151, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control16() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
            #line 511 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 6943, 38, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 512 "..\..\QAS\QueBankMast.aspx"
            
            this.Label3 = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 512 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 512 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 512 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "Label3";
            
            #line default
            #line hidden
            
            #line 512 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Text = "Question Category";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 6981, 75, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control17() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    &nbsp;");
            
            #line 514 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 7056, 44, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControldrpQueCategory() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 515 "..\..\QAS\QueBankMast.aspx"
            
            this.drpQueCategory = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 515 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 515 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 515 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "drpQueCategory";
            
            #line default
            #line hidden
            
            #line 515 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataSourceID = "SqlDataSource2";
            
            #line default
            #line hidden
            
            #line 515 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataTextField = "QueCategoryName";
            
            #line default
            #line hidden
            
            #line 515 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataValueField = "QueCategoryId";
            
            #line default
            #line hidden
            
            #line 515 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 515 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.drpQueCategory_SelectedIndexChanged);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 7100, 366, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control18() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 525 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 7466, 34, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 511 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 512 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 514 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
            
            #line 516 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControldrpQueCategory();
            @__parser.AddParsedSubObject(@__ctrl4);

            
            #line default
            #line hidden
            
            #line 532 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl5);

            
            #line default
            #line hidden
        }

        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel7() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line 510 "..\..\QAS\QueBankMast.aspx"
            
            this.UpdatePanel7 = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 510 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;

            #line default
            #line hidden

            #line 510 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));

            #line default
            #line hidden

            #line 510 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "UpdatePanel7";

            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 6842, 724, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control19() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td align=\"right\" style=\"float: right!important;\">\r\n                            ");
            
            #line 541 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 7566, 137, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control21() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
            #line 543 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 7804, 38, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItem @__BuildControl__control23() {
            global::System.Web.UI.WebControls.MenuItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItem();
            
            #line 545 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ImageUrl = "~/Images/add.gif";
            
            #line default
            #line hidden
            
            #line 545 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Text = " Add New Question";
            
            #line default
            #line hidden
            
            #line 545 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ToolTip = "Add";
            
            #line default
            #line hidden
            
            #line 545 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Value = "Add New";
            
            #line default
            #line hidden
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.MenuItemCollection @__ctrl) {
            
            #line 544 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.MenuItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);

            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.MenuItemStyle @__BuildControl__control25() {
            global::System.Web.UI.WebControls.MenuItemStyle @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.MenuItemStyle();
            
            #line 549 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CssClass = "AddPanelStyle";
            
            #line default
            #line hidden
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.MenuItemStyleCollection @__ctrl) {
            
            #line 548 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.MenuItemStyle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(@__ctrl1);

            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Menu @__BuildControlMenu1() {
            global::System.Web.UI.WebControls.Menu @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Menu();
            
            #line 542 "..\..\QAS\QueBankMast.aspx"
            
            this.Menu1 = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 542 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 542 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 542 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "Menu1";
            
            #line default
            #line hidden
            
            #line 542 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Font.Bold = false;
            
            #line default
            #line hidden
            
            #line 542 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Orientation = System.Web.UI.WebControls.Orientation.Horizontal;
            
            #line default
            #line hidden
            
            #line 542 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.StaticSubMenuIndent = new System.Web.UI.WebControls.Unit(16D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 542 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 542 "..\..\QAS\QueBankMast.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "float: right!important; margin-right: 20px;");
            
            #line default
            #line hidden
            
            #line 544 "..\..\QAS\QueBankMast.aspx"
            this.@__BuildControl__control22(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 548 "..\..\QAS\QueBankMast.aspx"
            this.@__BuildControl__control24(@__ctrl.LevelMenuItemStyles);
            
            #line default
            #line hidden
            
            #line 554 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.MenuItemClick += new System.Web.UI.WebControls.MenuEventHandler(this.Menu1_MenuItemClick);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 7842, 825, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control26() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 556 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 8667, 34, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 543 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 547 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Menu @__ctrl2;
            @__ctrl2 = this.@__BuildControlMenu1();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 558 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
        }

        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel3() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line 540 "..\..\QAS\QueBankMast.aspx"
            
            this.UpdatePanel3 = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 540 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;

            #line default
            #line hidden

            #line 540 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control20));

            #line default
            #line hidden

            #line 540 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "UpdatePanel3";

            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 7703, 1064, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control27() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            <hr />\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            ");
            
            #line 567 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 8767, 318, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control28() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 1055 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 9192, 30, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control29() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td colspan=\"2\">Question *:\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"2\">\r\n                                            ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 9260, 388, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtQuestion() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1061 "..\..\QAS\QueBankMast.aspx"
            
            this.txtQuestion = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 1061 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1061 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 1061 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "txtQuestion";
            
            #line default
            #line hidden
            
            #line 1061 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1061 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            
            #line 1061 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 9648, 176, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control30() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td colspan=\"2\">\r\n                                            <hr />\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 9824, 466, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkComp() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 1086 "..\..\QAS\QueBankMast.aspx"
            
            this.chkComp = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 1086 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1086 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "chkComp";
            
            #line default
            #line hidden
            
            #line 1086 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Text = "Is Compulsory";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 10290, 65, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control31() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td align=\"right\">\r\n                                            ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 10355, 153, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 1090 "..\..\QAS\QueBankMast.aspx"
            
            this.btnSave = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 1090 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1090 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 1090 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "btnSave";
            
            #line default
            #line hidden
            
            #line 1090 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Text = "Save";
            
            #line default
            #line hidden
            
            #line 1090 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnSave_Click);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 10508, 96, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control32() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 10604, 46, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 1094 "..\..\QAS\QueBankMast.aspx"
            
            this.btnCancel = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 1094 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1094 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 1094 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "btnCancel";
            
            #line default
            #line hidden
            
            #line 1094 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Text = "Cancel";
            
            #line default
            #line hidden
            
            #line 1094 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnCancel_Click);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 10650, 102, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control33() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 10752, 162, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel2() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 1057 "..\..\QAS\QueBankMast.aspx"
            
            this.Panel2 = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 1057 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1057 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1057 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "Panel2";
            
            #line default
            #line hidden
            
            #line 1057 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 1057 "..\..\QAS\QueBankMast.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1071 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtQuestion();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 1076 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
            
            #line 1086 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl4;
            @__ctrl4 = this.@__BuildControlchkComp();
            @__parser.AddParsedSubObject(@__ctrl4);

            
            #line default
            #line hidden
            
            #line 1088 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl5);

            
            #line default
            #line hidden
            
            #line 1090 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Button @__ctrl6;
            @__ctrl6 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl6);

            
            #line default
            #line hidden
            
            #line 1092 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl7);

            
            #line default
            #line hidden
            
            #line 1094 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl8);

            
            #line default
            #line hidden
            
            #line 1102 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl9);

            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 9222, 1704, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control34() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 1100 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 10926, 30, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control35() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                            ");
            
            #line 1101 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 11022, 30, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control36() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            ");
            
            #line 1104 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 11066, 156, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control38() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
            #line 1201 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 11323, 38, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control40() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                            <table style=\"width: 100%; border: solid 1px #eee; margin-bottom: 20px;\">\r\n                                                <tr style=\"color: #999; text-transform: uppercase; height: 36px; background-color: #eee;\">\r\n                                                    <td>\r\n                                                        ");
            
            #line 1212 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 11761, 375, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control41() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1215 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1215 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1215 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "lblItemCount";
            
            #line default
            #line hidden
            
            #line 1215 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control41);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 12136, 91, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        public void @__DataBinding__control41(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem @__ctrl2;
            @__ctrl2 = ((System.Web.UI.WebControls.DataListItem)(@__ctrl1.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                
                #line 1215 "..\..\QAS\QueBankMast.aspx"
                @__ctrl1.Text = global::System.Convert.ToString(this.Eval("IsCompulsory"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control42() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line 1216 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 12227, 58, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control43() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1217 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1217 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1217 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "lblQue";
            
            #line default
            #line hidden
            
            #line 1217 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control43);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 12285, 81, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }

        public void @__DataBinding__control43(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem @__ctrl2;
            @__ctrl2 = ((System.Web.UI.WebControls.DataListItem)(@__ctrl1.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                
                #line 1217 "..\..\QAS\QueBankMast.aspx"
                @__ctrl1.Text = global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("Question"), global::System.Globalization.CultureInfo.CurrentCulture));
                
                #line default
                #line hidden
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control44() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line 1218 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 12366, 58, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control45() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1219 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1219 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1219 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 1219 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "lblQueId";
            
            #line default
            #line hidden
            
            #line 1219 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control45);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 12424, 97, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }

        public void @__DataBinding__control45(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem @__ctrl2;
            @__ctrl2 = ((System.Web.UI.WebControls.DataListItem)(@__ctrl1.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                
                #line 1219 "..\..\QAS\QueBankMast.aspx"
                @__ctrl1.Text = global::System.Convert.ToString(this.Eval("Que_id"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control46() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line 1220 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 12521, 58, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control47() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1221 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1221 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1221 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            
            #line 1221 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "lblComp";
            
            #line default
            #line hidden
            
            #line 1221 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control47);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 12579, 102, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }

        public void @__DataBinding__control47(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.WebControls.DataListItem @__ctrl2;
            @__ctrl2 = ((System.Web.UI.WebControls.DataListItem)(@__ctrl1.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                
                #line 1221 "..\..\QAS\QueBankMast.aspx"
                @__ctrl1.Text = global::System.Convert.ToString(this.Eval("IsCompulsory"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control48() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            
            #line 1225 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 12681, 175, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control49() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            
            #line 1227 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1227 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1227 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "Image2";
            
            #line default
            #line hidden
            
            #line 1227 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ImageUrl = "~/Images/mend.jpg";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 12856, 69, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control50() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td align=\"right\">\r\n                                                        ");
            
            #line 1230 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 12925, 189, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control52() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("Remove");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 13340, 6, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control51() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            
            #line 1232 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1232 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1232 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "lnkRemove";
            
            #line default
            #line hidden
            
            #line 1232 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.OnClientClick = "return GetConfirmation();";
            
            #line default
            #line hidden
            
            #line 1232 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CssClass = "rbt";
            
            #line default
            #line hidden
            
            #line 1244 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control52();
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 1244 "..\..\QAS\QueBankMast.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1245 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control51);
            
            #line default
            #line hidden
            
            #line 1237 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Click += new System.EventHandler(this.lnkRemove_Click);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 13114, 249, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }

        public void @__DataBinding__control51(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.WebControls.DataListItem @__ctrl2;
            @__ctrl2 = ((System.Web.UI.WebControls.DataListItem)(@__ctrl1.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                
                #line 1245 "..\..\QAS\QueBankMast.aspx"
                @__ctrl1.CommandName = global::System.Convert.ToString(this.Eval("Que_id"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control53() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr height=\"10\">\r\n                                                    <td></td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td colspan=\"3\">\r\n                                                        ");
            
            #line 1255 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 13363, 480, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControl__control54() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line 1291 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1291 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "SqlDataSource4";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 13843, 74, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control55() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td colspan=\"3\">\r\n                                                        ");
            
            #line 1310 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 13917, 296, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control60() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            #line 1395 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 14901, 74, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control61() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            
            #line 1396 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1396 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1396 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "Image3";
            
            #line default
            #line hidden
            
            #line 1396 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ImageUrl = "~/Images/smallDot.jpg";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 14975, 73, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control62() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            #line 1393 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 15048, 70, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control59(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1395 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 1396 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 1397 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control63(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1313 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control58() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 1313 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control59), null);

            #line default
            #line hidden

            #line 1313 "..\..\QAS\QueBankMast.aspx"
            this.@__BuildControl__control63(@__ctrl.ItemStyle);

            #line default
            #line hidden
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control65(System.Web.UI.WebControls.TableItemStyle @__ctrl) {

            #line 1314 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control64() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 1314 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataField = "AnsOrderNo";
            
            #line default
            #line hidden

            #line 1314 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.HeaderText = "Order";
            
            #line default
            #line hidden

            #line 1314 "..\..\QAS\QueBankMast.aspx"
            this.@__BuildControl__control65(@__ctrl.ItemStyle);

            #line default
            #line hidden
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control67(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1315 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control66() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 1315 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataField = "PossibleAns";
            
            #line default
            #line hidden

            #line 1315 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.HeaderText = "Answer";
            
            #line default
            #line hidden

            #line 1315 "..\..\QAS\QueBankMast.aspx"
            this.@__BuildControl__control67(@__ctrl.ItemStyle);

            #line default
            #line hidden
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control70() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            #line 1353 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 16402, 74, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control71() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1354 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1354 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1354 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "lblRating";
            
            #line default
            #line hidden
            
            #line 1354 "..\..\QAS\QueBankMast.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 50px !important; text-align: right;");
            
            #line default
            #line hidden
            
            #line 1355 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control71);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 16476, 133, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        public void @__DataBinding__control71(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = ((System.Web.UI.WebControls.Label)(sender));
            System.Web.UI.IDataItemContainer @__ctrl2;
            @__ctrl2 = ((System.Web.UI.IDataItemContainer)(@__ctrl1.BindingContainer));
            if ((this.Page.GetDataItem() != null)) {
                
                #line 1355 "..\..\QAS\QueBankMast.aspx"
                @__ctrl1.Text = global::System.Convert.ToString(this.Eval("Rating"), global::System.Globalization.CultureInfo.CurrentCulture);
                
                #line default
                #line hidden
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control72() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            #line 1356 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 16609, 70, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1353 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 1354 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 1356 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.IOrderedDictionary @__ExtractValues__control69(System.Web.UI.Control @__container) {
            System.Collections.Specialized.IOrderedDictionary dictionary;
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(@__container.FindControl("lblRating")));
            dictionary = new System.Collections.Specialized.OrderedDictionary();
            if ((@__ctrl != null)) {
                
                #line 1355 "..\..\QAS\QueBankMast.aspx"
                dictionary["Rating"] = @__ctrl.Text;
                
                #line default
                #line hidden
            }
            return dictionary;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control68() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 1352 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control69), new System.Web.UI.ExtractTemplateValuesMethod(this.@__ExtractValues__control69));

            #line default
            #line hidden
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control75() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            #line 1367 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 16953, 74, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control76() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 1368 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1368 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1368 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "CheckBox2";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 17027, 46, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control77() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            #line 1369 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 17073, 70, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control74(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1367 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control75();
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 1368 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control76();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 1370 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control77();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control79() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            #line 1373 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 17246, 74, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControl__control80() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            
            #line 1374 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1374 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1374 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "Image1";
            
            #line default
            #line hidden
            
            #line 1374 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ImageUrl = "~/Images/req.jpg";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 17320, 68, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control81() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            #line 1375 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 17388, 70, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control78(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1373 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control79();
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 1374 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Image @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control80();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 1376 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control81();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control82(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1360 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control73() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 1364 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control74), null);

            #line default
            #line hidden

            #line 1365 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control78), null);

            #line default
            #line hidden

            #line 1360 "..\..\QAS\QueBankMast.aspx"
            this.@__BuildControl__control82(@__ctrl.ItemStyle);

            #line default
            #line hidden
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control85() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            
            #line 1385 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 17845, 74, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton @__BuildControl__control86() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            
            #line 1386 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1386 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1386 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "ImageButton1";
            
            #line default
            #line hidden
            
            #line 1386 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 1386 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CommandName = "Select";
            
            #line default
            #line hidden
            
            #line 1386 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ImageUrl = "~/Images/remove.jpg";
            
            #line default
            #line hidden
            
            #line 1386 "..\..\QAS\QueBankMast.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Text", "");
            
            #line default
            #line hidden
            
            #line 1386 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CssClass = "rmvbtn";
            
            #line default
            #line hidden
            
            #line 1388 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.ImageButton1_Command);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 17919, 265, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control87() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    ");
            
            #line 1391 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 18184, 70, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control84(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1385 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control85();
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 1386 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.ImageButton @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control86();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 1389 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control87();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control88(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 1378 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control83() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TemplateField();
            
            #line 1383 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control84), null);

            #line default
            #line hidden
            
            #line 1383 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ShowHeader = false;
            
            #line default
            #line hidden

            #line 1383 "..\..\QAS\QueBankMast.aspx"
            this.@__BuildControl__control88(@__ctrl.ItemStyle);

            #line default
            #line hidden
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control89() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 1399 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataField = "Ans_id";
            
            #line default
            #line hidden
            
            #line 1399 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.HeaderText = "Answer Id";
            
            #line default
            #line hidden
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control90() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 1400 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataField = "Que_id";
            
            #line default
            #line hidden
            
            #line 1400 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.HeaderText = "Question Id";
            
            #line default
            #line hidden
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.BoundField @__BuildControl__control91() {
            global::System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.BoundField();
            
            #line 1401 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataField = "IsAnswer";
            
            #line default
            #line hidden
            
            #line 1401 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.HeaderText = "Is Answer";
            
            #line default
            #line hidden
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control57(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            
            #line 1311 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control58();
            @__ctrl.Add(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 1314 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control64();
            @__ctrl.Add(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 1315 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control66();
            @__ctrl.Add(@__ctrl3);

            
            #line default
            #line hidden
            
            #line 1352 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control68();
            @__ctrl.Add(@__ctrl4);

            
            #line default
            #line hidden
            
            #line 1364 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control73();
            @__ctrl.Add(@__ctrl5);

            
            #line default
            #line hidden
            
            #line 1383 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control83();
            @__ctrl.Add(@__ctrl6);

            
            #line default
            #line hidden
            
            #line 1399 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control89();
            @__ctrl.Add(@__ctrl7);

            
            #line default
            #line hidden
            
            #line 1400 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control90();
            @__ctrl.Add(@__ctrl8);

            
            #line default
            #line hidden
            
            #line 1401 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.BoundField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control91();
            @__ctrl.Add(@__ctrl9);

            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControl__control56() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.GridView();
            
            #line 1296 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1296 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1296 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "GridView2";
            
            #line default
            #line hidden
            
            #line 1296 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 1296 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;

            #line default
            #line hidden

            #line 1296 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(1D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 1296 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataSourceID = "SqlDataSource4";

            #line default
            #line hidden

            #line 1296 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ShowHeader = false;

            #line default
            #line hidden

            #line 1296 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.BorderColor = System.Drawing.Color.Silver;

            #line default
            #line hidden

            #line 1296 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(700D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 1296 "..\..\QAS\QueBankMast.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "border-right: silver 1px solid; border-top: silver 1px solid; border-left: silver 1px solid; border-bottom: silver 1px solid");

            #line default
            #line hidden

            #line 1310 "..\..\QAS\QueBankMast.aspx"
            this.@__BuildControl__control57(@__ctrl.Columns);

            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 14213, 4858, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control92() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td colspan=\"3\">\r\n                                                        ");
            
            #line 1402 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 19071, 296, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputButton @__BuildControl__control93() {
            global::System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputButton();
            
            #line 1443 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1443 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "btnAns";
            
            #line default
            #line hidden
            
            #line 1443 "..\..\QAS\QueBankMast.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            
            #line default
            #line hidden
            
            #line 1443 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Value = "Add Options...";
            
            #line default
            #line hidden
            
            #line 1443 "..\..\QAS\QueBankMast.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btnotp");
            
            #line default
            #line hidden
            
            #line 1443 "..\..\QAS\QueBankMast.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-size: 12px;");
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 19367, 174, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control94() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td colspan=\"3\">\r\n                                                        ");
            
            #line 1445 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 19541, 296, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control96() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                            <table style=\"width: 650px; height: 32px\">\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 19877, 322, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control97() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1458 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1458 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "Label5";
            
            #line default
            #line hidden
            
            #line 1458 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Text = "Answer";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 20199, 64, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control98() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 20263, 223, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control99() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1463 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1463 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 1463 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "txtAnswer";
            
            #line default
            #line hidden
            
            #line 1463 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(180D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1462 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.MaxLength = 255;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 20486, 105, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control100() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 20591, 223, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control101() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1467 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1467 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "Label2";
            
            #line default
            #line hidden
            
            #line 1467 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Text = "Order No.";
            
            #line default
            #line hidden
            
            #line 1467 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 20814, 83, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control102() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 20897, 223, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control103() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1472 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1472 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 1472 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "txtOrderNo";
            
            #line default
            #line hidden

            #line 1472 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(45D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 1472 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Visible = false;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 21120, 105, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control104() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 21225, 223, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control105() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            
            #line 1476 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1476 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "chkIsAns";
            
            #line default
            #line hidden
            
            #line 1476 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Text = "Is Answer";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 21448, 62, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control106() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 21510, 223, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control107() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1480 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1480 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "Label4";
            
            #line default
            #line hidden
            
            #line 1480 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Text = "Score";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 21733, 63, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control108() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 21796, 223, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control109() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 1484 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1484 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 1484 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "txtRating";
            
            #line default
            #line hidden

            #line 1484 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 22019, 88, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control110() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                    <td>\r\n                                                                        ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 22107, 223, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControl__control111() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 1487 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1487 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CssClass = "input1";
            
            #line default
            #line hidden
            
            #line 1487 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "btnAdd";
            
            #line default
            #line hidden
            
            #line 1487 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Text = "Add";
            
            #line default
            #line hidden

            #line 1487 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(60D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 22330, 83, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control112() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                        ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 22413, 74, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputButton @__BuildControl__control113() {
            global::System.Web.UI.HtmlControls.HtmlInputButton @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputButton();
            
            #line 1492 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "btnCancel";
            
            #line default
            #line hidden
            
            #line 1492 "..\..\QAS\QueBankMast.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "button");
            
            #line default
            #line hidden
            
            #line 1492 "..\..\QAS\QueBankMast.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "input1");
            
            #line default
            #line hidden
            
            #line 1492 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Value = "Cancel";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 22487, 83, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control114() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        ");
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 22570, 274, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControl__control95() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            
            #line 1448 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1448 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1448 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "objPanel";
            
            #line default
            #line hidden
            
            #line 1448 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control96();
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 1448 "..\..\QAS\QueBankMast.aspx"
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 1458 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control97();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 1460 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control98();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
            
            #line 1463 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control99();
            @__parser.AddParsedSubObject(@__ctrl4);

            
            #line default
            #line hidden
            
            #line 1465 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control100();
            @__parser.AddParsedSubObject(@__ctrl5);

            
            #line default
            #line hidden
            
            #line 1467 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control101();
            @__parser.AddParsedSubObject(@__ctrl6);

            
            #line default
            #line hidden
            
            #line 1469 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control102();
            @__parser.AddParsedSubObject(@__ctrl7);

            
            #line default
            #line hidden
            
            #line 1471 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control103();
            @__parser.AddParsedSubObject(@__ctrl8);

            
            #line default
            #line hidden
            
            #line 1473 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control104();
            @__parser.AddParsedSubObject(@__ctrl9);

            
            #line default
            #line hidden
            
            #line 1476 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.CheckBox @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control105();
            @__parser.AddParsedSubObject(@__ctrl10);

            
            #line default
            #line hidden
            
            #line 1478 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control106();
            @__parser.AddParsedSubObject(@__ctrl11);

            
            #line default
            #line hidden
            
            #line 1480 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control107();
            @__parser.AddParsedSubObject(@__ctrl12);

            
            #line default
            #line hidden
            
            #line 1482 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control108();
            @__parser.AddParsedSubObject(@__ctrl13);

            
            #line default
            #line hidden
            
            #line 1484 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control109();
            @__parser.AddParsedSubObject(@__ctrl14);

            
            #line default
            #line hidden
            
            #line 1486 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control110();
            @__parser.AddParsedSubObject(@__ctrl15);

            
            #line default
            #line hidden
            
            #line 1488 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control111();
            @__parser.AddParsedSubObject(@__ctrl16);

            
            #line default
            #line hidden
            
            #line 1490 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control112();
            @__parser.AddParsedSubObject(@__ctrl17);

            
            #line default
            #line hidden
            
            #line 1492 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control113();
            @__parser.AddParsedSubObject(@__ctrl18);

            
            #line default
            #line hidden
            
            #line 1494 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control114();
            @__parser.AddParsedSubObject(@__ctrl19);

            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 19837, 3019, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control115() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td colspan=\"3\" style=\"height: 40px\">\r\n                                                        ");
            
            #line 1497 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 22856, 317, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control116() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 1498 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1498 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 1498 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "lblErr0";
            
            #line default
            #line hidden
            
            #line 1498 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 1498 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.CssClass = "spnErrMsg";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 23173, 88, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control117() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                        ");
            
            #line 1499 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 23261, 58, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control118() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        ");
            
            #line 1500 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 23436, 210, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1202 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 1214 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 1216 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
            
            #line 1217 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl4);

            
            #line default
            #line hidden
            
            #line 1218 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl5);

            
            #line default
            #line hidden
            
            #line 1219 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl6);

            
            #line default
            #line hidden
            
            #line 1220 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl7);

            
            #line default
            #line hidden
            
            #line 1221 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl8);

            
            #line default
            #line hidden
            
            #line 1222 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl9);

            
            #line default
            #line hidden
            
            #line 1227 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Image @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl10);

            
            #line default
            #line hidden
            
            #line 1229 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl11);

            
            #line default
            #line hidden
            
            #line 1231 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl12);

            
            #line default
            #line hidden
            
            #line 1246 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl13);

            
            #line default
            #line hidden
            
            #line 1291 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl14);

            
            #line default
            #line hidden
            
            #line 1299 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl15);

            
            #line default
            #line hidden
            
            #line 1296 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.GridView @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl16);

            
            #line default
            #line hidden
            
            #line 1402 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control92();
            @__parser.AddParsedSubObject(@__ctrl17);

            
            #line default
            #line hidden
            
            #line 1443 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.HtmlControls.HtmlInputButton @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control93();
            @__parser.AddParsedSubObject(@__ctrl18);

            
            #line default
            #line hidden
            
            #line 1445 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control94();
            @__parser.AddParsedSubObject(@__ctrl19);

            
            #line default
            #line hidden
            
            #line 1448 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Panel @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control95();
            @__parser.AddParsedSubObject(@__ctrl20);

            
            #line default
            #line hidden
            
            #line 1497 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control115();
            @__parser.AddParsedSubObject(@__ctrl21);

            
            #line default
            #line hidden
            
            #line 1498 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control116();
            @__parser.AddParsedSubObject(@__ctrl22);

            
            #line default
            #line hidden
            
            #line 1499 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.@__BuildControl__control117();
            @__parser.AddParsedSubObject(@__ctrl23);

            
            #line default
            #line hidden
            
            #line 1500 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control118();
            @__parser.AddParsedSubObject(@__ctrl24);

            
            #line default
            #line hidden
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DataList @__BuildControlDataList1() {
            global::System.Web.UI.WebControls.DataList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DataList();
            
            #line 1195 "..\..\QAS\QueBankMast.aspx"
            
            this.DataList1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 1195 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;

            #line default
            #line hidden

            #line 1195 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);

            #line default
            #line hidden

            #line 1195 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control39));

            #line default
            #line hidden

            #line 1195 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "DataList1";
            
            #line default
            #line hidden

            #line 1195 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataSourceID = "SqlDataSource3";
            
            #line default
            #line hidden
            
            #line 1198 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(740D, System.Web.UI.WebControls.UnitType.Pixel);

            #line default
            #line hidden

            #line 1195 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ItemDataBound += new System.Web.UI.WebControls.DataListItemEventHandler(this.DataList1_ItemDataBound);

            #line default
            #line hidden

            #line 1195 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ItemCommand += new System.Web.UI.WebControls.DataListCommandEventHandler(this.DataList1_ItemCommand);

            #line default
            #line hidden

            #line 1195 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.DataList1_DataBinding);

            #line default
            #line hidden

            #line 1771 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.DataList1_SelectedIndexChanged);
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 11361, 12353, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control119() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 1770 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 23714, 34, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1197 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 1198 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.DataList @__ctrl2;
            @__ctrl2 = this.@__BuildControlDataList1();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 1771 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control119();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
        }

        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel9() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line 1193 "..\..\QAS\QueBankMast.aspx"
            
            this.UpdatePanel9 = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 1193 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;

            #line default
            #line hidden

            #line 1193 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37));

            #line default
            #line hidden

            #line 1193 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "UpdatePanel9";

            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 11222, 12592, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control120() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td colspan=\"2\">\r\n                            ");
            
            #line 1777 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 23814, 156, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control122() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
            #line 1782 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 24071, 38, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource2() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line 1783 "..\..\QAS\QueBankMast.aspx"
            
            this.SqlDataSource2 = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 1783 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1783 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "SqlDataSource2";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 24109, 74, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control123() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
            #line 1786 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 24183, 38, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDataSource3() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line 1787 "..\..\QAS\QueBankMast.aspx"
            
            this.SqlDataSource3 = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 1787 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1787 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "SqlDataSource3";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 24221, 74, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control124() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    ");
            
            #line 1790 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 24295, 38, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnQuestionId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 1791 "..\..\QAS\QueBankMast.aspx"
            
            this.hdnQuestionId = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 1791 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1791 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "hdnQuestionId";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 24333, 53, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control125() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                                ");
            
            #line 1792 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 24386, 34, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control121(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1785 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control122();
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 1786 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl2;
            @__ctrl2 = this.@__BuildControlSqlDataSource2();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 1788 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control123();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
            
            #line 1787 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.SqlDataSource @__ctrl4;
            @__ctrl4 = this.@__BuildControlSqlDataSource3();
            @__parser.AddParsedSubObject(@__ctrl4);

            
            #line default
            #line hidden
            
            #line 1791 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control124();
            @__parser.AddParsedSubObject(@__ctrl5);

            
            #line default
            #line hidden
            
            #line 1791 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl6;
            @__ctrl6 = this.@__BuildControlhdnQuestionId();
            @__parser.AddParsedSubObject(@__ctrl6);

            
            #line default
            #line hidden
            
            #line 1793 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl7);

            
            #line default
            #line hidden
        }

        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel8() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line 1780 "..\..\QAS\QueBankMast.aspx"
            
            this.UpdatePanel8 = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 1780 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;

            #line default
            #line hidden

            #line 1780 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control121));

            #line default
            #line hidden

            #line 1780 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "UpdatePanel8";

            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 23970, 516, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control126() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td style=\"height: 20px\">\r\n                            ");
            
            #line 1796 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 24486, 165, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnShowratingInterviewQAS() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            
            #line 1797 "..\..\QAS\QueBankMast.aspx"
            
            this.hdnShowratingInterviewQAS = @__ctrl;
            
            
            #line default
            #line hidden
            
            #line 1797 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            
            #line 1797 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ID = "hdnShowratingInterviewQAS";
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 24651, 65, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control127() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            ");
            
            #line 1798 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 24716, 98, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 417 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 423 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 431 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
            
            #line 442 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblErr();
            @__parser.AddParsedSubObject(@__ctrl4);

            
            #line default
            #line hidden
            
            #line 451 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);

            
            #line default
            #line hidden
            
            #line 464 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl6);

            
            #line default
            #line hidden
            
            #line 465 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl7);

            
            #line default
            #line hidden
            
            #line 468 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblErrPanel();
            @__parser.AddParsedSubObject(@__ctrl8);

            
            #line default
            #line hidden
            
            #line 487 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl9);

            
            #line default
            #line hidden
            
            #line 488 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            @__ctrl10 = this.@__BuildControldvNotes();
            @__parser.AddParsedSubObject(@__ctrl10);

            
            #line default
            #line hidden
            
            #line 509 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl11);

            
            #line default
            #line hidden
            
            #line 510 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.UpdatePanel @__ctrl12;
            @__ctrl12 = this.@__BuildControlUpdatePanel7();
            @__parser.AddParsedSubObject(@__ctrl12);

            
            #line default
            #line hidden
            
            #line 541 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl13);

            
            #line default
            #line hidden
            
            #line 540 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.UpdatePanel @__ctrl14;
            @__ctrl14 = this.@__BuildControlUpdatePanel3();
            @__parser.AddParsedSubObject(@__ctrl14);

            
            #line default
            #line hidden
            
            #line 567 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl15);

            
            #line default
            #line hidden
            
            #line 1055 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl16);

            
            #line default
            #line hidden
            
            #line 1057 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.Panel @__ctrl17;
            @__ctrl17 = this.@__BuildControlPanel2();
            @__parser.AddParsedSubObject(@__ctrl17);

            
            #line default
            #line hidden
            
            #line 1100 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl18);

            
            #line default
            #line hidden
            
            #line 1101 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl19);

            
            #line default
            #line hidden
            
            #line 1104 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl20);

            
            #line default
            #line hidden
            
            #line 1193 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.UpdatePanel @__ctrl21;
            @__ctrl21 = this.@__BuildControlUpdatePanel9();
            @__parser.AddParsedSubObject(@__ctrl21);

            
            #line default
            #line hidden
            
            #line 1777 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control120();
            @__parser.AddParsedSubObject(@__ctrl22);

            
            #line default
            #line hidden
            
            #line 1780 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.UpdatePanel @__ctrl23;
            @__ctrl23 = this.@__BuildControlUpdatePanel8();
            @__parser.AddParsedSubObject(@__ctrl23);

            
            #line default
            #line hidden
            
            #line 1796 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control126();
            @__parser.AddParsedSubObject(@__ctrl24);

            
            #line default
            #line hidden
            
            #line 1797 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.WebControls.HiddenField @__ctrl25;
            @__ctrl25 = this.@__BuildControlhdnShowratingInterviewQAS();
            @__parser.AddParsedSubObject(@__ctrl25);

            
            #line default
            #line hidden
            
            #line 1798 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control127();
            @__parser.AddParsedSubObject(@__ctrl26);

            
            #line default
            #line hidden
        }

        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControl__control6() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            
            #line 408 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;

            #line default
            #line hidden

            #line 408 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 5357, 19503, false};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control128() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n    </div>\r\n    ");
            
            #line 2035 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 24860, 18, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl @__BuildControl__control129() {
            global::System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.LiteralControl("\r\n");
            
            #line 2043 "..\..\QAS\QueBankMast.aspx"
            
            @__ctrl.TemplateControl = (System.Web.UI.TemplateControl) this;
            
            #line default
            #line hidden
            global::System.Object[] pageInspectorParameters = new global::System.Object[5] {
                    @__ctrl, null, 30208, 2, true};
            __PageInspector_SetTraceData(pageInspectorParameters);
            return @__ctrl;
            
        }

        #line hidden

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 403 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl1);

            
            #line default
            #line hidden
            
            #line 404 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);

            
            #line default
            #line hidden
            
            #line 405 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);

            
            #line default
            #line hidden
            
            #line 406 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);

            
            #line default
            #line hidden
            
            #line 2035 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control128();
            @__parser.AddParsedSubObject(@__ctrl5);

            
            #line default
            #line hidden
            
            #line 2043 "..\..\QAS\QueBankMast.aspx"
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control129();
            @__parser.AddParsedSubObject(@__ctrl6);

            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.qas_quebankmast_aspx @__ctrl) {
            
            #line 1 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.MasterPageFile = "~/MasterPg.master";

            #line default
            #line hidden

            #line 1 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            
            #line default
            #line hidden
            
            #line 5 "..\..\QAS\QueBankMast.aspx"
            @__ctrl.MaintainScrollPositionOnPostBack = true;

            #line default
            #line hidden
            this.InitializeCulture();
            
            #line 168 "..\..\QAS\QueBankMast.aspx"
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            
            #line default
            #line hidden
            
            #line 176 "..\..\QAS\QueBankMast.aspx"
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 401 "..\..\QAS\QueBankMast.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

            
            #line default
            #line hidden
            
            #line 2044 "..\..\QAS\QueBankMast.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));

            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.qas_quebankmast_aspx.@__fileDependencies);

            #line 1 "..\..\QAS\QueBankMast.aspx"
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
            
            #line default
            #line hidden
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 700973211;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
