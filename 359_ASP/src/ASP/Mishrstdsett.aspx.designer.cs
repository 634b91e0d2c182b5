using System;
using System.Linq;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Data.OleDb;


namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mishr_mishrstdsett_aspx : global::MISHRStdSett, global::System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mishr_mishrstdsett_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/MISHR/MISHRStdSett.aspx";
            if ((global::ASP.mishr_mishrstdsett_aspx.@__initialized == false)) {
                dependencies = new string[10];
                dependencies[0] = "~/MasterPg.master";
                dependencies[1] = "~/UserControls/UserAgreement.ascx.cs";
                dependencies[2] = "~/MISHR/MISHRStdSett.aspx";
                dependencies[3] = "~/MISHR/MISHRStdSett.aspx.cs";
                dependencies[4] = "~/MasterPg.master.cs";
                dependencies[5] = "~/UserControls/PrivacyPolicy.ascx";
                dependencies[6] = "~/UserControls/UserAgreement.ascx";
                dependencies[7] = "~/UserControls/Disclaimer.ascx.cs";
                dependencies[8] = "~/UserControls/PrivacyPolicy.ascx.cs";
                dependencies[9] = "~/UserControls/Disclaimer.ascx";
                global::ASP.mishr_mishrstdsett_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mishr_mishrstdsett_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\"Page-Enter\" content=\"blendTrans(Duration=0.5)\" />\r\n    <me" +
                    "ta http-equiv=\"Page-Exit\" content=\"blendTrans(Duration=0.5)\" />\r\n    ");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 671;
            paramList[3] = 151;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }

        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName)
        {
            Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if (helperType != null)
            {
                return helperType.GetMethod(helperName);
            }
            return null;
        }

        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        private void __PageInspector_SetTraceData(object[] parameters)
        {
            if (__PageInspector_SetTraceDataMethod != null)
            {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <script src=\"../navbar_files/SpineLapp.js\" type=\"text/javascript\"></script>" +
                    "\r\n    <script src=\"../navbar_files/SpineTooltip.js\" type=\"text/javascript\"></s" +
                    "cript>\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        functio" +
                    "n ValidateAddDefault() {\r\n            if (confirm(\"This will change your existing s" +
                    "etting with default settings.\\n Do you want to continue?\") == false) {\r\n        " +
                    "        return false;\r\n            }\r\n            else {\r\n                return t" +
                    "rue;\r\n            }\r\n        }\r\n\r\n        $(document).ready(function () {\r\n            $" +
                    "(\'#\' + parntId + \'txtIncentiveSetup\').keydown(function (e) {\r\n                For" +
                    "matWithValidLength(\'#\' + parntId + \'txtIncentiveSetup\', \'255\');\r\n            });\r\n" +
                    "        });\r\n\r\n        function FormatWithValidLength(ctrl, val) {\r\n            if (" +
                    "$(ctrl).val().length >= parseInt(val)) {\r\n                $(ctrl).val($(ctrl).val().t" +
                    "oString().substr(0, parseInt(val) - 1));\r\n            }\r\n        }\r\n\r\n        function va" +
                    "lidateData() {\r\n\r\n            if ($(\'#\' + parntId + \'txtIncentiveSetup\').val().length >" +
                    " 255) {\r\n                $(\'#\' + parntId + \'lblMsg1\').text(\'\');\r\n                //com" +
                    "mented to add toaster on 29/10/2020 by Arjun for PMS Task 259\r\n                // $(" +
                    "\'#\' + parntId + \'lblErrMsg\').text(\'Incentive settings - Column code (List) should be " +
                    "less than or equal to 255 Characters.\');\r\n                messageMgr.ShowError(\'* Incen" +
                    "tive settings - Column code (List) should be less than or equal to 255 Characters.\')" +
                    ";\r\n                //commented to add toaster on 29/10/2020 by Arjun for PMS Task 25" +
                    "9\r\n                //---- Added By Kiran 01-Jul-2020 (Tsk-Id 1733)   \r\n            " +
                    "    // $(\'#\' + parntId + \'lblMsg1F\').text(\'\');\r\n                // $(\'#\' + parntId + \'l" +
                    "blErrMsgF\').text(\'Incentive settings - Column code (List) should be less than or equa" +
                    "l to 255 Characters.\');\r\n                return false;\r\n            }\r\n\r\n            re" +
                    "turn true;\r\n        }\r\n        //added by sameer on 31-Aug-2017\r\n        functio" +
                    "n CheckFreezeStatus() {\r\n            if ($(\'#\' + parntId + \'chkFrzSalAccWFExitRoute" +
                    "\').is(\':checked\')) {\r\n                $(\'#\' + parntId + \'chkEmpStatusNotAsResign\'" +
                    ").attr(\'checked\', false);\r\n\r\n                //---- Added By Kiran 07-Nov-2019 (T" +
                    "sk-Id 1096)\r\n                $(\'#\' + parntId + \'chkUnFrzSalAccWFClearRoute\').prop(" +
                    "\'disabled\', \'\');\r\n                $(\'#\' + parntId + \'chkUnFrzSalAccIfAppRevoked\').pr" +
                    "op(\'disabled\', \'\');\r\n            }\r\n            //---- Added By Kiran 07-Nov-2019" +
                    " (Tsk-Id 1096)\r\n            else {\r\n                $(\'#\' + parntId + \'chkUnFrzSalAcc" +
                    "WFClearRoute\').prop(\'checked\', \'\');\r\n                $(\'#\' + parntId + \'chkUnFrzSalA" +
                    "ccWFClearRoute\').prop(\'disabled\', \'true\');\r\n\r\n                $(\'#\' + parntId + \'chkUnFr" +
                    "zSalAccIfAppRevoked\').prop(\'checked\', \'\');\r\n                $(\'#\' + parntId + \'chkUnFrzS" +
                    "alAccIfAppRevoked\').prop(\'disabled\', \'true\');\r\n            }\r\n\r\n        }\r\n\r\n        functi" +
                    "on CheckResignStatus() {\r\n\r\n            if ($(\'#\' + parntId + \'chkEmpStatusNotAsRes" +
                    "ign\').is(\':checked\')) { $(\'#\' + parntId + \'chkFrzSalAccWFExitRoute\').attr(\'checked\', fal" +
                    "se); }\r\n        }\r\n    </script>\r\n    <style type=\"text/css\">\r\n        .MISHRStd" +
                    "SettInput500 {\r\n            width: 500px;\r\n        }\r\n\r\n        .MISHRStdSettPaddi" +
                    "ngTop {\r\n            padding-top: 10px;\r\n        }\r\n\r\n        .MISHRStdSettNote {\r\n" +
                    "            padding-left: 15px;\r\n        }\r\n    </style>\r\n");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 909;
            paramList[3] = 3429;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlHeaderContent(global::System.Web.UI.Control @__ctrl) {

            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);

            global::System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control4() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n    <table width=\"750px\" cellspacing=\"0\" cellpadding=\"0\" id=\"TABLE1\" class=\"" +
                    "SpineTabBody\">\r\n        <tr>\r\n            <td class=\"SpineTD\">\r\n                ");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 4508;
            paramList[3] = 158;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeader() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.lblHeader = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "lblHeader";
            @__ctrl.Text = "Other Request Standard Settings";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 4666;
            paramList[3] = 92;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n    " +
                    "        <td style=\"height: 40px;\" class=\"padTop10 padBotm10\">\r\n                " +
                    "");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 4758;
            paramList[3] = 133;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg1() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.lblMsg1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "lblMsg1";

            #line default
            #line hidden
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(93)), ((int)(123)), ((int)(157)));
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 4891;
            paramList[3] = 71;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 4962;
            paramList[3] = 18;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.lblErrMsg = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "lblErrMsg";

            #line default
            #line hidden
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 4980;
            paramList[3] = 69;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control7() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n     " +
                    "       <td>\r\n                ");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 5049;
            paramList[3] = 84;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control8() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <table>\r\n                        <tr>\r\n                  " +
                    "          <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 5176;
            paramList[3] = 127;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkEmailToHODResign() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkEmailToHODResign = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkEmailToHODResign";
            @__ctrl.Text = "Send Email to Manager, while making resignation request";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 5303;
            paramList[3] = 119;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control9() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n      " +
                    "                  <tr>\r\n                            <td>\r\n                     " +
                    "           ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 5422;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSMSToHODResign() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkSMSToHODResign = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkSMSToHODResign";
            @__ctrl.Text = "Send SMS to Manager, while making resignation request";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 5586;
            paramList[3] = 115;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control10() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 5701;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkEmailToEmpResign() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkEmailToEmpResign = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkEmailToEmpResign";
            @__ctrl.Text = "Send Email to Employee, while resignation Approves";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 5865;
            paramList[3] = 114;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control11() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 5979;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSMSToEmpResign() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkSMSToEmpResign = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkSMSToEmpResign";
            @__ctrl.Text = "Send SMS to Employee, while resignation Approves";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 6143;
            paramList[3] = 110;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control12() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>&nbsp;\r\n                            </td>\r\n                        </tr>\r\n                " +
                    "        <tr>\r\n                            <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 6253;
            paramList[3] = 300;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkFrzSalAccWFExitRoute() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkFrzSalAccWFExitRoute = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkFrzSalAccWFExitRoute";
            @__ctrl.Text = "Freeze salary account on resignation approved with the workflow Exit Route";

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "return CheckFreezeStatus()");
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 6553;
            paramList[3] = 216;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control13() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 6769;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkUnFrzSalAccWFClearRoute() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkUnFrzSalAccWFClearRoute = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkUnFrzSalAccWFClearRoute";
            @__ctrl.Enabled = false;
            @__ctrl.Text = "Unfreeze frozen salary account on resignation clearance done with the workflow Exit" +
                " Clearance.";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 6933;
            paramList[3] = 218;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control14() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                " +
                    "<table>\r\n                                    <tr>\r\n                                " +
                    "        <td class=\"MISHRStdSettNote\">\r\n                                        " +
                    "    <b>Note</b> * <i>Freeze unfreeze salary account will only work if exit clearan" +
                    "ce workflow is defined</i>\r\n                                        </td>\r\n       " +
                    "                             </tr>\r\n                                </table>\r\n    " +
                    "                        </td>\r\n                        </tr>\r\n                   " +
                    "     <tr>\r\n                            <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 7151;
            paramList[3] = 600;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkUnFrzSalAccIfAppRevoked() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkUnFrzSalAccIfAppRevoked = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkUnFrzSalAccIfAppRevoked";
            @__ctrl.Enabled = false;
            @__ctrl.Text = "Unfreeze frozen salary account on resignation application is revoked by the empl" +
                "oyee or HR.";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 7751;
            paramList[3] = 215;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control15() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>&nbsp;\r\n                            </td>\r\n                        </tr>\r\n\r\n                " +
                    "        <tr>\r\n                            <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 7966;
            paramList[3] = 302;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkReasonCompForResigReq() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkReasonCompForResigReq = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkReasonCompForResigReq";
            @__ctrl.Text = "Reason for Leaving is compulsory while making resignation request";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 8268;
            paramList[3] = 134;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control16() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                " +
                    "<table>\r\n                                    <tr>\r\n                                " +
                    "        <td class=\"MISHRStdSettNote\">\r\n                                        " +
                    "    <b>Note</b> * <i>Reason for Leaving Caption can be changed by User.</i>\r\n    " +
                    "                                    </td>\r\n                                 " +
                    "   </tr>\r\n                                </table>\r\n                            " +
                    "</td>\r\n                        </tr>\r\n                        <tr>\r\n              " +
                    "              <td>&nbsp;\r\n                            </td>\r\n                        </tr>\r\n       " +
                    "                 ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 8402;
            paramList[3] = 631;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control17() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                        <tr>\r\n             " +
                    "               <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 9063;
            paramList[3] = 98;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAllowModlstdateWorking() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkAllowModlstdateWorking = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkAllowModlstdateWorking";
            @__ctrl.Text = "Allow Manager to Modify last date of working";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 9161;
            paramList[3] = 114;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control18() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 9275;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkShowAttchToExitRouteAprOnly() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkShowAttchToExitRouteAprOnly = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkShowAttchToExitRouteAprOnly";
            @__ctrl.Text = "Show Resignation document of Employee to Exit Route Managers Only.";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 9439;
            paramList[3] = 141;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control19() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 9580;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkEmpStatusNotAsResign() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkEmpStatusNotAsResign = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkEmpStatusNotAsResign";

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "return CheckResignStatus()");

            #line default
            #line hidden
            @__ctrl.Text = "Do not update Employee status as Resigned on Resignation Approval. (<i>This wi" +
                "ll not work with <b>Freeze salary account</b> setting</i>)";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 9744;
            paramList[3] = 278;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control20() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 10022;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkHideAprFBtoEmp() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkHideAprFBtoEmp = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkHideAprFBtoEmp";
            @__ctrl.Text = "Do Not Show Manager Feedback to Employee (Self).";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 10186;
            paramList[3] = 110;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control21() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 10296;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkHideHigherAprFB() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkHideHigherAprFB = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkHideHigherAprFB";
            @__ctrl.Text = "Do Not Show Feedback of Higher Level Manager (Exit Route).";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 10460;
            paramList[3] = 121;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control22() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 10581;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkShowSelfFBtoECApr() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkShowSelfFBtoECApr = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkShowSelfFBtoECApr";
            @__ctrl.Text = "Show Self Feedback to Managers (Exit Clearance).";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 10745;
            paramList[3] = 113;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control23() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 10858;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkDontShowReasonOfLeave() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkDontShowReasonOfLeave = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkDontShowReasonOfLeave";
            @__ctrl.Text = "Do not show Reason of leaving to Exit Clearance.";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 11022;
            paramList[3] = 117;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control24() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 11139;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAllowEmpPrint() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkAllowEmpPrint = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkAllowEmpPrint";
            @__ctrl.Text = "Allow detail print report for employee on final approval.";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 11303;
            paramList[3] = 118;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control25() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 11421;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkExitReq_DocMandatory() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkExitReq_DocMandatory = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkExitReq_DocMandatory";
            @__ctrl.Text = "Document attachment is mandatory while resignation request.";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 11585;
            paramList[3] = 127;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control26() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 11712;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAllowExitInterview() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkAllowExitInterview = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkAllowExitInterview";
            @__ctrl.Text = "Allow Exit Interview by Employee after approval by HR.";
            @__ctrl.Visible = false;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 11876;
            paramList[3] = 136;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control27() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 12012;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkAllowRevoke() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkAllowRevoke = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkAllowRevoke";
            @__ctrl.Text = "Do not allow Employee to Revoke resignation request after approval";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 12176;
            paramList[3] = 125;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control28() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 12301;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkLockLastWorkingDate() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkLockLastWorkingDate = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkLockLastWorkingDate";
            @__ctrl.Text = "Do not allow to modify last working date";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 12465;
            paramList[3] = 107;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control29() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                <br" +
                    " />\r\n                                <b class=\"MISHRStdSettNote\">Note * If notice" +
                    " period days are defined in Payroll Grade Master, then employee can not edit Res" +
                    ". Proposed Date and Last Working Date.\r\n                                </b>\r" +
                    "\n                            </td>\r\n                        </tr>\r\n                " +
                    "        <tr>\r\n                            <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 12572;
            paramList[3] = 438;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkRemoveQASOptionalQuestion() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkRemoveQASOptionalQuestion = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkRemoveQASOptionalQuestion";
            @__ctrl.Text = "Remove \'other\' option from questionnaire for Exit interview";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 13010;
            paramList[3] = 132;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control30() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td>\r\n                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 13142;
            paramList[3] = 164;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkUpdateFNF() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkUpdateFNF = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkUpdateFNF";
            @__ctrl.Text = "Last working date auto update in FNF date";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 13306;
            paramList[3] = 98;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control31() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            </td>\r\n          " +
                    "              </tr>\r\n                        <tr>\r\n                          " +
                    "  <td class=\"MISHRStdSettPaddingTop\">\r\n                                <field" +
                    "set>\r\n                                    <legend>Resignation Request User De" +
                    "fined Captions</legend>\r\n                                    <table>\r\n         " +
                    "                               <tr>\r\n                                           " +
                    " <td class=\"MISHRStdSettPaddingTop\">\r\n                                          " +
                    "      ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 13404;
            paramList[3] = 523;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCapReasonOfLeaving() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.lblCapReasonOfLeaving = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "lblCapReasonOfLeaving";
            @__ctrl.Text = "Reason for Leaving";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 13927;
            paramList[3] = 91;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control32() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "        </td>\r\n                                            <td>\r\n             " +
                    "                                   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 14018;
            paramList[3] = 151;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtCapReasonOfLeaving() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.txtCapReasonOfLeaving = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "txtCapReasonOfLeaving";
            @__ctrl.CssClass = "MISHRStdSettInput500";
            @__ctrl.MaxLength = 255;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 14169;
            paramList[3] = 170;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control33() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "        </td>\r\n                                        </tr>\r\n                 " +
                    "                       <tr>\r\n                                            <td c" +
                    "lass=\"MISHRStdSettPaddingTop\">\r\n                                                " +
                    "");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 14339;
            paramList[3] = 275;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCapPersDiss() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.lblCapPersDiss = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "lblCapPersDiss";
            @__ctrl.Text = "Are you personally dissatisfied <br/>with this organization";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 14614;
            paramList[3] = 125;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control34() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "        </td>\r\n                                            <td>\r\n             " +
                    "                                   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 14739;
            paramList[3] = 151;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtCapPersDiss() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.txtCapPersDiss = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "txtCapPersDiss";
            @__ctrl.CssClass = "MISHRStdSettInput500";
            @__ctrl.MaxLength = 255;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 14890;
            paramList[3] = 110;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control35() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "        </td>\r\n                                        </tr>\r\n                 " +
                    "                       <tr>\r\n                                            <td c" +
                    "lass=\"MISHRStdSettPaddingTop\">\r\n                                                " +
                    "");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 15000;
            paramList[3] = 275;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblCapRetain() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.lblCapRetain = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "lblCapRetain";
            @__ctrl.Text = "What could have been done by <br/>our company to retain incase possible";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 15275;
            paramList[3] = 135;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control36() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "        </td>\r\n                                            <td>\r\n             " +
                    "                                   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 15410;
            paramList[3] = 151;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtCapRetain() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.txtCapRetain = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "txtCapRetain";
            @__ctrl.CssClass = "MISHRStdSettInput500";
            @__ctrl.MaxLength = 255;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 15561;
            paramList[3] = 108;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control37() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "        </td>\r\n                                        </tr>\r\n                 " +
                    "                   </table>\r\n                                </fieldset>\r\n " +
                    "                           </td>\r\n                        </tr>\r\n               " +
                    "         <tr>\r\n                            <td>\r\n                                " +
                    "<fieldset>\r\n                                    <legend>\r\n                       " +
                    "                 ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 15669;
            paramList[3] = 451;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSendAbscondEmail() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkSendAbscondEmail = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkSendAbscondEmail";
            @__ctrl.Text = "Send email to Employee, on Absconding approval by HR";

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.AutoPostBack = true;

            #line default
            #line hidden

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.CheckedChanged += new System.EventHandler(this.chkSendAbscondEmail_CheckedChanged);
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 16120;
            paramList[3] = 235;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control38() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                              " +
                    "      </legend>\r\n                                    <table>\r\n                  " +
                    "                      <tr>\r\n                                            <td>" +
                    "\r\n                                                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 16355;
            paramList[3] = 238;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblChoose() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.lblChoose = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "lblChoose";
            @__ctrl.Text = "Select Employee Email type";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 16593;
            paramList[3] = 77;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control39() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                " +
                    "                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 16670;
            paramList[3] = 50;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control41() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.Text = "";

            #line default
            #line hidden

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.Value = "0";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control42() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.Text = "Email";

            #line default
            #line hidden

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.Value = "1";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control43() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.Text = "Alternate Email";

            #line default
            #line hidden

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.Value = "2";

            #line default
            #line hidden
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control41();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control42();
            @__ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control43();
            @__ctrl.Add(@__ctrl3);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlEmailSentOn() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.ddlEmailSentOn = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "ddlEmailSentOn";
            @__ctrl.Enabled = false;
            this.@__BuildControl__control40(@__ctrl.Items);
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 16720;
            paramList[3] = 422;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control44() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                    " +
                    "        </td>\r\n                                        </tr>\r\n                 " +
                    "                   </table>\r\n                                </fieldset>\r\n " +
                    "                           </td>\r\n                        </tr>\r\n                " +
                    "    </table>\r\n                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 17142;
            paramList[3] = 303;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlExitMgmt() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.pnlExitMgmt = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "pnlExitMgmt";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControlchkEmailToHODResign();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.CheckBox @__ctrl4;
            @__ctrl4 = this.__BuildControlchkSMSToHODResign();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = this.__BuildControlchkEmailToEmpResign();
            @__parser.AddParsedSubObject(@__ctrl6);            
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.CheckBox @__ctrl8;
            @__ctrl8 = this.__BuildControlchkSMSToEmpResign();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.CheckBox @__ctrl10;
            @__ctrl10 = this.__BuildControlchkFrzSalAccWFExitRoute();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.CheckBox @__ctrl12;
            @__ctrl12 = this.__BuildControlchkUnFrzSalAccWFClearRoute();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.CheckBox @__ctrl14;
            @__ctrl14 = this.__BuildControlchkUnFrzSalAccIfAppRevoked();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.CheckBox @__ctrl16;
            @__ctrl16 = this.__BuildControlchkReasonCompForResigReq();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.CheckBox @__ctrl19;
            @__ctrl19 = this.__BuildControlchkAllowModlstdateWorking();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.CheckBox @__ctrl21;
            @__ctrl21 = this.__BuildControlchkShowAttchToExitRouteAprOnly();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.CheckBox @__ctrl23;
            @__ctrl23 = this.__BuildControlchkEmpStatusNotAsResign();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.WebControls.CheckBox @__ctrl25;
            @__ctrl25 = this.__BuildControlchkHideAprFBtoEmp();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.CheckBox @__ctrl27;
            @__ctrl27 = this.__BuildControlchkHideHigherAprFB();
            @__parser.AddParsedSubObject(@__ctrl27);			
			global::System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.WebControls.CheckBox @__ctrl29;
            @__ctrl29 = this.__BuildControlchkShowSelfFBtoECApr();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.WebControls.CheckBox @__ctrl31;
            @__ctrl31 = this.__BuildControlchkDontShowReasonOfLeave();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.WebControls.CheckBox @__ctrl33;
            @__ctrl33 = this.__BuildControlchkAllowEmpPrint();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl34);
            global::System.Web.UI.WebControls.CheckBox @__ctrl35;
            @__ctrl35 = this.__BuildControlchkExitReq_DocMandatory();
            @__parser.AddParsedSubObject(@__ctrl35);
            global::System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl36);
            global::System.Web.UI.WebControls.CheckBox @__ctrl37;
            @__ctrl37 = this.__BuildControlchkAllowExitInterview();
            @__parser.AddParsedSubObject(@__ctrl37);
            global::System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl38);
            global::System.Web.UI.WebControls.CheckBox @__ctrl39;
            @__ctrl39 = this.__BuildControlchkAllowRevoke();
            @__parser.AddParsedSubObject(@__ctrl39);
            global::System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl40);
            global::System.Web.UI.WebControls.CheckBox @__ctrl41;
            @__ctrl41 = this.__BuildControlchkLockLastWorkingDate();
            @__parser.AddParsedSubObject(@__ctrl41);
            global::System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl42);            
            global::System.Web.UI.WebControls.CheckBox @__ctrl43;
            @__ctrl43 = this.__BuildControlchkRemoveQASOptionalQuestion();
            @__parser.AddParsedSubObject(@__ctrl43);
            global::System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl44);
            global::System.Web.UI.WebControls.CheckBox @__ctrl45;
            @__ctrl45 = this.__BuildControlchkUpdateFNF();
            @__parser.AddParsedSubObject(@__ctrl45);
            global::System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl46);
            global::System.Web.UI.WebControls.Label @__ctrl47;
            @__ctrl47 = this.__BuildControllblCapReasonOfLeaving();
            @__parser.AddParsedSubObject(@__ctrl47);
            global::System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl48);
            global::System.Web.UI.WebControls.TextBox @__ctrl49;
            @__ctrl49 = this.__BuildControltxtCapReasonOfLeaving();
            @__parser.AddParsedSubObject(@__ctrl49);
            global::System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl50);
            global::System.Web.UI.WebControls.Label @__ctrl51;
            @__ctrl51 = this.__BuildControllblCapPersDiss();
            @__parser.AddParsedSubObject(@__ctrl51);
            global::System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl52);
            global::System.Web.UI.WebControls.TextBox @__ctrl53;
            @__ctrl53 = this.__BuildControltxtCapPersDiss();
            @__parser.AddParsedSubObject(@__ctrl53);
            global::System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl54);
            global::System.Web.UI.WebControls.Label @__ctrl55;
            @__ctrl55 = this.__BuildControllblCapRetain();
            @__parser.AddParsedSubObject(@__ctrl55);
            global::System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl56);
            global::System.Web.UI.WebControls.TextBox @__ctrl57;
            @__ctrl57 = this.__BuildControltxtCapRetain();
            @__parser.AddParsedSubObject(@__ctrl57);
            global::System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl58);
            global::System.Web.UI.WebControls.CheckBox @__ctrl59;
            @__ctrl59 = this.__BuildControlchkSendAbscondEmail();
            @__parser.AddParsedSubObject(@__ctrl59);
            global::System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl60);
            global::System.Web.UI.WebControls.Label @__ctrl61;
            @__ctrl61 = this.__BuildControllblChoose();
            @__parser.AddParsedSubObject(@__ctrl61);
            global::System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl62);
            global::System.Web.UI.WebControls.DropDownList @__ctrl63;
            @__ctrl63 = this.__BuildControlddlEmailSentOn();
            @__parser.AddParsedSubObject(@__ctrl63);
            global::System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl64);
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 5133;
            paramList[3] = 12324;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control45() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n       " +
                    "     <td>\r\n                ");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 17457;
            paramList[3] = 84;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }

        //----- Added For Visitor Management
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control46() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <fieldset style=\"bo" +
                    "rder: 1px solid #dddddd\">\r\n                        <legend><b>Visitor manage" +
                    "ment settings</b></legend>\r\n                        <table>\r\n                " +
                    "            <tr>\r\n                                <td>\r\n                       " +
                    "             ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 17587;
            paramList[3] = 286;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkVisitorPhoto() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkVisitorPhoto = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkVisitorPhoto";
            @__ctrl.Text = "Show photo on visitor pass";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 17873;
            paramList[3] = 86;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control47() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "       <tr>\r\n                                <td>\r\n                                 " +
                    "   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 17959;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkVisitorEmailOnArrival() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkVisitorEmailOnArrival = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkVisitorEmailOnArrival";
            @__ctrl.Text = "Send E-mail to employee on visitor arrival";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 18143;
            paramList[3] = 111;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control48() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "       <tr>\r\n                                <td>\r\n                                 " +
                    "   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 18254;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkVisitorEmailOnLeave() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkVisitorEmailOnLeave = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkVisitorEmailOnLeave";
            @__ctrl.Text = "Send E-mail to employee when visitor leaves";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 18438;
            paramList[3] = 110;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control49() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "       <tr>\r\n                                <td>\r\n                                 " +
                    "   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 18548;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkVisitorSMSOnArrival() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkVisitorSMSOnArrival = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkVisitorSMSOnArrival";
            @__ctrl.Text = "Send SMS to employee on visitor arrival";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 18732;
            paramList[3] = 106;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control50() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "       <tr>\r\n                                <td>\r\n                                 " +
                    "   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 18838;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkVisitorSMSOnLeave() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkVisitorSMSOnLeave = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkVisitorSMSOnLeave";
            @__ctrl.Text = "Send SMS to employee when visitor leaves";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 19022;
            paramList[3] = 105;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control51() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n " +
                    "                           ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 19127;
            paramList[3] = 104;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control52() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                            <tr>\r\n     " +
                    "                           <td>\r\n                                    ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 19283;
            paramList[3] = 110;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkFinalExitReq() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkFinalExitReq = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkFinalExitReq";
            @__ctrl.Text = "Final Exit By Supervisor Required";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 19393;
            paramList[3] = 93;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control53() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "       <tr>\r\n                                <td>\r\n                                 " +
                    "   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 19486;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkOTPAuthenticationVisitor() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkOTPAuthenticationVisitor = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkOTPAuthenticationVisitor";
            @__ctrl.Text = "OTP Based Visitor Authentication";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 19670;
            paramList[3] = 104;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control54() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                      " +
                    "      </tr>\r\n                            <tr>\r\n                               " +
                    " <td>\r\n                                    ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 19774;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkIsSupGRBR() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkIsSupGRBR = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkIsSupGRBR";
            @__ctrl.Text = "For Supervisor show visitor records as per Grade wise / Branch wise restrictio" +
                "n.";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 19958;
            paramList[3] = 137;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control55() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "       <tr>\r\n                                <td>\r\n                                 " +
                    "   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 20095;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSendEmailToSupAdd() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkSendEmailToSupAdd = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkSendEmailToSupAdd";
            @__ctrl.Text = "Send E-mail to Supervisor when Employee Add Appointment for Visitor";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 20279;
            paramList[3] = 132;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control56() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "       <tr>\r\n                                <td>\r\n                                 " +
                    "   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 20411;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSendSMSToSupAdd() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkSendSMSToSupAdd = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkSendSMSToSupAdd";
            @__ctrl.Text = "Send SMS to Supervisor when Employee Add Appointment for Visitor";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 20595;
            paramList[3] = 127;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control57() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "       <tr>\r\n                                <td>\r\n                                 " +
                    "   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 20722;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSendEmailToSupExit() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkSendEmailToSupExit = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkSendEmailToSupExit";
            @__ctrl.Text = "Send E-mail to Supervisor when Visitor Sign Out is done by Employee";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 20906;
            paramList[3] = 133;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control58() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "       <tr>\r\n                                <td>\r\n                                 " +
                    "   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 21039;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSendSMSToSupExit() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkSendSMSToSupExit = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkSendSMSToSupExit";
            @__ctrl.Text = "Send SMS to Supervisor when Visitor Sign Out is done by Employee";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 21223;
            paramList[3] = 128;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control59() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "       <tr>\r\n                                <td>\r\n                                 " +
                    "   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 21351;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSendEmailToSelfSupAdd() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkSendEmailToSelfSupAdd = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkSendEmailToSelfSupAdd";
            @__ctrl.Text = "Send E-mail to Employee when Appointment for Visitor is Added";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 21535;
            paramList[3] = 130;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control60() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "       <tr>\r\n                                <td>\r\n                                 " +
                    "   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 21665;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkIsVisitorMobileGatePass() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkIsVisitorMobileGatePass = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkIsVisitorMobileGatePass";
            @__ctrl.Text = "Show Visitor mobile no. on Visitor pass";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 21849;
            paramList[3] = 110;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control61() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "       <tr>\r\n                                <td>\r\n                                 " +
                    "   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 21959;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkIsAccessCardGatePass() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkIsAccessCardGatePass = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkIsAccessCardGatePass";
            @__ctrl.Text = " Show Access card no. on Visitor pass";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 22143;
            paramList[3] = 105;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control62() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "       <tr>\r\n                                <td>\r\n                                 " +
                    "   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 22248;
            paramList[3] = 184;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkEmailtovisitor() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkEmailtovisitor = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkEmailtovisitor";
            @__ctrl.Text = "Send E-mail to Visitor When Add Appointment By Employee / Supervisor.";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 22432;
            paramList[3] = 131;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control63() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                     " +
                    "   </table>\r\n                    </fieldset>\r\n                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 22563;
            paramList[3] = 159;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlVisitorMgmt() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.pnlVisitorMgmt = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "pnlVisitorMgmt";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control46();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControlchkVisitorPhoto();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.CheckBox @__ctrl4;
            @__ctrl4 = this.__BuildControlchkVisitorEmailOnArrival();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = this.__BuildControlchkVisitorEmailOnLeave();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.CheckBox @__ctrl8;
            @__ctrl8 = this.__BuildControlchkVisitorSMSOnArrival();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.CheckBox @__ctrl10;
            @__ctrl10 = this.__BuildControlchkVisitorSMSOnLeave();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl11);            
            global::System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.CheckBox @__ctrl13;
            @__ctrl13 = this.__BuildControlchkFinalExitReq();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.CheckBox @__ctrl15;
            @__ctrl15 = this.__BuildControlchkOTPAuthenticationVisitor();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.CheckBox @__ctrl17;
            @__ctrl17 = this.__BuildControlchkIsSupGRBR();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.CheckBox @__ctrl19;
            @__ctrl19 = this.__BuildControlchkSendEmailToSupAdd();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.CheckBox @__ctrl21;
            @__ctrl21 = this.__BuildControlchkSendSMSToSupAdd();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.CheckBox @__ctrl23;
            @__ctrl23 = this.__BuildControlchkSendEmailToSupExit();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::System.Web.UI.WebControls.CheckBox @__ctrl25;
            @__ctrl25 = this.__BuildControlchkSendSMSToSupExit();
            @__parser.AddParsedSubObject(@__ctrl25);
            global::System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl26);
            global::System.Web.UI.WebControls.CheckBox @__ctrl27;
            @__ctrl27 = this.__BuildControlchkSendEmailToSelfSupAdd();
            @__parser.AddParsedSubObject(@__ctrl27);
            global::System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl28);
            global::System.Web.UI.WebControls.CheckBox @__ctrl29;
            @__ctrl29 = this.__BuildControlchkIsVisitorMobileGatePass();
            @__parser.AddParsedSubObject(@__ctrl29);
            global::System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl30);
            global::System.Web.UI.WebControls.CheckBox @__ctrl31;
            @__ctrl31 = this.__BuildControlchkIsAccessCardGatePass();
            @__parser.AddParsedSubObject(@__ctrl31);
            global::System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl32);
            global::System.Web.UI.WebControls.CheckBox @__ctrl33;
            @__ctrl33 = this.__BuildControlchkEmailtovisitor();
            @__parser.AddParsedSubObject(@__ctrl33);
            global::System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl34);            
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 17541;
            paramList[3] = 5193;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control64() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n       " +
                    "     <td>\r\n                ");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 22734;
            paramList[3] = 84;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }

        //--------- Incentive Settings
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control65() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <fieldset style=\"bo" +
                    "rder: 1px solid #dddddd; margin-top: 15px\">\r\n                        <legend><b" +
                    ">Incentive settings</b><span data-newfeature=\'incentiveColSett\'></span></legend" +
                    ">\r\n                        <table>\r\n                            <tr>\r\n        " +
                    "                        <td>Column code (List)\r\n                                " +
                    "</td>\r\n                                <td>\r\n                                   " +
                    " ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 22866;
            paramList[3] = 438;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtIncentiveSetup() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.txtIncentiveSetup = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "txtIncentiveSetup";

            #line default
            #line hidden
            @__ctrl.MaxLength = 255;

            #line default
            #line hidden
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(550, System.Web.UI.WebControls.UnitType.Pixel);
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 23304;
            paramList[3] = 95;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control66() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </t" +
                    "d>\r\n                            </tr>\r\n                        </table>\r\n       " +
                    "             </fieldset>\r\n                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 23399;
            paramList[3] = 159;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpnlIncentiveSett() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.pnlIncentiveSett = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "pnlIncentiveSett";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control65();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtIncentiveSetup();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 22818;
            paramList[3] = 752;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control67() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n       " +
                    "     <td>\r\n                ");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 23570;
            paramList[3] = 84;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }

        //-----------Request Desk Settings
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control68() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                    <fieldset style=\"bo" +
                    "rder: 1px solid #dddddd; margin-top: 15px\">\r\n                        <legend><b" +
                    ">Request Desk settings</b></legend>\r\n                        <table>\r\n         " +
                    "                   <tr>\r\n                                <td>\r\n                 " +
                    "                   ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 23692;
            paramList[3] = 298;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkSendRevokeEmailRequestDesk() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.chkSendRevokeEmailRequestDesk = @__ctrl;

            #line default
            #line hidden

            #line 2 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "chkSendRevokeEmailRequestDesk";
            @__ctrl.Text = "Send Email Notification To Manager While Request Desk Application Is Revoked By" +
                " Employee";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 23990;
            paramList[3] = 162;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control69() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                                </t" +
                    "d>\r\n                            </tr>\r\n                        </table>\r\n       " +
                    "             </fieldset>\r\n                ");
            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 24152;
            paramList[3] = 159;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.Panel1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "Panel1";
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control68();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.CheckBox @__ctrl2;
            @__ctrl2 = this.__BuildControlchkSendRevokeEmailRequestDesk();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control69();
            @__parser.AddParsedSubObject(@__ctrl3);
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 23654;
            paramList[3] = 669;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control70() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n       " +
                    "     <td style=\"padding-top: 15px\">\r\n                ");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 24323;
            paramList[3] = 110;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSave1() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.btnSave1 = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave1";
            @__ctrl.OnClientClick = "return validateData();";
            @__ctrl.Text = "Save";

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnSave1_Click);

            #line default
            #line hidden
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 24433;
            paramList[3] = 140;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control71() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n       " +
                    "     <td style=\"height: 40px;\" class=\"padTop10 padBotm10\">\r\n                " +
                    "");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 24573;
            paramList[3] = 133;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMsg1F() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.lblMsg1F = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "lblMsg1F";

            #line default
            #line hidden
            @__ctrl.ForeColor = global::System.Drawing.Color.FromArgb(((int)(93)), ((int)(123)), ((int)(157)));
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 24706;
            paramList[3] = 72;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control72() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n                ");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 24778;
            paramList[3] = 18;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrMsgF() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.lblErrMsgF = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            @__ctrl.ID = "lblErrMsgF";

            #line default
            #line hidden
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 24796;
            paramList[3] = 70;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control73() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n       " +
                    "     <td style=\"height: 20px\">\r\n                ");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 24866;
            paramList[3] = 105;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHdnCallFrom() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            this.HdnCallFrom = @__ctrl;

            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "HdnCallFrom";
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 24971;
            paramList[3] = 51;
            paramList[4] = false;
            __PageInspector_SetTraceData(paramList);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control74() {
            global::System.Web.UI.LiteralControl __ctrl;
            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            __ctrl = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
            #line default
            #line hidden
            __ctrl.TemplateControl = this;
            object[] paramList = new object[5];
            paramList[0] = __ctrl;
            paramList[2] = 25022;
            paramList[3] = 50;
            paramList[4] = true;
            __PageInspector_SetTraceData(paramList);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlBodyContent(global::System.Web.UI.Control @__ctrl) {

            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllblHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.__BuildControllblMsg1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.Panel @__ctrl8;
            @__ctrl8 = this.__BuildControlpnlExitMgmt();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Panel @__ctrl10;
            @__ctrl10 = this.__BuildControlpnlVisitorMgmt();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Panel @__ctrl12;
            @__ctrl12 = this.__BuildControlpnlIncentiveSett();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Panel @__ctrl14;
            @__ctrl14 = this.__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.__BuildControl__control70();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.Button @__ctrl16;
            @__ctrl16 = this.__BuildControlbtnSave1();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.__BuildControl__control71();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.__BuildControllblMsg1F();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.__BuildControl__control72();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.WebControls.Label @__ctrl20;
            @__ctrl20 = this.__BuildControllblErrMsgF();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.__BuildControl__control73();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.HiddenField @__ctrl22;
            @__ctrl22 = this.__BuildControlHdnCallFrom();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = this.__BuildControl__control74();
            @__parser.AddParsedSubObject(@__ctrl23);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.mishr_mishrstdsett_aspx @__ctrl) {

            @__ctrl.MasterPageFile = "~/MasterPg.master";

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;

            #line default
            #line hidden

            #line 1 "X:\Spine4.0( Ver_ml_f )(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine-4.0(AppraisalMod-Standard-Bonus-Excep-Ftp-DashBrd-Admin)(27-01-2021)\PaySpine\MISHR\MISHRStdSett.aspx"
            @__ctrl.MaintainScrollPositionOnPostBack = true;

            #line default
            #line hidden
            this.InitializeCulture();
            base.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            base.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.mishr_mishrstdsett_aspx.@__fileDependencies);
            // this.ValidateRequestMode = Disabled: not in Mono's System.Web; <pages validateRequest="false"> in Web.config turns request validation off.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1330857150;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
