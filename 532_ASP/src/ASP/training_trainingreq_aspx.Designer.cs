namespace ASP {
    
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class training_trainingreq_aspx : global::Training_TrainingReq, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// Class Constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public training_trainingreq_aspx() {
            this.AppRelativeVirtualPath = "~/Training/TrainingReq.aspx";
            if ((global::ASP.training_trainingreq_aspx.@__initialized == false)) {
                string[] fileDependencies = new string[12];
                fileDependencies[0] = "~/MasterPg.master";
                fileDependencies[1] = "~/Training/TrainingReq.aspx";
                fileDependencies[2] = "~/UserControls/QList.ascx.cs";
                fileDependencies[3] = "~/Training/TrainingReq.aspx.cs";
                fileDependencies[4] = "~/MasterPg.master.cs";
                fileDependencies[5] = "~/UserControls/UserAgreement.ascx.cs";
                fileDependencies[6] = "~/UserControls/QList.ascx";
                fileDependencies[7] = "~/UserControls/PrivacyPolicy.ascx";
                fileDependencies[8] = "~/UserControls/UserAgreement.ascx";
                fileDependencies[9] = "~/UserControls/Disclaimer.ascx.cs";
                fileDependencies[10] = "~/UserControls/PrivacyPolicy.ascx.cs";
                fileDependencies[11] = "~/UserControls/Disclaimer.ascx";
                global::ASP.training_trainingreq_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.training_trainingreq_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control2() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <meta http-equiv=\'Page-Enter\' content=\'blendTrans(Duration=0.5)\' />\r\n " +
                    "   <meta http-equiv=\'Page-Exit\' content=\'blendTrans(Duration=0.5)\' />\r\n    ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(902);
            @__parameterList.Add(151);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type helperClass = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Micros" +
                    "oft.VisualStudio.Web.PageInspector.Tracing, Version=15.0.0.0, Culture=neutral, " +
                    "PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperClass != null)) {
                return helperClass.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control3() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n     <link href=\"../navbar_files/BaseTheme/BaseStyles.css?v=602\" rel=\"stylesheet\" />\r\n    <link href=\"../navbar_files/BaseTheme/font.css\" rel=\"stylesheet\" />\r\n    <link href=\"../navbar_files/V502/Custom/V502.css?v=602\" rel=\"stylesheet\" type=\"text/css\" />\r\n    <script src=\"../navbar_files/SpineLapp.js\" type='text/javascript'></script>\r\n    <script type='text/javascript' language='javascript'>\r\n\r\n        window.onload = getBackPgUrl;\r\n\r\n        function getBackPgUrl() {\r\n            try {\r\n                if (document.getElementById(parntId + 'hdnBackPage').value == '')\r\n                { document.getElementById(parntId + 'hdnBackPage').value = document.referrer; }\r\n            }\r\n            catch (ex)\r\n            { }\r\n        }\r\n\r\n        function openSearch(ref, hdnfield, hdnQuery) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n\r\n            if (hdnQuery == 'TRAININGMAST') // Added by alex 20-sep-2013\r\n            {\r\n                // changed by Alex K. on 23-Mar-2018 \r\n                //    var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=1\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); \r\n                var TrainingTopic = \"&TrainingTopic=\" + $('#' + parntId + 'hdnTRTopicID').val();\r\n                var vEmpcode = \"&ECode=\" + $('#' + parntId + 'hdnEmpCode').val();\r\n                //Commented And changed on 19-05-2025 For PMS TASK ID:6691\r\n                //var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=1\" + TrainingTopic , \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n                var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=1\" + TrainingTopic + vEmpcode + \"&callfor=TrainingReq\", \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n                //End PMS TASK ID:6691\r\n            }\r\n            else\r\n            { var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\"); }\r\n        }\r\n\r\n        function openEmployeeSearch(ref, hdnfield, hdnQuery, hdnFilter) {\r\n\r\n            document.getElementById(parntId + hdnfield).value = parntId + ref;\r\n            var datepopup = window.open(\"../GenericSerach.aspx?CallFrom=\" + hdnQuery + \"&FilterCond=\" + document.getElementById(parntId + hdnFilter).value, \"Search\", \"left=5,top=140,height=285,width=785,scrollbars=1\");\r\n        }\r\n\r\n        // desc max. length can ne 255 char.\r\n        function keyPress(txtbox) {\r\n            var keyId = event.keyCode;\r\n            var txtVal = new String(document.getElementById(txtbox).value);\r\n\r\n            if (txtVal.length > 255) {\r\n                document.getElementById(txtbox).value = txtVal.substr(0, 255);\r\n            }\r\n\r\n        }\r\n\r\n        function ValidateForm() {\r\n            try {\r\n                document.getElementById(parntId + 'lblErrMsg').innerHTML = '';\r\n                document.getElementById(parntId + 'lblErrMsg').setAttribute('class', 'warning');\r\n                //changed validation msg and reordered validation sequence for bug id 684\r\n                if (document.getElementById(parntId + 'hdnQryCalledFrom').value != 'user') {\r\n\r\n                    if (document.getElementById(parntId + 'txtEmpName').value == '') {\r\n                        //commented to add toaster on 22/10/2020 by Sam for PMS Task 259\r\n                       // document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Employee Name should not be blank';\r\n                        messageMgr.ShowError('* Employee Name can not be blank.');\r\n                        return false;\r\n                    }\r\n\r\n                    try {\r\n\r\n                        if (validateSpecialCharsString(document.getElementById(parntId + 'txtAppRemark').value) == false) {\r\n                            //commented to add toaster on 22/10/2020 by Sam for PMS Task 259\r\n                            //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Special characters are not allowed in Reply.';\r\n                             messageMgr.ShowError('* Special characters are not allowed in Reply.');\r\n                            return false;\r\n                        }\r\n                    }\r\n                    catch (exp1) {\r\n                    }\r\n                }\r\n\r\n                if (document.getElementById(parntId + 'txtTopicName').value == '') {\r\n                    //changed validation msg for bug id 684\r\n                    //commented to add toaster on 22/10/2020 by Sam for PMS Task 259\r\n                   // document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Topic Name should not be blank';\r\n                    messageMgr.ShowError('* Topic  can not be blank.');\r\n                    return false;\r\n                }\r\n                else if (document.getElementById(parntId + 'txtRemark').value == '' && document.getElementById(parntId + 'hdnQryCalledFrom').value == 'user') {\r\n                    //changed validation msg for bug id 684\r\n                    //commented to add toaster on 22/10/2020 by Sam for PMS Task 259\r\n                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = 'Remark should not be blank';\r\n                    messageMgr.ShowError('* Remark can not be blank.');\r\n                    return false;\r\n                }\r\n\r\n                if (validateSpecialCharsString(document.getElementById(parntId + 'txtRemark').value) == false) {\r\n                    //commented to add toaster on 22/10/2020 by Sam for PMS Task 259\r\n                    //document.getElementById(parntId + 'lblErrMsg').innerHTML = '* Special characters are not allowed in Remark.';\r\n                     messageMgr.ShowError('* Special characters are not allowed in Remark.');\r\n                    return false;\r\n                }\r\n\r\n                \r\n\r\n                document.getElementById(parntId + \"btnSave\").style.backgroundColor = '#808080';\r\n                document.getElementById(parntId + \"btnSave\").disabled = true;\r\n                __doPostBack('ctl00$BodyContentPlaceHolder$btnSave', '');\r\n\r\n                return true;\r\n            } catch (e) {\r\n                return false;\r\n            }\r\n        }\r\n                               \r\n    </script>\r\n    <style type=\"text/css\">\r\n        .style4\r\n        {\r\n            height: 23px;\r\n        }\r\n    </style>\r\n");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(1141);
            @__parameterList.Add(6466);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlHeaderContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.LiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control4() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    <div>\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(7777);
            @__parameterList.Add(21);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
    
    #line 33 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.ScriptManager1 = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(7798);
            @__parameterList.Add(84);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control5() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        <table cellpadding=\"0\" cellspacing=\"0\" width=\"750px\" class=\"Spi" +
                    "neTabBody\">\r\n            <tr>\r\n                <td class=\"SpineTD\">\r\n              " +
                    "      ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(7882);
            @__parameterList.Add(162);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control6() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8128);
            @__parameterList.Add(22);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
    
    #line 52 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.Label1 = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
    
    #line 53 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
            @__ctrl.Text = "Opt for Training";

    #line default
    #line hidden
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8150);
            @__parameterList.Add(74);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control7() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n         " +
                    "   <tr>\r\n                <td class=\"padTop10\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8224);
            @__parameterList.Add(121);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
    
    #line 58 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.lblMsg = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMsg";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.Font.Bold = true;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8345);
            @__parameterList.Add(87);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control8() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8432);
            @__parameterList.Add(22);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
    
    #line 61 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.lblErrMsg = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8454);
            @__parameterList.Add(69);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control9() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n          " +
                    "  <tr>\r\n                <td class=\"padTop10 tdNoLeft\">\r\n                 " +
                    "   ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8523);
            @__parameterList.Add(130);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control10() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                   " +
                    "         ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8691);
            @__parameterList.Add(63);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control13() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8822);
            @__parameterList.Add(38);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblEmp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
    
    #line 74 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.lblEmp = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmp";
            @__ctrl.Text = "Employee * ";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8860);
            @__parameterList.Add(69);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control14() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8929);
            @__parameterList.Add(34);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblEmp();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8818);
            @__parameterList.Add(150);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control16() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                    <table>\r" +
                    "\n                                        <tr>\r\n                                  " +
                    "          <td class=\"tdNoLeft\">\r\n                                              " +
                    "  ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(9006);
            @__parameterList.Add(208);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmpName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
    
    #line 80 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.txtEmpName = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmpName";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(9214);
            @__parameterList.Add(106);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control17() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <" +
                    "/td>\r\n                                            <td style=\"padding-left: 0px" +
                    "\">\r\n" +
                    "                                                ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(9320);
            @__parameterList.Add(177);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton1() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
    
    #line 81 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.ImageButton1 = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton1";
            @__ctrl.OnClientClick = " openEmployeeSearch(\'hdnEmpCode\',\'txtHFld\',\'TrainingEmployee\',\'hdnFilterCond\');";
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(9497);
            @__parameterList.Add(230);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control18() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <" +
                    "/td>\r\n                                        </tr>\r\n                             " +
                    "       </table>\r\n                                ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(9727);
            @__parameterList.Add(178);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControltxtEmpName();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control17();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.ImageButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlImageButton1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(9002);
            @__parameterList.Add(908);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrEmp() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
    
    #line 77 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.trEmp = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ID = "trEmp";
            this.@__BuildControl__control11(@__ctrl.Cells);
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8754);
            @__parameterList.Add(1191);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control19() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                            <tr>\r\n             " +
                    "                   <td>\r\n                                    ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(9945);
            @__parameterList.Add(110);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTopic() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
    
    #line 90 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.lblTopic = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTopic";
            @__ctrl.Text = "Topic *";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(10055);
            @__parameterList.Add(67);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control20() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n       " +
                    "                         <td>\r\n                                    <table>\r" +
                    "\n                                        <tr>\r\n                                  " +
                    "          <td class=\"tdNoLeft\">\r\n                                              " +
                    "  ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(10122);
            @__parameterList.Add(285);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTopicName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
    
    #line 94 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.txtTopicName = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTopicName";
            @__ctrl.ReadOnly = true;
            @__ctrl.CssClass = "input1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(10407);
            @__parameterList.Add(108);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control21() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <" +
                    "/td>\r\n                                            <td class=\"tdNoLeft\">\r\n      " +
                    "                                          ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(10515);
            @__parameterList.Add(168);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImageButton2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
    
    #line 95 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.ImageButton2 = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ImageButton2";
            @__ctrl.OnClientClick = " openSearch(\'hdnTopicId\',\'txtHFld\',\'TrainingTopics\');";
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(10683);
            @__parameterList.Add(204);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control22() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <" +
                    "/td>\r\n                                        </tr>\r\n                             " +
                    "       </table>\r\n                                </td>\r\n                      " +
                    "      </tr>\r\n                            <tr>\r\n                                " +
                    "<td>\r\n                                    ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(10887);
            @__parameterList.Add(328);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTraining() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
    
    #line 130 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.lblTraining = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTraining";
            @__ctrl.Text = "Training";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(11215);
            @__parameterList.Add(71);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control23() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n     " +
                    "                           <td>\r\n                 " +
                    "                   <table>\r\n                                        <tr>\r\n    " +
                    "                                       <td class=\"tdNoLeft\">\r\n                 " +
                    "                                               ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(11286);
            @__parameterList.Add(285);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtTraining() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
    
    #line 134 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.txtTraining = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTraining";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(11571);
            @__parameterList.Add(107);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control24() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <" +
                    "/td>\r\n                                            <td class=\"tdNoLeft\">\r\n      " +
                    "                                          ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(11678);
            @__parameterList.Add(168);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton @__BuildControlImage2() {
            System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ImageButton();
    
    #line 135 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.Image2 = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image2";
            @__ctrl.OnClientClick = " openSearch(\'hdnTRId\',\'txtHFld\',\'TRAININGMAST\');";
            @__ctrl.ImageUrl = "~/Images/emp1.gif";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(11846);
            @__parameterList.Add(193);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control25() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                            <" +
                    "/td>\r\n                                        </tr>\r\n                             " +
                    "       </table>\r\n                                </td>\r\n                      " +
                    "      </tr>\r\n                            <tr>\r\n                                " +
                    "<td>\r\n                                </td>\r\n                                <t" +
                    "d>\r\n                                    ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(12039);
            @__parameterList.Add(405);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblTrainingNote() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
    
    #line 139 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.lblTrainingNote = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTrainingNote";
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(153)))));
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(12, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Font.Italic = true;
            @__ctrl.Text = "* Note :  do not select training schedule if your training requirement does not " +
                "match with any existing training program. ";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(12444);
            @__parameterList.Add(286);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control26() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n       " +
                    "                     </tr>\r\n                            <tr>\r\n                 " +
                    "               <td>\r\n                                    ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(12730);
            @__parameterList.Add(184);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblRemark() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
    
    #line 153 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.lblRemark = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblRemark";
            @__ctrl.Text = "Remark *";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(12914);
            @__parameterList.Add(69);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control27() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n    " +
                    "                            <td colspan=\"2\">\r\n                                 " +
                    "   ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(12983);
            @__parameterList.Add(127);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
    
    #line 157 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.txtRemark = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtRemark";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "input1";
            @__ctrl.MaxLength = 255;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(13110);
            @__parameterList.Add(167);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control28() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                <" +
                    "/td>\r\n                            </tr>\r\n                        </table>\r" +
                    "\n                    ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(13277);
            @__parameterList.Add(130);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanel1() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
    
    #line 82 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.Panel1 = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel1";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.@__BuildControltrEmp();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control19();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblTopic();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtTopicName();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control21();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.ImageButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlImageButton2();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblTraining();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control23();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.WebControls.TextBox @__ctrl12;
            @__ctrl12 = this.@__BuildControltxtTraining();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = this.@__BuildControl__control24();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.ImageButton @__ctrl14;
            @__ctrl14 = this.@__BuildControlImage2();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = this.@__BuildControllblTrainingNote();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = this.@__BuildControl__control26();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.WebControls.Label @__ctrl18;
            @__ctrl18 = this.@__BuildControllblRemark();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = this.@__BuildControl__control27();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.WebControls.TextBox @__ctrl20;
            @__ctrl20 = this.@__BuildControltxtRemark();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = this.@__BuildControl__control28();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(8653);
            @__parameterList.Add(4766);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control29() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        " +
                    "    <tr>\r\n                <td class=\"tdNoLeft\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(13419);
            @__parameterList.Add(121);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control30() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                        <table>\r\n               " +
                    "             <tr>\r\n                                <td style=\"width: 69px;\">\r\n " +
                    "                                   ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(13602);
            @__parameterList.Add(164);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
    
    #line 173 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.Label3 = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label3";
            @__ctrl.Text = "Status";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(13766);
            @__parameterList.Add(64);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control31() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n   " +
                    "                             <td>\r\n                                    ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(13830);
            @__parameterList.Add(115);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControldpAppStatus() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
    
    #line 176 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.dpAppStatus = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "dpAppStatus";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(13945);
            @__parameterList.Add(107);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control32() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n  " +
                    "                          </tr>\r\n                            <tr>\r\n             " +
                    "                   <td>\r\n                                    ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(14052);
            @__parameterList.Add(184);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
    
    #line 189 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.Label11 = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label11";
            @__ctrl.Text = "Reply";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(14236);
            @__parameterList.Add(64);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control33() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n   " +
                    "                             <td>\r\n                                    ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(14300);
            @__parameterList.Add(115);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAppRemark() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
    
    #line 192 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.txtAppRemark = @__ctrl;

    #line default
    #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "txtAppRemark";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(14415);
            @__parameterList.Add(154);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control34() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                                </td>\r\n " +
                    "                           </tr>\r\n                        </table>\r\n           " +
                    "         ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(14569);
            @__parameterList.Add(130);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
    
    #line 169 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.Panel2 = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel2";
            @__ctrl.BackColor = System.Drawing.Color.LightYellow;
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control30();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = this.@__BuildControldpAppStatus();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control32();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControlLabel11();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control33();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.TextBox @__ctrl8;
            @__ctrl8 = this.@__BuildControltxtAppRemark();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control34();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(13540);
            @__parameterList.Add(1171);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control35() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r" +
                    "\n            <tr>\r\n                <td>\r\n                    <hr />\r\n            " +
                    "    </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n           " +
                    "         ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(14711);
            @__parameterList.Add(214);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
    
    #line 209 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.btnSave = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnSave";
            @__ctrl.Text = "Save";
            @__ctrl.ValidationGroup = "groupSave";
            @__ctrl.OnClientClick = "return ValidateForm();";
            @__ctrl.Click += this.btnSave_Click;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(14925);
            @__parameterList.Add(188);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control36() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15113);
            @__parameterList.Add(22);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
    
    #line 211 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.btnClear = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.CssClass = "input1";
            @__ctrl.ID = "btnClear";
            @__ctrl.Text = "Cancel";
            @__ctrl.Click += this.btnCancel_Click;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15135);
            @__parameterList.Add(101);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control37() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r" +
                    "\n            <tr>\r\n                <td class=\"tdNoLeft\">\r\n                    ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15236);
            @__parameterList.Add(121);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControlltrApplicationStatus() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
    
    #line 213 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.ltrApplicationStatus = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ltrApplicationStatus";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15357);
            @__parameterList.Add(68);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control38() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r" +
                    "\n        </table>\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15425);
            @__parameterList.Add(70);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControltxtHFld() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 217 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.txtHFld = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "txtHFld";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15495);
            @__parameterList.Add(47);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control39() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15542);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnFilterCond() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 218 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnFilterCond = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFilterCond";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15552);
            @__parameterList.Add(53);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control40() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15605);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnTRId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 219 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnTRId = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTRId";
            @__ctrl.ValueChanged += this.hdnTRId_ValueChanged;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15615);
            @__parameterList.Add(85);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control41() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15700);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 220 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnEmpCode = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpCode";
            @__ctrl.ValueChanged += this.hdnEmpCode_ValueChanged;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15710);
            @__parameterList.Add(91);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control42() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15801);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnTopicId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 221 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnTopicId = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTopicId";
            @__ctrl.ValueChanged += this.hdnTopicId_ValueChanged;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15811);
            @__parameterList.Add(91);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control43() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15902);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnIsEditable() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 222 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnIsEditable = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsEditable";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15912);
            @__parameterList.Add(53);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control44() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15965);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnReqNo() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 223 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnReqNo = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnReqNo";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(15975);
            @__parameterList.Add(48);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control45() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16023);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnQryCalledFrom() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 224 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnQryCalledFrom = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnQryCalledFrom";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16033);
            @__parameterList.Add(56);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control46() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16089);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnAddMode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 225 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnAddMode = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnAddMode";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16099);
            @__parameterList.Add(50);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control47() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16149);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpEmail() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 226 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnEmpEmail = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpEmail";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16159);
            @__parameterList.Add(51);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control48() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16210);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpTCode() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 227 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnEmpTCode = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpTCode";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16220);
            @__parameterList.Add(51);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control49() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16271);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 228 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnEmpName = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpName";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16281);
            @__parameterList.Add(50);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control50() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16331);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnEmpMobile() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 229 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnEmpMobile = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnEmpMobile";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16341);
            @__parameterList.Add(52);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control51() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16393);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnReqFrm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 230 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnReqFrm = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnReqFrm";
            @__ctrl.Value = "";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16403);
            @__parameterList.Add(58);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control52() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16461);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPage() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 231 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnBackPage = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPage";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16471);
            @__parameterList.Add(51);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control53() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16522);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnPMSPeriodId() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 232 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnPMSPeriodId = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPMSPeriodId";
            @__ctrl.Value = "";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16532);
            @__parameterList.Add(63);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control54() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16595);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnPMSReqEmp_code() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 233 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnPMSReqEmp_code = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnPMSReqEmp_code";
            @__ctrl.Value = "";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16605);
            @__parameterList.Add(66);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control55() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16671);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnBackPageMnu() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 234 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnBackPageMnu = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnBackPageMnu";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16681);
            @__parameterList.Add(54);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control56() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16735);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnReqDt() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 235 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnReqDt = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnReqDt";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16745);
            @__parameterList.Add(48);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control57() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16793);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnTRTopicID() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 236 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnTRTopicID = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnTRTopicID";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16803);
            @__parameterList.Add(52);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control58() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16855);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnIslocked() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
    
    #line 237 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.hdnIslocked = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIslocked";
            @__ctrl.Value = "0";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16865);
            @__parameterList.Add(61);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control59() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n    </div>\r\n    ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16926);
            @__parameterList.Add(18);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control61() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(17021);
            @__parameterList.Add(14);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control62() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n                ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(17181);
            @__parameterList.Add(18);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::usercontrols_qlist_ascx @__BuildControlQList1() {
            global::usercontrols_qlist_ascx @__ctrl;
            @__ctrl = new global::usercontrols_qlist_ascx();
    
    #line 256 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.QList1 = @__ctrl;

    #line default
    #line hidden
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "QList1";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(17199);
            @__parameterList.Add(40);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control63() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n            ");
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(17239);
            @__parameterList.Add(14);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlPanel3() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
    
    #line 253 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.Panel3 = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Panel3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(630, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ScrollBars = System.Web.UI.WebControls.ScrollBars.Both;
            @__ctrl.CssClass = "modalPopup";
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control62();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::usercontrols_qlist_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlQList1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(17035);
            @__parameterList.Add(230);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control64() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n        ");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(17265);
            @__parameterList.Add(10);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control60(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control61();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Panel @__ctrl2;
            @__ctrl2 = this.@__BuildControlPanel3();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
    
    #line 252 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.UpdatePanel2 = @__ctrl;

    #line default
    #line hidden
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control60));
            @__ctrl.ID = "UpdatePanel2";
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(16944);
            @__parameterList.Add(373);
            @__parameterList.Add(false);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.LiteralControl @__BuildControl__control65() {
            System.Web.UI.LiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.LiteralControl("\r\n");
            @__ctrl.TemplateControl = this;
            System.Collections.Generic.List<object> @__parameterList = new System.Collections.Generic.List<object>();
            @__parameterList.Add(@__ctrl);
            @__parameterList.Add(null);
            @__parameterList.Add(17317);
            @__parameterList.Add(2);
            @__parameterList.Add(true);
            this.__PageInspector_SetTraceData(@__parameterList.ToArray());
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlBodyContent(System.Web.UI.Control @__ctrl) {
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.ScriptManager @__ctrl2;
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblMsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllblErrMsg();
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.LiteralControl @__ctrl10;
            @__ctrl10 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.WebControls.Panel @__ctrl11;
            @__ctrl11 = this.@__BuildControlPanel1();
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.LiteralControl @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.WebControls.Panel @__ctrl13;
            @__ctrl13 = this.@__BuildControlPanel2();
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = this.@__BuildControl__control35();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.WebControls.Button @__ctrl15;
            @__ctrl15 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl15);
            System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl16);
            System.Web.UI.WebControls.Button @__ctrl17;
            @__ctrl17 = this.@__BuildControlbtnClear();
            @__parser.AddParsedSubObject(@__ctrl17);
            System.Web.UI.LiteralControl @__ctrl18;
            @__ctrl18 = this.@__BuildControl__control37();
            @__parser.AddParsedSubObject(@__ctrl18);
            System.Web.UI.WebControls.Literal @__ctrl19;
            @__ctrl19 = this.@__BuildControlltrApplicationStatus();
            @__parser.AddParsedSubObject(@__ctrl19);
            System.Web.UI.LiteralControl @__ctrl20;
            @__ctrl20 = this.@__BuildControl__control38();
            @__parser.AddParsedSubObject(@__ctrl20);
            System.Web.UI.WebControls.HiddenField @__ctrl21;
            @__ctrl21 = this.@__BuildControltxtHFld();
            @__parser.AddParsedSubObject(@__ctrl21);
            System.Web.UI.LiteralControl @__ctrl22;
            @__ctrl22 = this.@__BuildControl__control39();
            @__parser.AddParsedSubObject(@__ctrl22);
            System.Web.UI.WebControls.HiddenField @__ctrl23;
            @__ctrl23 = this.@__BuildControlhdnFilterCond();
            @__parser.AddParsedSubObject(@__ctrl23);
            System.Web.UI.LiteralControl @__ctrl24;
            @__ctrl24 = this.@__BuildControl__control40();
            @__parser.AddParsedSubObject(@__ctrl24);
            System.Web.UI.WebControls.HiddenField @__ctrl25;
            @__ctrl25 = this.@__BuildControlhdnTRId();
            @__parser.AddParsedSubObject(@__ctrl25);
            System.Web.UI.LiteralControl @__ctrl26;
            @__ctrl26 = this.@__BuildControl__control41();
            @__parser.AddParsedSubObject(@__ctrl26);
            System.Web.UI.WebControls.HiddenField @__ctrl27;
            @__ctrl27 = this.@__BuildControlhdnEmpCode();
            @__parser.AddParsedSubObject(@__ctrl27);
            System.Web.UI.LiteralControl @__ctrl28;
            @__ctrl28 = this.@__BuildControl__control42();
            @__parser.AddParsedSubObject(@__ctrl28);
            System.Web.UI.WebControls.HiddenField @__ctrl29;
            @__ctrl29 = this.@__BuildControlhdnTopicId();
            @__parser.AddParsedSubObject(@__ctrl29);
            System.Web.UI.LiteralControl @__ctrl30;
            @__ctrl30 = this.@__BuildControl__control43();
            @__parser.AddParsedSubObject(@__ctrl30);
            System.Web.UI.WebControls.HiddenField @__ctrl31;
            @__ctrl31 = this.@__BuildControlhdnIsEditable();
            @__parser.AddParsedSubObject(@__ctrl31);
            System.Web.UI.LiteralControl @__ctrl32;
            @__ctrl32 = this.@__BuildControl__control44();
            @__parser.AddParsedSubObject(@__ctrl32);
            System.Web.UI.WebControls.HiddenField @__ctrl33;
            @__ctrl33 = this.@__BuildControlhdnReqNo();
            @__parser.AddParsedSubObject(@__ctrl33);
            System.Web.UI.LiteralControl @__ctrl34;
            @__ctrl34 = this.@__BuildControl__control45();
            @__parser.AddParsedSubObject(@__ctrl34);
            System.Web.UI.WebControls.HiddenField @__ctrl35;
            @__ctrl35 = this.@__BuildControlhdnQryCalledFrom();
            @__parser.AddParsedSubObject(@__ctrl35);
            System.Web.UI.LiteralControl @__ctrl36;
            @__ctrl36 = this.@__BuildControl__control46();
            @__parser.AddParsedSubObject(@__ctrl36);
            System.Web.UI.WebControls.HiddenField @__ctrl37;
            @__ctrl37 = this.@__BuildControlhdnAddMode();
            @__parser.AddParsedSubObject(@__ctrl37);
            System.Web.UI.LiteralControl @__ctrl38;
            @__ctrl38 = this.@__BuildControl__control47();
            @__parser.AddParsedSubObject(@__ctrl38);
            System.Web.UI.WebControls.HiddenField @__ctrl39;
            @__ctrl39 = this.@__BuildControlhdnEmpEmail();
            @__parser.AddParsedSubObject(@__ctrl39);
            System.Web.UI.LiteralControl @__ctrl40;
            @__ctrl40 = this.@__BuildControl__control48();
            @__parser.AddParsedSubObject(@__ctrl40);
            System.Web.UI.WebControls.HiddenField @__ctrl41;
            @__ctrl41 = this.@__BuildControlhdnEmpTCode();
            @__parser.AddParsedSubObject(@__ctrl41);
            System.Web.UI.LiteralControl @__ctrl42;
            @__ctrl42 = this.@__BuildControl__control49();
            @__parser.AddParsedSubObject(@__ctrl42);
            System.Web.UI.WebControls.HiddenField @__ctrl43;
            @__ctrl43 = this.@__BuildControlhdnEmpName();
            @__parser.AddParsedSubObject(@__ctrl43);
            System.Web.UI.LiteralControl @__ctrl44;
            @__ctrl44 = this.@__BuildControl__control50();
            @__parser.AddParsedSubObject(@__ctrl44);
            System.Web.UI.WebControls.HiddenField @__ctrl45;
            @__ctrl45 = this.@__BuildControlhdnEmpMobile();
            @__parser.AddParsedSubObject(@__ctrl45);
            System.Web.UI.LiteralControl @__ctrl46;
            @__ctrl46 = this.@__BuildControl__control51();
            @__parser.AddParsedSubObject(@__ctrl46);
            System.Web.UI.WebControls.HiddenField @__ctrl47;
            @__ctrl47 = this.@__BuildControlhdnReqFrm();
            @__parser.AddParsedSubObject(@__ctrl47);
            System.Web.UI.LiteralControl @__ctrl48;
            @__ctrl48 = this.@__BuildControl__control52();
            @__parser.AddParsedSubObject(@__ctrl48);
            System.Web.UI.WebControls.HiddenField @__ctrl49;
            @__ctrl49 = this.@__BuildControlhdnBackPage();
            @__parser.AddParsedSubObject(@__ctrl49);
            System.Web.UI.LiteralControl @__ctrl50;
            @__ctrl50 = this.@__BuildControl__control53();
            @__parser.AddParsedSubObject(@__ctrl50);
            System.Web.UI.WebControls.HiddenField @__ctrl51;
            @__ctrl51 = this.@__BuildControlhdnPMSPeriodId();
            @__parser.AddParsedSubObject(@__ctrl51);
            System.Web.UI.LiteralControl @__ctrl52;
            @__ctrl52 = this.@__BuildControl__control54();
            @__parser.AddParsedSubObject(@__ctrl52);
            System.Web.UI.WebControls.HiddenField @__ctrl53;
            @__ctrl53 = this.@__BuildControlhdnPMSReqEmp_code();
            @__parser.AddParsedSubObject(@__ctrl53);
            System.Web.UI.LiteralControl @__ctrl54;
            @__ctrl54 = this.@__BuildControl__control55();
            @__parser.AddParsedSubObject(@__ctrl54);
            System.Web.UI.WebControls.HiddenField @__ctrl55;
            @__ctrl55 = this.@__BuildControlhdnBackPageMnu();
            @__parser.AddParsedSubObject(@__ctrl55);
            System.Web.UI.LiteralControl @__ctrl56;
            @__ctrl56 = this.@__BuildControl__control56();
            @__parser.AddParsedSubObject(@__ctrl56);
            System.Web.UI.WebControls.HiddenField @__ctrl57;
            @__ctrl57 = this.@__BuildControlhdnReqDt();
            @__parser.AddParsedSubObject(@__ctrl57);
            System.Web.UI.LiteralControl @__ctrl58;
            @__ctrl58 = this.@__BuildControl__control57();
            @__parser.AddParsedSubObject(@__ctrl58);
            System.Web.UI.WebControls.HiddenField @__ctrl59;
            @__ctrl59 = this.@__BuildControlhdnTRTopicID();
            @__parser.AddParsedSubObject(@__ctrl59);
            System.Web.UI.LiteralControl @__ctrl60;
            @__ctrl60 = this.@__BuildControl__control58();
            @__parser.AddParsedSubObject(@__ctrl60);
            System.Web.UI.WebControls.HiddenField @__ctrl61;
            @__ctrl61 = this.@__BuildControlhdnIslocked();
            @__parser.AddParsedSubObject(@__ctrl61);
            System.Web.UI.LiteralControl @__ctrl62;
            @__ctrl62 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl62);
            System.Web.UI.UpdatePanel @__ctrl63;
            @__ctrl63 = this.@__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl63);
            System.Web.UI.LiteralControl @__ctrl64;
            @__ctrl64 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl64);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.training_trainingreq_aspx @__ctrl) {
    
    #line 1 "C:\SPINE\SanSpineV3_2_21_28_IM\Training\TrainingReq.aspx"
this.MasterPageFile = "~/MasterPg.master";

    #line default
    #line hidden
            @__ctrl.ViewStateEncryptionMode = System.Web.UI.ViewStateEncryptionMode.Always;
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            this.InitializeCulture();
            this.AddContentTemplate("HeadContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlHeaderContent)));
            this.AddContentTemplate("BodyContentPlaceHolder", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlBodyContent)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.training_trainingreq_aspx.@__fileDependencies);
            this.ValidateRequestMode = System.Web.UI.ValidateRequestMode.Disabled;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -240827743;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = global::ASP.training_trainingreq_aspx.__PageInspector_LoadHelper("SetTraceData");
    }
}
